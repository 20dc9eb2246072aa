/*
 * Renders the check remittance report for route 1002 through Print and prints it to a preview
 * controller instead of a printer. It then compares the previewed page count with the pages the
 * report stub logged in this run.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace CheckReg_Windows.Tests
{
    public class PrintTests
    {
        [Fact]
        public void Print_PrintsTheRenderedPagesOfTheOpenCheck()
        {
            string log = Path.Combine(Environment.GetEnvironmentVariable("CHECKREG_RUN") ?? "/tmp/checkreg", "report.log");
            // The log's current length marks where this run's output starts.
            int start = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            CommonProperties.Route_ID = 1002;
            PrintDocument doc = new PrintDocument();
            // PreviewPrintController keeps the pages in memory, so no printer is needed and the
            // pages can be counted.
            doc.PrintController = new PreviewPrintController();
            // as toolStripButtonPrint_Click does, with a preview in place of the printer
            using (Print pr = new Print())
            {
                LocalReport report = new LocalReport();
                report.ReportPath = "Check Remittance Report.rdlc";
                report.DataSources.Add(new ReportDataSource("ELTEREL", pr.CreateReportTable(1)));
                pr.Export(report);
                // The page counter is reset so that PrintPage starts from the first rendered page.
                pr.CurrentPage = 0;
                doc.PrintPage += new PrintPageEventHandler(pr.PrintPage);
                doc.Print();
            }
            string text = File.ReadAllText(log).Substring(start);
            // Each logged page ends with a form feed, so the pieces minus one give the number of
            // pages.
            Assert.Equal(text.Split('\f').Length - 1, ((PreviewPrintController)doc.PrintController).GetPreviewPageInfo().Length);
            Assert.Contains("ROUTE_ID: 1002", text);
            Assert.Contains("SUPPLIER_NAME: Baker Ranch", text);
        }
    }
}
