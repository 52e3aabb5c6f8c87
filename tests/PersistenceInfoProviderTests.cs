using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace WELVANIX.Data.Dal.DatabaseSpecific.Tests
{
	/// <summary>Reads the mapping back through the shared provider, as a caller of the library does.</summary>
	public class PersistenceInfoProviderTests
	{
		/// <summary>Each entity Init registers, with its field count.</summary>
		private static readonly Dictionary<string, int> FieldCounts = new Dictionary<string, int>
		{
			{ "WelvanixExceptionLogEntity", 26 }, { "GroupEntity", 1 }, { "GroupPropertySetEntity", 3 }, { "GroupSecurityEntity", 2 },
			{ "KeySequenceEntity", 2 }, { "MessageLogEntity", 6 }, { "SecurableItemEntity", 3 }, { "SystemOptionEntity", 3 },
			{ "SystemPropertySetEntity", 2 }, { "UserEntity", 9 }, { "UserGroupEntity", 2 }, { "UserOptionEntity", 3 }, { "UserPropertySetEntity", 3 },
		};

		/// <summary>The job: the one shared provider reads back UserEntity's table and fields, in order.</summary>
		[Fact]
		public void SharedProviderReadsBackUserEntity()
		{
			IPersistenceInfoProvider provider = PersistenceInfoProviderSingleton.GetInstance();
			Assert.Same(provider, PersistenceInfoProviderSingleton.GetInstance());

			IReadOnlyList<FieldMapping> fields = provider.GetFieldMappings("UserEntity");
			Assert.Equal(new[] { "user_name", "password", "is_disabled", "email_address", "is_super_user", "full_name", "comments",
				"password_change_required", "last_password_change_date" }, fields.Select(f => f.ColumnName));
			Assert.All(fields, f => Assert.Equal("dbo.s3_user", f.SchemaName + "." + f.TableName));

			FieldMapping password = provider.GetFieldMapping("UserEntity", "Password");
			Assert.Equal(("password", true, 22, 1024, 0, 0, false, "", typeof(string), 1),
				(password.ColumnName, password.IsNullable, password.DbType, password.Length, password.Scale, password.Precision,
				password.IsIdentity, password.IdentityExpression, password.DotNetType, password.FieldIndex));

			Assert.Throws<KeyNotFoundException>(() => provider.GetFieldMappings("NoSuchEntity"));
		}

		/// <summary>Every entity has every field slot filled, each field in the slot its index names.</summary>
		[Fact]
		public void EveryEntityHasEveryFieldInOrder()
		{
			IPersistenceInfoProvider provider = PersistenceInfoProviderSingleton.GetInstance();
			foreach(KeyValuePair<string, int> entity in FieldCounts)
			{
				IReadOnlyList<FieldMapping> fields = provider.GetFieldMappings(entity.Key);
				Assert.Equal(entity.Value, fields.Count);
				Assert.Equal(Enumerable.Range(0, entity.Value), fields.Select(f => f?.FieldIndex ?? -1));
				Assert.All(fields, f => Assert.Equal(entity.Key, f.ElementName));
			}
		}

		/// <summary>The two identity columns read back by their own expressions, and no other field is an identity.</summary>
		[Fact]
		public void OnlyTheTwoRowIdsAreIdentities()
		{
			IPersistenceInfoProvider provider = PersistenceInfoProviderSingleton.GetInstance();
			Assert.Equal("SCOPE_IDENTITY()", provider.GetFieldMapping("WelvanixExceptionLogEntity", "RowId").IdentityExpression);
			Assert.Equal("@@IDENTITY", provider.GetFieldMapping("MessageLogEntity", "RowId").IdentityExpression);
			IEnumerable<string> identities = FieldCounts.Keys.SelectMany(e => provider.GetFieldMappings(e)).Where(f => f.IsIdentity)
				.Select(f => f.ElementName + "." + f.FieldName);
			Assert.Equal(new[] { "WelvanixExceptionLogEntity.RowId", "MessageLogEntity.RowId" }, identities);
		}
	}
}
