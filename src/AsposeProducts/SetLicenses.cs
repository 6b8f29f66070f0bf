/*
 * Registers one license name with four Aspose License types, each built and passed the same string
 * through SetLicense in turn. The class exposes only the static License method, and its private
 * constructor blocks instances.
 */
namespace GalmeLix.AsposeProducts
{
	public class SetLicenses
	{
		private SetLicenses()
		{
		}
	   
		public static void License() 
		{
			Aspose.Pdf.Form.License excelLicense = new Aspose.Pdf.Form.License();			
			excelLicense.SetLicense("GalmeLix.AsposeProducts.Aspose.Custom.lic");
			
			Aspose.Pdf.License PDFLicense = new Aspose.Pdf.License();			
			PDFLicense.SetLicense("GalmeLix.AsposeProducts.Aspose.Custom.lic");
		
			Aspose.Word.License WordLicense = new Aspose.Word.License();			
			WordLicense.SetLicense("GalmeLix.AsposeProducts.Aspose.Custom.lic");

			Aspose.Excel.License ExcelLicense = new Aspose.Excel.License();			
			ExcelLicense.SetLicense("GalmeLix.AsposeProducts.Aspose.Custom.lic");
		}
	}
}
