/*
 * Checks two kinds of round trip. Compression must zip, unzip, serialize and deserialize so that
 * bytes and objects come back equal. SaveProperties must write settings objects to a file and read
 * them back, either under the static DefaultPath or under a folder and file name given by the
 * caller. A saved object that carries a delegate must load as null. A class marked
 * [SaveProperties] must save through its surrogate, keeping private state behind properties and
 * dropping [NonSerialized] fields.
 */
using System;
using System.IO;
using GalmeLix.Email;
using Xunit;

namespace GalmeLix.Tests
{
    public class CompressionTests
    {
        [Fact]
        public void ZipThenUnzipGivesTheBytesBack()
        {
            // The data is 5003 bytes, 5000 repeated 'x' plus "end", so it is repetitive enough
            // that the zipped form must be smaller.
            byte[] data = System.Text.Encoding.UTF8.GetBytes(new string('x', 5000) + "end");

            byte[] zipped = Compression.ZipDataFromStream(new MemoryStream(data));

            Assert.True(zipped.Length < data.Length);
            // UnzipDataToStream returns a stream that GetDataFromStream reads back into bytes, and
            // xUnit compares the two arrays element by element.
            Assert.Equal(data, Compression.GetDataFromStream(Compression.UnzipDataToStream(zipped)));
        }

        [Fact]
        public void AttachmentSerializesAndComesBackWhole()
        {
            EmailAttachment attachment = new EmailAttachment("a.pdf", new byte[] { 1, 2, 3 });

            // One copy goes through zip and unzip and the other is only serialized, so both paths
            // must restore the same name and bytes.
            byte[] zipped = Compression.ZipDataFromStream(Compression.SerializeObjectToStream(attachment));
            EmailAttachment unzipped = (EmailAttachment)Compression.DeserializeFromStream(Compression.UnzipDataToStream(zipped));
            EmailAttachment copy = (EmailAttachment)Compression.DeserializeFromStream(Compression.SerializeObjectToStream(attachment));

            Assert.Equal("a.pdf", unzipped.FileName);
            Assert.Equal(new byte[] { 1, 2, 3 }, unzipped.FileBytes);
            Assert.Equal("a.pdf", copy.FileName);
            Assert.Equal(new byte[] { 1, 2, 3 }, copy.FileBytes);
        }
    }

    [Serializable]
    public class PlainSettings
    {
        public string Name;
        public int Count;
        /// <summary>
        /// A delegate field makes the saved object unloadable, as the hooked-settings test expects.
        /// </summary>
        public EventHandler Changed;
    }

    /// <summary>Not [Serializable]: it saves only through the surrogate.</summary>
    [SaveProperties]
    public class MarkedSettings
    {
        public string Name;
        /// <summary>
        /// Count is only reached through the property, so loading 3 proves the surrogate restores
        /// private backing state.
        /// </summary>
        private int _count;
        [NonSerialized] public string Scratch;
        public object Tag;
        public int Count { get { return _count; } set { _count = value; } }
    }

    public class SavePropertiesTests
    {
        [Fact]
        public void SavesAndLoadsInTheDefaultAndAGivenPlace()
        {
            // Each test writes into its own new temp folder so no test reads another's files.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // DefaultPath is static, so it must be set before the argument-less SaveObject and
            // LoadObject calls that use it.
            SaveProperties.DefaultPath = folder;

            SaveProperties.SaveObject(new PlainSettings { Name = "default", Count = 1 });
            SaveProperties.SaveObject(new PlainSettings { Name = "given", Count = 2 }, folder, "given.options");

            Assert.Equal("default", ((PlainSettings)SaveProperties.LoadObject()).Name);
            Assert.Equal(2, ((PlainSettings)SaveProperties.LoadObject(folder, "given.options")).Count);
            // A file that was never written loads as null instead of throwing.
            Assert.Null(SaveProperties.LoadObject(folder, "missing.options"));
        }

        /// <summary>
        /// The empty body is enough, since only the delegate reference in Changed matters.
        /// </summary>
        static void OnChanged(object sender, EventArgs e) { }

        [Fact]
        public void SettingsThatRunCodeWhenReadAreNotLoaded()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            SaveProperties.SaveObject(new PlainSettings { Name = "hooked", Changed = OnChanged }, folder, "hooked.options");

            Assert.Null(SaveProperties.LoadObject(folder, "hooked.options"));
        }

        [Fact]
        public void ClassMarkedSavePropertiesGoesThroughTheSurrogate()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            SaveProperties.SaveObject(new MarkedSettings { Name = "marked", Count = 3, Scratch = "lost", Tag = "tagged" }, folder, "marked.options");
            MarkedSettings loaded = (MarkedSettings)SaveProperties.LoadObject(folder, "marked.options");

            Assert.Equal("marked", loaded.Name);
            Assert.Equal(3, loaded.Count);
            // Scratch was saved as "lost" but is [NonSerialized], so it must come back null.
            Assert.Null(loaded.Scratch);
            // a field declared as object keeps the string it held
            Assert.Equal("tagged", loaded.Tag);
        }
    }
}
