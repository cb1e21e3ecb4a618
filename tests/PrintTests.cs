using System.Drawing.Printing;
using Xunit;

namespace Programmatore_ZalreTec.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Prints the form's document as File > Stampa does, into a preview controller; Mono needs
        /// an installed printer for it (CUPS with the PDF queue).
        /// </summary>
        [Fact]
        public void Printing_GivesThreePages()
        {
            using (MainForm form = Ui.Open())
            {
                PrintDocument document = Ui.Get<PrintDocument>(form, "PrintDocumentProgramming");
                PreviewPrintController preview = new PreviewPrintController();
                document.PrintController = preview;
                Ui.Set(form, "CurrentPage", 1);
                document.Print();
                Assert.Equal(3, preview.GetPreviewPageInfo().Length);
            }
        }
    }
}
