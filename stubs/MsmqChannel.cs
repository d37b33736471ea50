// Stands in for the MSMQ channel: sends msmq://NAME calls by TCP to tcp://localhost:1801/NAME.
namespace WelvaLix.Sample
{
	using System;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Channels.Tcp;
	using System.Runtime.Remoting.Messaging;

	public class MsmqChannel : TcpClientChannel, IChannelSender
	{
		public new IMessageSink CreateMessageSink(string url, object data, out string uri)
		{
			uri = null;
			if (!url.StartsWith("msmq://"))
				return null;
			Sink sink = new Sink();
			sink.url = "tcp://localhost:1801/" + url.Substring(7);
			sink.next = base.CreateMessageSink(sink.url, data, out uri);
			return sink;
		}

		class Sink : IMessageSink
		{
			public IMessageSink next;
			public string url;

			public IMessageSink NextSink
			{
				get { return next; }
			}

			public IMessage SyncProcessMessage(IMessage msg)
			{
				msg.Properties["__Uri"] = url;
				return next.SyncProcessMessage(msg);
			}

			public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink reply)
			{
				throw new NotSupportedException();
			}
		}
	}
}
