/*
 * Runs EchoPing as a COM+ transactional component: it calls Echo, then Ping, on IPing proxies at
 * two MSMQ URLs, then votes to commit, or to abort when the message asks for a test failure.
 */
namespace WelvaLix.Sample
{
	using System;
	using System.Runtime.InteropServices;

	using System.EnterpriseServices;	// COM+

	[Transaction(TransactionOption.RequiresNew)]
	[EventTrackingEnabled ]
	[Guid("D05FD159-8BB9-4756-860B-3C23876DB87E")]
	[System.EnterpriseServices.Description("RootObject")]
	public class RootObject : ServicedComponent
	{
		public RootObject(){}

		public void EchoPing(string msg)
		{
			try
			{
				DateTime date;
				string url = "msmq://CallEcho";
				Type type = typeof(IPing);
				IPing ip = (IPing)Activator.GetObject( type, url );
				ip.Echo("RootObject.Echo ...",out date);

				url = "msmq://CallPing";
				ip = (IPing)Activator.GetObject( type, url );
				ip.Ping("RootObject.Ping ...");

				// A null message throws here and aborts.
				if (msg.IndexOf("throw") >= 0)
					throw new Exception("This is an exception test");

				// With "msgbox", only a Yes answer aborts; a No answer falls through to commit.
				if (msg.IndexOf("msgbox") >= 0)
					if (System.Windows.Forms.MessageBox.Show("Are you sure to abort it?",
						"Sample - RootObject",System.Windows.Forms.MessageBoxButtons.YesNo)
						==System.Windows.Forms.DialogResult.Yes)
						throw new Exception("This call has been aborted");

				ContextUtil.SetComplete();
			}
			catch (Exception ex)
			{
				// Votes to roll back the transaction before passing the error on to the caller.
				ContextUtil.SetAbort();
				throw ex;
			}
		}
	}
}
