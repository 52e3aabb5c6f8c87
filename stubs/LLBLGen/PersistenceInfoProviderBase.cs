// Stand-in for the LLBLGen Pro runtime, written from this project's calls and not from the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Keeps the element and field mappings that a derived provider registers, and reads them back.</summary>
	public abstract class PersistenceInfoProviderBase : IPersistenceInfoProvider
	{
		private Dictionary<string, (string Catalog, string Schema, string Table, FieldMapping[] Fields)> _elementMappings;

		/// <summary>Reserves room for the given number of element mappings.</summary>
		/// <param name="numberOfElements">How many elements will be mapped.</param>
		protected void InitClass(int numberOfElements)
		{
			_elementMappings = new Dictionary<string, (string, string, string, FieldMapping[])>(numberOfElements);
		}

		/// <summary>Registers an element's table, with one empty slot per field.</summary>
		/// <param name="elementName">The element (entity) name; it must be unique.</param>
		/// <param name="catalogName">The catalog of the table.</param>
		/// <param name="schemaName">The schema of the table.</param>
		/// <param name="tableName">The table.</param>
		/// <param name="fieldCount">How many fields the element has.</param>
		protected void AddElementMapping(string elementName, string catalogName, string schemaName, string tableName, int fieldCount)
		{
			_elementMappings.Add(elementName, (catalogName, schemaName, tableName, new FieldMapping[fieldCount]));
		}

		/// <summary>Registers one field's column mapping in its slot of an element registered before.</summary>
		/// <param name="elementName">The element (entity) name.</param>
		/// <param name="fieldName">The field name.</param>
		/// <param name="columnName">The column the field maps onto.</param>
		/// <param name="isNullable">Whether the column allows null.</param>
		/// <param name="dbType">The column's database type.</param>
		/// <param name="length">The column's length.</param>
		/// <param name="scale">The column's scale.</param>
		/// <param name="precision">The column's precision.</param>
		/// <param name="isIdentity">Whether the column is an identity column.</param>
		/// <param name="identityExpression">The expression by which an identity value is read back.</param>
		/// <param name="typeConverter">A value converter; taken and not kept.</param>
		/// <param name="dotNetType">The .NET type of the field's value.</param>
		/// <param name="fieldIndex">The field's slot, below the element's field count.</param>
		protected void AddElementFieldMapping(string elementName, string fieldName, string columnName, bool isNullable, int dbType, int length, int scale, int precision,
			bool isIdentity, string identityExpression, TypeConverter typeConverter, Type dotNetType, int fieldIndex)
		{
			var element = _elementMappings[elementName];
			element.Fields[fieldIndex] = new FieldMapping
			{
				ElementName = elementName, FieldName = fieldName, CatalogName = element.Catalog, SchemaName = element.Schema, TableName = element.Table,
				ColumnName = columnName, IsNullable = isNullable, DbType = dbType, Length = length, Scale = scale, Precision = precision,
				IsIdentity = isIdentity, IdentityExpression = identityExpression, DotNetType = dotNetType, FieldIndex = fieldIndex
			};
		}

		/// <inheritdoc/>
		public FieldMapping GetFieldMapping(string elementName, string fieldName)
		{
			return Array.Find(_elementMappings[elementName].Fields, f => f.FieldName == fieldName);
		}

		/// <inheritdoc/>
		public IReadOnlyList<FieldMapping> GetFieldMappings(string elementName)
		{
			return _elementMappings[elementName].Fields;
		}
	}
}
