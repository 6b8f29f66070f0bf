using System;
using System.Diagnostics;
using System.IO;

namespace GalmeLix
{
    /// <summary>
    /// WARNING: If you update this you need to update it to the live server!
    /// </summary>
	public class ConvertPSFileToPDF
	{
        private ConvertPSFileToPDF()
        {
            //  This class only exposes static methods.
            //  It is therefore not instantiated.
        }

		public static void ConvertFile(string inputFileName, string outputFileName) 
		{

            // Ghostscript is expected at this fixed path; without it the conversion throws instead
            // of running.
            FileInfo gsexe = new FileInfo(@"D:\Program Files\gs\gs8.71\bin\gswin32c.exe");
            if (!gsexe.Exists) {
                throw new Exception("GhostScript not available!");
            }
            else {
                ProcessStartInfo gsprocessinfo = new ProcessStartInfo(gsexe.FullName);
                gsprocessinfo.WorkingDirectory = gsexe.Directory.FullName;
                gsprocessinfo.UseShellExecute = false;
                gsprocessinfo.RedirectStandardOutput = true;
                // PDF compatibility level 1.2, quiet and batch mode, so the process exits without
                // waiting for input.
                gsprocessinfo.Arguments = String.Format("-dCompatibilityLevel=1.2 -q -dSAFER -dNOPAUSE -dBATCH -sDEVICE=pdfwrite -sOutputFile=\"{0}\" -c .setpdfwrite -f \"{1}\"", StripQuotes(outputFileName), StripQuotes(inputFileName));
                using (Process gsprocess = Process.Start(gsprocessinfo)) {
                    // What Ghostscript writes is read off before waiting, so a full pipe can't stall it;
                    // a failed conversion throws.
                    string gsoutput = gsprocess.StandardOutput.ReadToEnd();
                    gsprocess.WaitForExit();
                    if (gsprocess.ExitCode != 0) {
                        throw new Exception("GhostScript failed: " + gsoutput);
                    }
                }
            }

            
		}

        /// <summary>
        /// Null passes through unchanged.
        /// </summary>
        private static string StripQuotes(string value)
        {
            // file names never contain quotes, so none may break out of the quoted argument
            return value == null ? value : value.Replace("\"", "");
        }

	}
}
