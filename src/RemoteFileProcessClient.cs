using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace GalmeLix
{
	/// <summary>
	/// RemoteFileProcessClient converts the remote file into a file format as specified in the instructions.
	/// Usage:
	///	RemoteFileProcessClient fileProcess = new RemoteFileProcessClient();
	///	byte[] bTransformedFile = fileProcess.ProcessFile(FileName, Instructions, bOriginalFile);
	/// </summary>
	public class RemoteFileProcessClient
	{
		// the channel is registered process-wide, so every client takes the same lock
		private static readonly object channelLock = new object();

		public RemoteFileProcessClient()
		{
		}

		/// <summary>
		///  Sends the file to the remote file processor for conversion.
		/// </summary>
		/// <param name="fileName">The name of the original file to be converted -- file type is important; pdf, xml, xlsx, docx</param>
		/// <param name="instructions">Instructions on how to convert the file; (Form Fill, or a list of datapoints)</param>
		/// <param name="file">The contents of the file to be converted</param>
		/// <returns>byte[] The new file, converted.</returns>
		public byte[] ProcessFile(string fileName, string instructions, byte[] file)
		{
			// Register, call and unregister run under one lock, so two clients never have a
			// channel registered at the same time; port 0 lets the system pick a free port.
			lock(channelLock)
			{
				//Tell it how to connect to the server side:
				TcpChannel channel = new TcpChannel(0);
				ChannelServices.RegisterChannel(channel);

				//Call the Factory on the server side.
				try
				{
					// The converter has to be listening on this machine at port 65100 under this
					// URI.
					RemotingFileTransfer fileConvert = (RemotingFileTransfer) RemotingServices.Connect(typeof(RemotingFileTransfer),
						"tcp://localhost:65100/RemoteFileProcessor");

					byte[] convertedFile = fileConvert.ConvertFile(fileName, instructions, file);
					return convertedFile;
				}
				finally
				{
					// Unregistering in finally frees the channel even when the remote call throws,
					// so the next call can register again.
					ChannelServices.UnregisterChannel(channel);
				}
			}
		}
	}
}
