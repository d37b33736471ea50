// Stands in for COM+: prints each transaction vote.
namespace System.EnterpriseServices
{
	public sealed class ContextUtil
	{
		public static void SetComplete()
		{
			Console.WriteLine("Transaction: commit");
		}

		public static void SetAbort()
		{
			Console.WriteLine("Transaction: abort");
		}
	}
}
