/*
 * Registers, in memory, how each of thirteen entities maps to a database table and how each entity
 * field maps to a column, for the base provider class to hold. The constructor runs Init once,
 * which sets the entity count and then calls one registration method per entity. Each of these
 * first declares the entity's table and field count, then adds one mapping per field in index
 * order. PersistenceInfoProviderSingleton's static constructor builds the one instance it returns
 * from GetInstance, so these calls run once for that shared provider.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.DatabaseSpecific
{
	/// <summary>Actual implementation, non-singleton of the persistence info provider. </summary>
	internal class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		#region Class Constructor

		/// <summary>CC</summary>
		internal PersistenceInfoProviderCore()
		{
			// Every mapping is registered here, so an instance is complete as soon as construction
			// returns.
			Init();
		}

		#endregion

		/// <summary>Inits this PersistenceInfoProvider instance</summary>
		private void Init()
		{
			// The 13 passed to InitClass equals the number of Init...Mappings calls that follow,
			// so adding or removing an entity means changing this count as well.
			base.InitClass(13);

			// The calls are independent of one another, since each registers only its own entity
			// name, but each must appear once to be counted in the 13 above.
			InitWelvanixExceptionLogEntityMappings();
			InitGroupEntityMappings();
			InitGroupPropertySetEntityMappings();
			InitGroupSecurityEntityMappings();
			InitKeySequenceEntityMappings();
			InitMessageLogEntityMappings();
			InitSecurableItemEntityMappings();
			InitSystemOptionEntityMappings();
			InitSystemPropertySetEntityMappings();
			InitUserEntityMappings();
			InitUserGroupEntityMappings();
			InitUserOptionEntityMappings();
			InitUserPropertySetEntityMappings();
		}

		/// <summary>Adds the element mapping for the entity used within the WelvanixExceptionLogEntity</summary>
		private void InitWelvanixExceptionLogEntityMappings()
		{
			// Arguments are entity name, catalog, schema, table and field count; 26 equals the
			// field indexes 0 through 25 registered below, and every other entity here keeps the
			// same match between count and indexes.
			base.AddElementMapping("WelvanixExceptionLogEntity", @"SmartGrocer", @"dbo", "welvanix_exception_log", 26);
			// The arguments after the names are: column nullable, a type code, length, scale,
			// precision, identity flag, identity-retrieval expression, converter, .NET type and
			// field index. RowId is the only identity field of this entity, and its new value is
			// read back with SCOPE_IDENTITY(), which returns the last identity made in the current
			// scope.
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "RowId", "RowId", false, 8, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			// Unlike the other entities, this table's columns carry the same names as the entity
			// fields, so the third argument repeats the second.
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "LogTime", "LogTime", false, 4, 0, 3, 23, false, "", null, typeof(System.DateTime), 1);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExType", "InnerExType", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExMessage", "InnerExMessage", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExSource", "InnerExSource", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExTargetSite", "InnerExTargetSite", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExType", "ExType", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExMessage", "ExMessage", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 7);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExSource", "ExSource", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExTargetSite", "ExTargetSite", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "ApplicationDomain", "ApplicationDomain", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 10);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "AssemblyCodebase", "AssemblyCodebase", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 11);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "AssemblyVersion", "AssemblyVersion", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 12);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "AppUserName", "AppUserName", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 13);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "OsUserName", "OsUserName", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 14);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "OsMachineName", "OsMachineName", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 15);
			// DoNotSubmit and SubmitTime are nullable, so a row can be saved with neither set.
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "DoNotSubmit", "DoNotSubmit", true, 2, 0, 0, 1, false, "", null, typeof(System.Boolean), 16);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "SubmitTime", "SubmitTime", true, 4, 0, 3, 23, false, "", null, typeof(System.DateTime), 17);
			// The length 2147483647 is Int32.MaxValue; the long-text fields of this entity use it
			// in place of a fixed limit such as the 255 used for the short strings above.
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "SysInfo", "SysInfo", true, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 18);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExStackTrace", "InnerExStackTrace", true, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 19);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "InnerExDetails", "InnerExDetails", true, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 20);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExStackTrace", "ExStackTrace", true, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 21);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "ExDetails", "ExDetails", true, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 22);
			// AssemblyBuildDate is held as a string of up to 255 characters, not as a DateTime
			// like LogTime and SubmitTime.
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "AssemblyBuildDate", "AssemblyBuildDate", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 23);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "LoadedAssemblies", "LoadedAssemblies", true, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 24);
			base.AddElementFieldMapping("WelvanixExceptionLogEntity", "ScreenCapture", "ScreenCapture", true, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 25);
		}

		/// <summary>Adds the element mapping for the entity used within the GroupEntity</summary>
		private void InitGroupEntityMappings()
		{
			// The group entity has a single field, group_name, not nullable, with a 50-character
			// limit that matches the group_name columns of the other group tables.
			base.AddElementMapping("GroupEntity", @"SmartGrocer", @"dbo", "s3_group", 1);
			base.AddElementFieldMapping("GroupEntity", "GroupName", "group_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 0);
		}

		/// <summary>Adds the element mapping for the entity used within the GroupPropertySetEntity</summary>
		private void InitGroupPropertySetEntityMappings()
		{
			// Group name plus property-set name are the two non-nullable fields; only the value
			// may be null.
			base.AddElementMapping("GroupPropertySetEntity", @"SmartGrocer", @"dbo", "s3_group_property_set", 3);
			base.AddElementFieldMapping("GroupPropertySetEntity", "GroupName", "group_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 0);
			base.AddElementFieldMapping("GroupPropertySetEntity", "PropSetName", "prop_set_name", false, 22, 100, 0, 0, false, "", null, typeof(System.String), 1);
			// Property-set values use length 1073741823, which is 2^30 − 1, and a type code that
			// differs from the one used for the 2147483647-length text fields.
			base.AddElementFieldMapping("GroupPropertySetEntity", "PropSetValue", "prop_set_value", true, 11, 1073741823, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Adds the element mapping for the entity used within the GroupSecurityEntity</summary>
		private void InitGroupSecurityEntityMappings()
		{
			// Both fields are non-nullable strings linking a group name to a module name of the
			// same 255-character length used by SecurableItemEntity.
			base.AddElementMapping("GroupSecurityEntity", @"SmartGrocer", @"dbo", "s3_group_security", 2);
			base.AddElementFieldMapping("GroupSecurityEntity", "GroupName", "group_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 0);
			base.AddElementFieldMapping("GroupSecurityEntity", "ModuleName", "module_name", false, 22, 255, 0, 0, false, "", null, typeof(System.String), 1);
		}

		/// <summary>Adds the element mapping for the entity used within the KeySequenceEntity</summary>
		private void InitKeySequenceEntityMappings()
		{
			// The table name here, s3KeySequence, has no underscores, unlike the other s3_ tables.
			base.AddElementMapping("KeySequenceEntity", @"SmartGrocer", @"dbo", "s3KeySequence", 2);
			base.AddElementFieldMapping("KeySequenceEntity", "KeyType", "KeyType", false, 3, 20, 0, 0, false, "", null, typeof(System.String), 0);
			// NextNumber is a nullable Int32 with no identity flag, so its value is whatever is
			// saved into the row rather than one generated by the database.
			base.AddElementFieldMapping("KeySequenceEntity", "NextNumber", "NextNumber", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
		}

		/// <summary>Adds the element mapping for the entity used within the MessageLogEntity</summary>
		private void InitMessageLogEntityMappings()
		{
			// Here the columns use lower-case underscore names such as row_id and log_time, unlike
			// the exception log table.
			base.AddElementMapping("MessageLogEntity", @"SmartGrocer", @"dbo", "s3_message_log", 6);
			// This identity is read back with @@IDENTITY, which returns the last identity made in
			// the session across all scopes, not only the current one.
			base.AddElementFieldMapping("MessageLogEntity", "RowId", "row_id", false, 8, 0, 0, 10, true, "@@IDENTITY", null, typeof(System.Int32), 0);
			base.AddElementFieldMapping("MessageLogEntity", "LogTime", "log_time", false, 4, 0, 3, 23, false, "", null, typeof(System.DateTime), 1);
			// Source and Message are limited to 1024 characters and must be non-null;
			// ExceptionText below is the only nullable field, allowing up to 4096.
			base.AddElementFieldMapping("MessageLogEntity", "Source", "source", false, 22, 1024, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping("MessageLogEntity", "IsError", "is_error", false, 2, 0, 0, 1, false, "", null, typeof(System.Boolean), 3);
			base.AddElementFieldMapping("MessageLogEntity", "Message", "message", false, 22, 1024, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping("MessageLogEntity", "ExceptionText", "exception_text", true, 22, 4096, 0, 0, false, "", null, typeof(System.String), 5);
		}

		/// <summary>Adds the element mapping for the entity used within the SecurableItemEntity</summary>
		private void InitSecurableItemEntityMappings()
		{
			// All three module fields are non-nullable strings of up to 255 characters.
			base.AddElementMapping("SecurableItemEntity", @"SmartGrocer", @"dbo", "s3_securable_item", 3);
			base.AddElementFieldMapping("SecurableItemEntity", "ModuleName", "module_name", false, 22, 255, 0, 0, false, "", null, typeof(System.String), 0);
			base.AddElementFieldMapping("SecurableItemEntity", "ModuleCategory", "module_category", false, 22, 255, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("SecurableItemEntity", "ModuleDescription", "module_description", false, 22, 255, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Adds the element mapping for the entity used within the SystemOptionEntity</summary>
		private void InitSystemOptionEntityMappings()
		{
			// Option name and value are required; only the category at index 2 may be null.
			base.AddElementMapping("SystemOptionEntity", @"SmartGrocer", @"dbo", "s3_system_option", 3);
			base.AddElementFieldMapping("SystemOptionEntity", "OptionName", "option_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 0);
			base.AddElementFieldMapping("SystemOptionEntity", "OptionValue", "option_value", false, 22, 255, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("SystemOptionEntity", "OptionCategory", "option_category", true, 22, 50, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Adds the element mapping for the entity used within the SystemPropertySetEntity</summary>
		private void InitSystemPropertySetEntityMappings()
		{
			// Only two fields: the property-set name and its nullable value, with no owner column,
			// unlike the group and user property-set tables.
			base.AddElementMapping("SystemPropertySetEntity", @"SmartGrocer", @"dbo", "s3_system_property_set", 2);
			base.AddElementFieldMapping("SystemPropertySetEntity", "PropSetName", "prop_set_name", false, 22, 100, 0, 0, false, "", null, typeof(System.String), 0);
			base.AddElementFieldMapping("SystemPropertySetEntity", "PropSetValue", "prop_set_value", true, 11, 1073741823, 0, 0, false, "", null, typeof(System.String), 1);
		}

		/// <summary>Adds the element mapping for the entity used within the UserEntity</summary>
		private void InitUserEntityMappings()
		{
			// Of the nine user fields, only UserName is non-nullable; the flags, password and
			// dates may all be null.
			base.AddElementMapping("UserEntity", @"SmartGrocer", @"dbo", "s3_user", 9);
			base.AddElementFieldMapping("UserEntity", "UserName", "user_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 0);
			// The stored password value may be up to 1024 characters and may be null.
			base.AddElementFieldMapping("UserEntity", "Password", "password", true, 22, 1024, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("UserEntity", "IsDisabled", "is_disabled", true, 2, 0, 0, 1, false, "", null, typeof(System.Boolean), 2);
			base.AddElementFieldMapping("UserEntity", "EmailAddress", "email_address", true, 22, 50, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping("UserEntity", "IsSuperUser", "is_super_user", true, 2, 0, 0, 1, false, "", null, typeof(System.Boolean), 4);
			base.AddElementFieldMapping("UserEntity", "FullName", "full_name", true, 22, 255, 0, 0, false, "", null, typeof(System.String), 5);
			// Comments uses the Int32.MaxValue length seen on the long-text fields of the
			// exception log.
			base.AddElementFieldMapping("UserEntity", "Comments", "comments", true, 18, 2147483647, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping("UserEntity", "PasswordChangeRequired", "password_change_required", true, 2, 0, 0, 1, false, "", null, typeof(System.Boolean), 7);
			base.AddElementFieldMapping("UserEntity", "LastPasswordChangeDate", "last_password_change_date", true, 4, 0, 3, 23, false, "", null, typeof(System.DateTime), 8);
		}

		/// <summary>Adds the element mapping for the entity used within the UserGroupEntity</summary>
		private void InitUserGroupEntityMappings()
		{
			// A user-to-group pairing of two required 50-character names, the same limit as
			// user_name in UserEntity and group_name in GroupEntity.
			base.AddElementMapping("UserGroupEntity", @"SmartGrocer", @"dbo", "s3_user_group", 2);
			base.AddElementFieldMapping("UserGroupEntity", "UserName", "user_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 0);
			base.AddElementFieldMapping("UserGroupEntity", "GroupName", "group_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 1);
		}

		/// <summary>Adds the element mapping for the entity used within the UserOptionEntity</summary>
		private void InitUserOptionEntityMappings()
		{
			// Option values per user, where all three fields are required, unlike
			// SystemOptionEntity whose category may be null.
			base.AddElementMapping("UserOptionEntity", @"SmartGrocer", @"dbo", "s3_user_option", 3);
			base.AddElementFieldMapping("UserOptionEntity", "UserName", "user_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 0);
			base.AddElementFieldMapping("UserOptionEntity", "OptionName", "option_name", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("UserOptionEntity", "OptionValue", "option_value", false, 22, 255, 0, 0, false, "", null, typeof(System.String), 2);
		}

		/// <summary>Adds the element mapping for the entity used within the UserPropertySetEntity</summary>
		private void InitUserPropertySetEntityMappings()
		{
			// Per-user property sets with the same name and value layout as
			// GroupPropertySetEntity, keyed by a login name.
			base.AddElementMapping("UserPropertySetEntity", @"SmartGrocer", @"dbo", "s3_user_property_set", 3);
			// The owner column here is login_name with length 25 and the type code also used by
			// KeyType, rather than user_name with length 50 as in the other user tables.
			base.AddElementFieldMapping("UserPropertySetEntity", "LoginName", "login_name", false, 3, 25, 0, 0, false, "", null, typeof(System.String), 0);
			base.AddElementFieldMapping("UserPropertySetEntity", "PropSetName", "prop_set_name", false, 22, 100, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping("UserPropertySetEntity", "PropSetValue", "prop_set_value", true, 11, 1073741823, 0, 0, false, "", null, typeof(System.String), 2);
		}
	}
}
