// Stand-in for the LLBLGen Pro runtime, written from this project's calls and not from the real library.
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Reads back the table and field mappings that a provider registered.</summary>
	public interface IPersistenceInfoProvider
	{
		/// <summary>Gets the mapping of one field of an element, by the element's and the field's name.</summary>
		/// <param name="elementName">The element (entity) name the mapping was registered under.</param>
		/// <param name="fieldName">The field name within that element.</param>
		/// <returns>The field's mapping.</returns>
		FieldMapping GetFieldMapping(string elementName, string fieldName);

		/// <summary>Gets all field mappings of one element, in field-index order.</summary>
		/// <param name="elementName">The element (entity) name the mapping was registered under.</param>
		/// <returns>One mapping per field slot; a slot never filled is null.</returns>
		IReadOnlyList<FieldMapping> GetFieldMappings(string elementName);
	}
}
