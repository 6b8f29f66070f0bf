/*
 * Pairs a file name with the raw bytes of an email attachment; both come from the constructor and
 * can be replaced later through the properties.
 */
using System;

namespace GalmeLix.Email
{
    /// <summary>
    /// Marked serializable so the name and the byte array both travel when the object is
    /// serialized.
    /// </summary>
    [Serializable]
    public class EmailAttachment
    {
        private string _fileName;
        private byte[] _fileBytes;

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        public byte[] FileBytes
        {
            get
            {
                return _fileBytes;
            }
            set
            {
                _fileBytes = value;
            }
        }

        public EmailAttachment(string FileName, byte[] FileBytes)
        {
            _fileName = FileName;
            _fileBytes = FileBytes;
        }
    }
}
