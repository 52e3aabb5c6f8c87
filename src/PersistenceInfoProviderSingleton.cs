namespace WELVANIX.Data.Dal.DatabaseSpecific
{
	///<summary>
	/// Singleton implementation (instance embed) of the PersistenceInfoProvider class for WELVANIX.Data.Dal
	///</summary>
	internal sealed class PersistenceInfoProviderSingleton
	{
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider _providerInstance;

		// Explicit static constructor to tell C# compiler
		// not to mark type as beforefieldinit
		static PersistenceInfoProviderSingleton() {
			// The provider is built once, when the type is first used, and the same instance is
			// shared by every caller for the life of the AppDomain.
			_providerInstance = new PersistenceInfoProviderCore();
		}
		
		/// <summary>
		/// Private so that the only way to get the provider is through GetInstance.
		/// </summary>
		private PersistenceInfoProviderSingleton()
		{ }
		
		///<summary>
		/// Gets the singleton instance of the PersistenceInfoProviderCore.
		/// Mapping information is generic and can be shared. Therefor we use a singleton implementation
		/// so the mapping information is stored only once in memory.
		///</summary>
		///<returns>Singleton instance of the PersistenceInfoProviderCore</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPersistenceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}
}
