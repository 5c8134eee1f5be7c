/*
 * Builds a Word document from command-line text: Main checks the arguments, License loads an
 * Aspose license from Convert.dll beside the executable, then TextWriteWord writes the text to a
 * new A4 page and saves it.
 */
using Aspose.Words;
using System;
using System.Drawing;

namespace TextToWord
{
    class Program
    {
        public static void Main(string[] args)
        {
            // Exactly two arguments are required, the output path then the text; otherwise -1 is
            // printed.
            if (args.Length != 2)
            {
                Console.WriteLine("-1");
                return;
            }
            var filePath = args[0];
            var strText = args[1];
            TextWriteWord(filePath, strText);
        }

        public static void License(string strLicFile = "")
        {
            try
            {
                // A failure to load this file is caught and discarded, so saving still proceeds.
                var licDll = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Convert.dll");
                Aspose.Words.License lic = new Aspose.Words.License();
                lic.SetLicense(licDll);
            }
            catch (Exception ex)
            {

                var msg = ex.Message;
            }
        }

        //生成文本转为word
        public static void TextWriteWord(string filePath, string strText)
        {
            License();

            Document doc = new Document();
            DocumentBuilder builder = new DocumentBuilder(doc);
            builder.Font.Color = Color.Black;
            builder.PageSetup.PaperSize = PaperSize.A4;
           
            builder.Write(strText);
            // Aspose picks the output format from filePath's extension.
            doc.Save(filePath);
        }
    }
}
