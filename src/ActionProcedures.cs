using System.Data.Common;
using SD.LLBLGen.Pro.DQE.SqlServer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.DatabaseSpecific
{ 
	/// <summary>
	/// Class which is used to execute the action stored procedures available in the catalog the project is targeted at. 
	/// </summary>
    public class ActionProcedures
    {
		/// <summary>
		/// CTor which blocks instantiation by a public caller.
		/// </summary>
		private ActionProcedures() {}
    }
}
