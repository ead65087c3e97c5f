using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NLog;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Help window for one PDF next to the exe (TIMEKEEPER.pdf, SMART-F1.pdf, FA-1000.pdf), titled
    /// with the ribbon button's text. Shown by FormMain and by TimeKeeper's MDIParent and FormMain. Each
    /// page is drawn as a sheet of its size with its text and images, one below the other.
    /// </summary>
    public partial class FormHelp : Form
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public FormHelp(string pdfPath, string title)
        {
            InitializeComponent();
            this.Text = title;

            try
            {
                using (PdfDocument doc = PdfDocument.Open(File.ReadAllBytes(pdfPath)))
                {
                    foreach (Page page in doc.GetPages())
                    {
                        PictureBox pb = new PictureBox();
                        pb.SizeMode = PictureBoxSizeMode.AutoSize;
                        pb.Image = drawPage(page);
                        flpPages.Controls.Add(pb);
                    }
                    lbStatus.Text = string.Format("{0} - {1}쪽", Path.GetFileName(pdfPath.Replace('\\', '/')), doc.NumberOfPages);
                }
            }
            catch (Exception err)
            {
                logger.Error(err.StackTrace + Environment.NewLine + err.Message + Environment.NewLine + err.Source);
                lbStatus.Text = "도움말 파일을 열 수 없습니다: " + pdfPath;
            }
        }

        /// <summary>
        /// One point of the page is one pixel; PDF coordinates start at the bottom left.
        /// </summary>
        private static Bitmap drawPage(Page page)
        {
            Bitmap bmp = new Bitmap((int)page.Width, (int)page.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Gray, 0, 0, bmp.Width - 1, bmp.Height - 1);

                foreach (IPdfImage image in page.GetImages())
                {
                    byte[] data;
                    if (!image.TryGetPng(out data))
                        data = image.RawBytes.ToArray();
                    try
                    {
                        using (MemoryStream ms = new MemoryStream(data))
                        using (Image img = Image.FromStream(ms))
                            g.DrawImage(img, (float)image.Bounds.Left, (float)(page.Height - image.Bounds.Top), (float)image.Bounds.Width, (float)image.Bounds.Height);
                    }
                    catch (ArgumentException)
                    {
                        // An image in a format System.Drawing cannot read is left out.
                    }
                }

                foreach (Letter letter in page.Letters)
                {
                    float size = (float)Math.Max(1, letter.PointSize);
                    using (Font font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
                        g.DrawString(letter.Value, font, Brushes.Black, (float)letter.StartBaseLine.X, (float)(page.Height - letter.StartBaseLine.Y) - size);
                }
            }
            return bmp;
        }
    }
}
