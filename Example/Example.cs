namespace WelvaLix.Sample
{
	using System.Runtime.Remoting.Channels;

	/// <summary>
	/// Does the COM+ host's part.
	/// </summary>
	public class Example
	{
		public static void Main(string[] args)
		{
			ChannelServices.RegisterChannel(new MsmqChannel(), false);
			new RootObject().EchoPing(args[0]);
		}
	}
}
