// Stand-in for Aspose's licence classes (Aspose.Pdf.Form, Aspose.Pdf, Aspose.Word, Aspose.Excel),
// which need a paid licence. It holds only the SetLicense call that SetLicenses makes, and it
// always refuses, as the real classes do when they find no licence: it throws.
using System;

namespace Aspose
{
	public abstract class LicenseStandIn
	{
		public void SetLicense(string licenseName)
		{
			throw new InvalidOperationException("No Aspose licence is available: " + licenseName);
		}
	}

	namespace Pdf
	{
		public class License : LicenseStandIn
		{
		}

		namespace Form
		{
			public class License : LicenseStandIn
			{
			}
		}
	}

	namespace Word
	{
		public class License : LicenseStandIn
		{
		}
	}

	namespace Excel
	{
		public class License : LicenseStandIn
		{
		}
	}
}
