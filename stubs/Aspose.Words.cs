// Stand-in for the paid Aspose.Words library, with the members Program calls: writes a .docx
// through DocumentFormat.OpenXml; its licence call always refuses.
using System;
using System.Drawing;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public class License
    {
        public void SetLicense(string path) => throw new Exception("No licence.");
    }

    public enum PaperSize { A4 }

    public class Font { public Color Color; }

    public class PageSetup { public PaperSize? PaperSize; }

    public class Document
    {
        internal W.Body Body = new();
        internal PageSetup PageSetup = new();

        public void Save(string path)
        {
            if (PageSetup.PaperSize == Words.PaperSize.A4)
                Body.Append(new W.SectionProperties(new W.PageSize { Width = 11906, Height = 16838 }));
            using var package = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document);
            package.AddMainDocumentPart().Document = new W.Document(Body);
        }
    }

    public class DocumentBuilder(Document doc)
    {
        public Font Font = new();
        public PageSetup PageSetup => doc.PageSetup;

        public void Write(string text)
        {
            var color = $"{Font.Color.ToArgb() & 0xFFFFFF:X6}";
            // Each call here starts new paragraphs, one per line of the text, whereas Aspose.Words
            // writes the text into the current paragraph at the cursor.
            foreach (var line in text.Replace("\r\n", "\n").Split('\n'))
                doc.Body.Append(new W.Paragraph(new W.Run(new W.RunProperties(new W.Color { Val = color }),
                    new W.Text(line) { Space = SpaceProcessingModeValues.Preserve })));
        }
    }
}
