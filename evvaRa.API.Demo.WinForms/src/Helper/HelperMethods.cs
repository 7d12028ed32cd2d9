using System;
using System.Drawing;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Helper
{
    public static class HelperMethods
    {
        /// <summary>
        /// Converts image to base64 string
        /// </summary>
        /// <param name="image"> Image to be converted </param>
        /// <param name="format"> Image format i.e. Jpeg </param>
        public static String ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            // Disposing the stream is fine here because ToArray returns a copy of its contents.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {

                // Convert Image to byte[]
                image.Save(ms, format);
                byte[] imageBytes = ms.ToArray();

                // Convert byte[] to Base64 String
                string base64String = Convert.ToBase64String(imageBytes);
                return base64String;
            }
        }

        /// <summary>
        /// Converts Base64 string to Image
        /// </summary>
        /// <param name="base64String"> Base64 string form of image </param>
        public static Image Base64ToImage(String base64String)
        {
            // Throws FormatException when the text is not valid Base64.
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // This stream is not disposed, because an Image created by FromStream keeps reading
            // its stream while the image is in use.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            // Passing true applies the colour management data embedded in the image.
            Image image = Image.FromStream(ms, true);
            return image;
        }

        /// <summary>
        /// Converts image to byte array
        /// </summary>
        /// <param name="image"> Image to be converted to byte[] </param>
        /// <param name="format"> Image format i.e. Jpeg </param>
        public static byte[] ImageToByteArray(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                image.Save(ms, format);
                // ToArray copies everything written, regardless of the stream's current position.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Converts byte[] to Image
        /// </summary>
        /// <param name="imageBytes"> Array byte form of an image </param>
        public static Image ByteArrayToImage(byte[] imageBytes)
        {
            // Like Base64ToImage, the stream stays open for as long as the image is in use.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(imageBytes, 0, imageBytes.Length);
            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            return image;
        }

        /// <summary>
        /// Display a confirmation box asking for user input before deletion
        /// </summary>
        /// <returns> True if Yes is clicked, False if No is clicked </returns>
        public static Boolean ConfirmDelete()
        {
            // Any result other than Yes returns false.
            return (MessageBox.Show("Are you sure you want to delete?", "Confirm delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }
    }
}
