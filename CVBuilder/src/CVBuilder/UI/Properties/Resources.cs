using System.Drawing;

namespace CVBuilder.UI.Properties
{
    /// <summary>
    /// The program's images. The empty photo is a blank placeholder drawn in code.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap lansanoEmpty
        {
            get
            {
                Bitmap bitmap = new Bitmap(149, 161);
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                }
                return bitmap;
            }
        }
    }
}
