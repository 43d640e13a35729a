/*
 * Renders text into a barcode image using ZXing's BarcodeWriter, returned as a System.Drawing
 * Image for display. CreateBarCode makes a fixed-size one-dimensional code, and CreateQuickMark
 * makes a square two-dimensional one. Each call builds its own writer and options, so no state is
 * shared between calls.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using ZXing;
using ZXing.Common;
namespace SoldeNia
{
    class CreteTMCode
    {
        /// <summary>
        /// 生成条码
        /// </summary>
        /// <param name="Contents">条码内容</param>
        /// <returns></returns>
        public Image CreateBarCode(string Contents)
        {
            Regex regex = new Regex("^[0-9]{12}$");           
            EncodingOptions options = null;
            BarcodeWriter writer = null;          
            Bitmap img;
            Image _image;//用于返回Bitmap

            options = new EncodingOptions { Width = 363, Height = 150 };
            writer = new BarcodeWriter();
            // The content is always encoded as CODE_39 at a fixed 363 by 150 size.
            writer.Format = BarcodeFormat.CODE_39;
            writer.Options = options;
            img = writer.Write(Contents);

            _image = img;
            return _image;
        }

        /// <summary>
        /// 生成二维码
        /// </summary>
        /// <param name="Contents">二维码内容</param>
        /// <returns></returns>
        public Image CreateQuickMark(string Contents, bool bTwoCode=true)
        {
            EncodingOptions options = null;
            BarcodeWriter writer = null;
            Bitmap img;
            Image _image;//用于返回Bitmap

            // The QR options set UTF-8 with ECI disabled so that non-ASCII content such as Chinese
            // text can be encoded, and they fix a 200 by 200 size.
            options = new ZXing.QrCode.QrCodeEncodingOptions
            {
                DisableECI = true,
                CharacterSet = "UTF-8",
                Width = 200,
                Height = 200,                
            };

            writer = new BarcodeWriter();
            // Passing true, the default, gives a QR code; passing false gives PDF_417, drawn with
            // the same options.
            writer.Format= (bTwoCode) ? BarcodeFormat.QR_CODE:BarcodeFormat.PDF_417;
            writer.Options = options;
            img = writer.Write(Contents);

            _image = img;
            return _image;
        }
    }
}
