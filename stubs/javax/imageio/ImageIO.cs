// Stand-in for javax.imageio.ImageIO: read(InputStream), decoding the image with System.Drawing.
namespace javax.imageio
{
    public sealed class ImageIO : java.lang.Object
    {
        // The image in the stream, or null when it holds no image System.Drawing can decode.
        public static java.awt.image.BufferedImage read(java.io.InputStream input)
        {
            global::System.IO.MemoryStream bytes = new global::System.IO.MemoryStream();
            byte[] buffer = new byte[8192];
            for (int n; (n = input.read(buffer, 0, buffer.Length)) > 0;) bytes.Write(buffer, 0, n);
            bytes.Position = 0;
            global::System.Drawing.Bitmap bitmap = java.awt.Image.load(bytes);
            return bitmap == null ? null : new java.awt.image.BufferedImage(bitmap);
        }

        // The image in the file, read through a stream that is closed again.
        public static java.awt.image.BufferedImage read(java.io.File input)
        {
            java.io.FileInputStream stream = new java.io.FileInputStream(input);
            try { return read(stream); } finally { stream.close(); }
        }
    }
}
