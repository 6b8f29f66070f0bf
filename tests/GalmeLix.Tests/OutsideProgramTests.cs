/*
 * Tests wrappers that reach outside the process: PostScript-to-PDF conversion through a
 * Ghostscript executable, a remote file-processing client, a sign-in that returns a session
 * cookie, licence setting, and a component that joins a Container. Repo.Root finds the repository
 * folder by climbing up from the test binaries. The Ghostscript test needs it to run the install
 * script.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using GalmeLix.AsposeProducts;
using Xunit;

namespace GalmeLix.Tests
{
    public class ConvertPSFileToPDFTests
    {
        [Fact]
        public void ConvertsPostScriptToPdfThroughGhostscript()
        {
            // Under Mono the Windows path is a file of that very name in the working folder.
            File.Delete(@"D:\Program Files\gs\gs8.71\bin\gswin32c.exe");
            // GetTempFileName creates an empty file, and the extension is added to its name, so ps
            // and pdf are new paths beside those files.
            string ps = Path.GetTempFileName() + ".ps";
            string pdf = Path.GetTempFileName() + ".pdf";
            File.WriteAllText(ps, "%!PS\n/Helvetica findfont 24 scalefont setfont\n72 700 moveto\n(Hello from GalmeLix) show\nshowpage\n");

            // With the executable deleted, ConvertFile throws a plain Exception carrying this
            // message.
            Exception missing = Assert.Throws<Exception>(() => ConvertPSFileToPDF.ConvertFile(ps, pdf));
            Assert.Equal("GhostScript not available!", missing.Message);

            // The install script puts the executable back, and WaitForExit makes sure it is in
            // place before the next conversion.
            Process.Start("bash", "\"" + Path.Combine(Repo.Root, "stubs", "ghostscript", "install.sh") + "\"").WaitForExit();
            ConvertPSFileToPDF.ConvertFile(ps, pdf);

            // pdftotext given "-" writes the extracted text to standard output, which is read
            // whole and searched for the string the PostScript drew.
            ProcessStartInfo text = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            Process reader = Process.Start(text);
            Assert.Contains("Hello from GalmeLix", reader.StandardOutput.ReadToEnd());

            // a file that makes Ghostscript print more than a pipe holds still converts
            File.WriteAllText(ps, "%!PS\n1 1 5000 { pop (0123456789012345678901234567890123456789\\n) print } for\nshowpage\n");
            // 5000 lines of 41 bytes, about 200 KB, is far more than a pipe buffer holds; if
            // ConvertFile left that output unread, Ghostscript would block, so the 60-second Wait
            // turns a hang into a failure.
            Assert.True(Task.Run(() => ConvertPSFileToPDF.ConvertFile(ps, pdf)).Wait(TimeSpan.FromSeconds(60)));
        }
    }

    public class RemoteFileProcessClientTests
    {
        [Fact]
        public void ProcessesFilesOnTheRemoteProcessor()
        {
            RemoteFileProcessClient client = new RemoteFileProcessClient();
            byte[] file = Encoding.ASCII.GetBytes("%PDF-1.4 form");

            // The remote processor here returns the bytes it was sent, so each call checks the
            // round trip for its job name.
            Assert.Equal(file, client.ProcessFile("form.pdf", "Form Fill", file));
            Assert.Equal(new byte[] { 7 }, client.ProcessFile("data.xml", "datapoints", new byte[] { 7 }));

            // clients on several threads at once
            Parallel.For(0, 20, i => Assert.Equal(new[] { (byte)i }, new RemoteFileProcessClient().ProcessFile("f.pdf", "Form Fill", new[] { (byte)i })));
        }
    }

    public class CreatePowersalesCookieTests
    {
        [Fact]
        public void SignsInAndKeepsTheSessionCookie()
        {
            string server = "http://127.0.0.1:18080";

            // Three sign-ins in a row: each must let go of its connection for the next to answer.
            // The values reach the form whole, whatever characters they hold.
            foreach (string user in new[] { "sam", "o&neil", "lee+1" })
            {
                // Each call returns a new CookieContainer holding the cookies the server set for
                // this sign-in.
                CookieContainer cookies = CreatePowersalesCookie.CreateCookie(server, "D-" + user, user, "p&ss#word");

                Cookie session = cookies.GetCookies(new Uri(server))["PowerSalesSession"];
                // The server puts user and dealer into the cookie, so a mangled & or + in the form
                // shows up here.
                Assert.Equal("user=" + user + "&dealer=D-" + user, session.Value);
            }
        }
    }

    public class SetLicensesTests
    {
        [Fact]
        public void LicenceIsRefused()
        {
            // Only the exception type is checked, not its message.
            Assert.Throws<InvalidOperationException>(() => SetLicenses.License());
        }
    }

    public class ZenvoriaDataTests
    {
        [Fact]
        public void CreatedAloneOrInAContainerAndDisposed()
        {
            Container container = new Container();
            // Passing the container adds the component to it, at index 0 because the container is
            // new.
            ZenvoriaData.Data inContainer = new ZenvoriaData.Data(container);
            bool disposed = false;
            inContainer.Disposed += delegate { disposed = true; };
            Assert.Same(inContainer, container.Components[0]);

            // Disposing the container disposes its components, which raises their Disposed event.
            container.Dispose();
            Assert.True(disposed);

            // Created without a container, it must also dispose on its own without error.
            ZenvoriaData.Data alone = new ZenvoriaData.Data();
            alone.Dispose();
        }
    }

    static class Repo
    {
        public static string Root
        {
            get
            {
                // Starts at the test binaries' folder and climbs to parent folders until one holds
                // a stubs folder; if none does, dir becomes null and the loop throws.
                DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }
    }
}
