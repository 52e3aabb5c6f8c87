// Stand-in for the LLBLGen Pro runtime, written from this project's calls and not from the real library.
namespace SD.LLBLGen.Pro.DQE.SqlServer
{
	/// <summary>Empty: it puts this namespace into the assembly, so that the procedure classes' using of it resolves.</summary>
	public static class SqlServerDqe
	{
	}
}
