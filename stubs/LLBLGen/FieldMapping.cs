// Stand-in for the LLBLGen Pro runtime, written from this project's calls and not from the real library.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>How one field of an element maps onto a column of its table.</summary>
	public sealed class FieldMapping
	{
		/// <summary>The element (entity) name.</summary>
		public string ElementName { get; init; }
		/// <summary>The field name within the element.</summary>
		public string FieldName { get; init; }
		/// <summary>The catalog of the element's table.</summary>
		public string CatalogName { get; init; }
		/// <summary>The schema of the element's table.</summary>
		public string SchemaName { get; init; }
		/// <summary>The element's table.</summary>
		public string TableName { get; init; }
		/// <summary>The column the field maps onto.</summary>
		public string ColumnName { get; init; }
		/// <summary>Whether the column allows null.</summary>
		public bool IsNullable { get; init; }
		/// <summary>The column's database type, as the database-specific code numbers it.</summary>
		public int DbType { get; init; }
		/// <summary>The column's length.</summary>
		public int Length { get; init; }
		/// <summary>The column's scale.</summary>
		public int Scale { get; init; }
		/// <summary>The column's precision.</summary>
		public int Precision { get; init; }
		/// <summary>Whether the column is an identity column.</summary>
		public bool IsIdentity { get; init; }
		/// <summary>The expression by which an identity value is read back; empty for other columns.</summary>
		public string IdentityExpression { get; init; }
		/// <summary>The .NET type of the field's value.</summary>
		public Type DotNetType { get; init; }
		/// <summary>The field's index within the element.</summary>
		public int FieldIndex { get; init; }
	}
}
