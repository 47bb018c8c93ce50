// Stand-in for the FastReport engine behind the nursing station's fr3printf: no .frx template is
// read; it previews and prints the tables it is given, as plain grids, titled by the template name.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.Fr3printf
{
    public class fr3printf : Form
    {
        private readonly string title;
        private readonly DataTable[] tables;
        private int table, row;

        public PrintDocument Document { get; private set; }

        public fr3printf(string template, DataTable data1, DataTable data2)
        {
            title = Path.GetFileNameWithoutExtension(template);
            tables = new[] { data1, data2 };
            Text = title;
            Width = 900;
            Height = 700;
            Document = new PrintDocument { DocumentName = title };
            Document.BeginPrint += (s, e) => { table = 0; row = 0; };
            Document.PrintPage += PrintPage;
            Button print = new Button { Text = "打印", Dock = DockStyle.Top };
            // Mono's preview leaves its preview controller on the document: print through the printer's.
            print.Click += (s, e) =>
            {
                Document.PrintController = new StandardPrintController();
                Document.Print();
            };
            Controls.Add(new PrintPreviewControl { Document = Document, Dock = DockStyle.Fill });
            Controls.Add(print);
        }

        // Each table as a grid of its columns, each row as high as its tallest cell, as many rows a
        // page as fit. Drawn in points (the margins are in hundredths of an inch): on Mono's printer
        // graphics text is placed in points whatever the page unit.
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Point;
            RectangleF m = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
            {
                float x0 = m.Left, y = m.Top, h = font.GetHeight(e.Graphics) + 4;
                e.Graphics.DrawString(title, new Font(font, FontStyle.Bold), Brushes.Black, x0, y);
                y += 2 * h;
                for (; table < tables.Length; table++, row = 0)
                {
                    DataTable t = tables[table];
                    if (t == null || t.Columns.Count == 0) continue;
                    float w = m.Width / t.Columns.Count;
                    for (; row < t.Rows.Count; row++)
                    {
                        float rh = h;
                        for (int c = 0; c < t.Columns.Count; c++)
                            rh = Math.Max(rh, e.Graphics.MeasureString(Convert.ToString(t.Rows[row][c]), font, (int)w).Height + 4);
                        if (y + rh > m.Bottom)
                        {
                            e.HasMorePages = true;
                            return;
                        }
                        for (int c = 0; c < t.Columns.Count; c++)
                        {
                            RectangleF cell = new RectangleF(x0 + c * w, y, w, rh);
                            e.Graphics.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                            e.Graphics.DrawString(Convert.ToString(t.Rows[row][c]), font, Brushes.Black, cell);
                        }
                        y += rh;
                    }
                    y += h;
                }
            }
        }
    }
}
