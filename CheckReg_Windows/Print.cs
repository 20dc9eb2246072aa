using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace CheckReg_Windows
{
  /// <summary>
  /// Prints a report without a viewer: Export renders the report to page images, and PrintPage draws
  /// them on the printer one page at a time, starting at CurrentPage. Dispose frees the pages.
  /// </summary>
  public class Print : IDisposable
  {
    private List<Stream> _streams = new List<Stream>();
    private int _iCurrentPage = 0;

    public int CurrentPage
    {
      get { return _iCurrentPage; }
      set { _iCurrentPage = value; }
    }

    /// <summary>
    /// Returns the data of a report: 1 is the Remittance report, the open check (CommonProperties.Route_ID)
    /// as ELTEREL's CHK_REG_APPLICATION_DATA, the table of the report's "ELTEREL" dataset.
    /// </summary>
    public DataTable CreateReportTable(int iReport)
    {
      ELTEREL ds = new ELTEREL();
      switch ( iReport )
      {
        case 1: // Remittance
          using (OracleDataAdapter da = new OracleDataAdapter("SELECT * FROM CHK_REG_APPLICATION_DATA WHERE ROUTE_ID = :ROUTE_ID", new OracleConnection(Database.ConnectionString)))
          {
            da.SelectCommand.Parameters.AddWithValue("ROUTE_ID", CommonProperties.Route_ID);
            da.Fill(ds, "CHK_REG_APPLICATION_DATA");
          }
          break;
      } // switch ( iReport )
      return ds.CHK_REG_APPLICATION_DATA;
    }

    /// <summary>
    /// Renders the report, one stream for each page. Mono's System.Drawing cannot write EMF, so the
    /// pages come as PNG images.
    /// </summary>
    public void Export(LocalReport report)
    {
      string deviceInfo = "<DeviceInfo><OutputFormat>PNG</OutputFormat><PageWidth>8.5in</PageWidth><PageHeight>11in</PageHeight></DeviceInfo>";
      Warning[] warnings;
      report.Render("Image", deviceInfo, CreateStream, out warnings);
    }

    private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
    {
      Stream stream = new MemoryStream();
      _streams.Add(stream);
      return stream;
    }

    /// <summary>
    /// Draws page CurrentPage over the whole sheet and moves to the next; HasMorePages says whether
    /// one follows.
    /// </summary>
    public void PrintPage(object sender, PrintPageEventArgs ev)
    {
      _streams[_iCurrentPage].Position = 0;
      using (Image page = Image.FromStream(_streams[_iCurrentPage]))
      {
        ev.Graphics.DrawImage(page, ev.PageBounds);
      }
      _iCurrentPage++;
      ev.HasMorePages = (_iCurrentPage < _streams.Count);
    }

    public void Dispose()
    {
      foreach (Stream stream in _streams)
      { stream.Close(); }
      _streams.Clear();
    }
  }
}
