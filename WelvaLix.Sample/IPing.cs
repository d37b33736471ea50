namespace WelvaLix.Sample
{
	using System;

	public interface IPing
	{
		void Echo(string msg, out DateTime date);
		void Ping(string msg);
	}

	/// <summary>
	/// The remote object behind CallEcho and CallPing.
	/// </summary>
	public class PingObject : MarshalByRefObject, IPing
	{
		public void Echo(string msg, out DateTime date)
		{
			date = DateTime.Now;
			Console.WriteLine(msg);
		}

		public void Ping(string msg)
		{
			Console.WriteLine(msg);
		}
	}
}
