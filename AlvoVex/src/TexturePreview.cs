using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AlvoVex
{
    // Shows a texture's top level, decoded by Pfim from the texture written in its own format.
    internal class TexturePreview : Form
    {
        internal PictureBox pbxImage;

        public TexturePreview(Homeworld2.HOD.Texture texture)
        {
            Bitmap bitmap;
            using (var stream = new MemoryStream())
            {
                texture.Write(stream);
                stream.Position = 0;
                using (var image = Pfim.Pfim.FromStream(stream))
                {
                    bool alpha = image.Format == Pfim.ImageFormat.Rgba32;
                    bitmap = new Bitmap(image.Width, image.Height, alpha ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb);
                    var data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                    for (int y = 0; y < image.Height; y++)
                        Marshal.Copy(image.Data, y * image.Stride, data.Scan0 + y * data.Stride, image.Width * (alpha ? 4 : 3));
                    bitmap.UnlockBits(data);
                }
            }

            Text = "Preview - " + texture.Name;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new Size(256, 256);
            Controls.Add(pbxImage = new PictureBox { Dock = DockStyle.Fill, Image = bitmap, SizeMode = PictureBoxSizeMode.Zoom });
        }
    }
}
