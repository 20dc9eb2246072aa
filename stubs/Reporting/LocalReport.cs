// Stand-in for the report renderer Microsoft.Reporting.WinForms, with only the members that the program calls:
// LocalReport (ReportPath, DataSources, Render) and ReportDataSource(name, value).
// Render reads the .rdlc (its DataSet's name and fields, its body's text), takes the data source of that name
// and draws each of its rows as "FIELD: value" lines on text pages, saved as images in the device info's
// OutputFormat (PNG, BMP, JPEG, GIF or TIFF; Mono's System.Drawing writes no EMF).
// The text of every page is also added to $CHECKREG_RUN/report.log (default /tmp/checkreg), a form feed after each.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public sealed class Warning { }

    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class LocalReport
    {
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        // format "Image"; deviceInfo <DeviceInfo> with OutputFormat, PageWidth and PageHeight (in inches)
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            if (format != "Image") throw new NotSupportedException("Render format " + format);
            XElement info = XElement.Parse(deviceInfo);
            string output = (string)info.Element("OutputFormat") ?? "PNG";
            ImageFormat imageFormat = (ImageFormat)typeof(ImageFormat).GetProperty(output,
                BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase).GetValue(null);
            float width = Inches((string)info.Element("PageWidth") ?? "8.5in"), height = Inches((string)info.Element("PageHeight") ?? "11in");

            XElement rdl = XElement.Load(ReportPath);
            XElement dataSet = rdl.Descendants().First(e => e.Name.LocalName == "DataSet");
            string name = (string)dataSet.Attribute("Name");
            ReportDataSource source = DataSources.FirstOrDefault(d => d.Name == name);
            if (source == null) throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
            string[] fields = dataSet.Descendants().Where(e => e.Name.LocalName == "DataField").Select(e => e.Value).ToArray();
            string title = string.Join(" ", rdl.Descendants().Where(e => e.Name.LocalName == "Body").Descendants()
                .Where(e => e.Name.LocalName == "Value" && !e.Value.StartsWith("=")).Select(e => e.Value));

            List<string> lines = new List<string>();
            foreach (DataRow row in ((DataTable)source.Value).Rows)
            {
                foreach (string field in fields) lines.Add(field + ": " + row[field]);
                lines.Add("");
            }

            // 100 dots an inch, 12 point monospaced lines, half-inch margins
            const int dpi = 100, margin = 50, lineHeight = 20;
            int w = (int)(width * dpi), h = (int)(height * dpi);
            int perPage = (h - 2 * margin) / lineHeight - 2;
            int pages = Math.Max(1, (lines.Count + perPage - 1) / perPage);
            string log = Path.Combine(Environment.GetEnvironmentVariable("CHECKREG_RUN") ?? "/tmp/checkreg", "report.log");
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            using (Font font = new Font(FontFamily.GenericMonospace, 12))
                for (int p = 0; p < pages; p++)
                {
                    List<string> page = new List<string> { title + "   page " + (p + 1) + " of " + pages, "" };
                    page.AddRange(lines.Skip(p * perPage).Take(perPage));
                    using (Bitmap bmp = new Bitmap(w, h))
                    {
                        bmp.SetResolution(dpi, dpi);
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            for (int i = 0; i < page.Count; i++) g.DrawString(page[i], font, Brushes.Black, margin, margin + i * lineHeight);
                        }
                        bmp.Save(createStream("page" + (p + 1), output.ToLowerInvariant(), null, "image/" + output.ToLowerInvariant(), false), imageFormat);
                    }
                    File.AppendAllText(log, string.Join("\n", page) + "\n\f\n");
                }
            warnings = new Warning[0];
        }

        static float Inches(string size)
        {
            return float.Parse(size.Replace("in", ""), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
