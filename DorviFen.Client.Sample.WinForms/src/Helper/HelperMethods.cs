/*
 * Converts GDI+ images to and from Base64 text and byte arrays through in-memory streams, and asks
 * the user to confirm a delete. The encoding methods dispose their stream, while the decoding
 * methods leave their stream alive for the image they return.
 */
namespace DorviFen.Client.Sample.WinForms.Helper
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Imaging;
    public static class HelperMethods
    {
        /// <summary>
        /// The format chooses the encoder, and ToArray copies the stream's bytes so the result is
        /// still usable after the stream is disposed.
        /// </summary>
        public static string ImageToBase64(Image image, ImageFormat format)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, format);

                byte[] imageBytes = stream.ToArray();

                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }

        public static Image Base64ToImage(string base64String)
        {
            // Throws FormatException when the text is not valid Base64; Image.FromStream then
            // throws ArgumentException if the bytes are not an image format it can read.
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            return image;
        }

        public static byte[] ImageToByteArray(Image image, ImageFormat format)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, format);
                return stream.ToArray();
            }
        }

        public static Image ByteArrayToImage(byte[] imageBytes)
        {
            // As in Base64ToImage, the stream is left open because GDI+ reads from it for the
            // image's whole lifetime.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            return image;
        }

        /// <summary>
        /// Returns true only when the user picks Yes; any other dialog result counts as declining.
        /// </summary>
        public static bool ConfirmDelete()
        {
            return MessageBox.Show("Are you sure you want to delete?", "Confirm delete",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
