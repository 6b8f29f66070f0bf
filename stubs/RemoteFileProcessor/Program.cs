// Stand-in for the remote file processor, which converts files with Aspose and can't be had here:
// a .NET Remoting server on localhost:65100 that serves GalmeLix.RemotingFileTransfer as the
// object RemoteFileProcessor and answers each call with the file it was sent, unchanged.
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

namespace GalmeLix.StandIns
{
	public class RemoteFileProcessor : MarshalByRefObject, RemotingFileTransfer
	{
		public byte[] ConvertFile(string fileName, string instruction, byte[] fileToConvert)
		{
			return fileToConvert;
		}
	}

	public static class Program
	{
		public static void Main()
		{
			IDictionary properties = new Hashtable();
			properties["port"] = 65100;
			properties["bindTo"] = "127.0.0.1";
			ChannelServices.RegisterChannel(new TcpChannel(properties, null, null), false);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteFileProcessor), "RemoteFileProcessor", WellKnownObjectMode.SingleCall);
			Console.WriteLine("remote file processor stand-in listening on 127.0.0.1:65100");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
