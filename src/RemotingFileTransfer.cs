using System.Net.Sockets;
using System.Runtime;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

using aw = Aspose.Word;

namespace GalmeLix
{
	/// <summary>
	/// WARNING: If you update this you need to update it to the live server!
	/// </summary>
    public interface RemotingFileTransfer
    {
        // Generic conversion function
        byte[] ConvertFile(string fileName, string instruction, byte[] fileToConvert);
    }

}
