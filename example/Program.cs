using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.DatabaseSpecific.Example
{
	/// <summary>Prints the table and field mappings of the entities named on the command line.</summary>
	internal static class Program
	{
		/// <summary>Prints each named entity's schema and table, then one line per field.</summary>
		/// <param name="args">Entity names, such as UserEntity.</param>
		/// <returns>0 when every name has a mapping, else 1.</returns>
		private static int Main(string[] args)
		{
			if(args.Length == 0)
			{
				Console.Error.WriteLine("usage: Example EntityName [EntityName ...]");
				return 1;
			}
			IPersistenceInfoProvider provider = PersistenceInfoProviderSingleton.GetInstance();
			int exitCode = 0;
			foreach(string entityName in args)
			{
				IReadOnlyList<FieldMapping> fields;
				try
				{
					fields = provider.GetFieldMappings(entityName);
				}
				catch(KeyNotFoundException)
				{
					Console.Error.WriteLine($"{entityName}: no mapping");
					exitCode = 1;
					continue;
				}
				Console.WriteLine($"{entityName}: {fields[0].SchemaName}.{fields[0].TableName}");
				foreach(FieldMapping field in fields)
				{
					Console.WriteLine($"\t{field.FieldIndex} {field.FieldName} -> {field.ColumnName}: {field.DotNetType.Name}, db type {field.DbType}, length {field.Length}, "
						+ $"scale {field.Scale}, precision {field.Precision}, {(field.IsNullable ? "null" : "not null")}"
						+ (field.IsIdentity ? $", identity read back by {field.IdentityExpression}" : ""));
				}
			}
			return exitCode;
		}
	}
}
