/*
 * Converts between millimetres and device units through two static scale factors that every caller
 * shares, and supplies image and formatting helpers for printing. The static constructor seeds the
 * factors from screen DPI as pixels per millimetre. CorectScale overwrites them from a paper size,
 * and each conversion afterwards uses those values until the next call, whoever makes it. The
 * remaining methods are independent: Roman numerals, a grayscale copy of an image, a proportional
 * resize, and mapping grid cell alignment to string alignment.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

namespace RalvaVia.Printing
{
public class PrintingTools 
{
        /// <summary>
        /// Dividing dots per inch by this gives dots per millimetre.
        /// </summary>
        private  const  double MM_PER_INCH = 25.4;
        /// <summary>
        /// These are device units per millimetre for each axis and are read by every
        /// ConvertTo/ConvertPixel method. They stay NaN only until the static constructor runs.
        /// </summary>
        static double wspułczynnik_X_DPItoMM = double.NaN,
                      wspułczynnik_Y_DPItoMM = double.NaN;

        static PrintingTools() 
        {
            // A null window handle gives the Graphics of the whole screen.
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                // For example, 96 DPI / 25.4 gives about 3.78 pixels per millimetre, so 10 mm
                // converts to 38 pixels.
                wspułczynnik_X_DPItoMM = g.DpiX /MM_PER_INCH;
                wspułczynnik_Y_DPItoMM = g.DpiY /MM_PER_INCH;
            }
        }
        internal static  void CorectScale(Graphics gg, System.Drawing.Printing.PaperSize page) 
        {
            CorectScale(gg, page, false);
        }
        /// <summary>
        /// This replaces the screen factors with page units per millimetre. For an A4 page of 827
        /// by 1169 hundredths of an inch, X becomes 827 / 210 ≈ 3.94. A Letter page of 850 by 1100
        /// gives Width 215.9 mm and 850 / 215.9 ≈ 3.94 as well. If a non-A4 page reports a zero
        /// size, the factor is 0/0 = NaN, and later integer conversions throw OverflowException.
        /// </summary>
        internal static void CorectScale(Graphics gg, System.Drawing.Printing.PaperSize page,bool landscape) 
        {
            float Width= 0, Height =0;
            // A4 has its size in millimetres; any other paper kind takes it from the page, whose
            // hundredths of an inch are 0.254 mm each.
            switch (page.Kind) 
            {
                case System.Drawing.Printing.PaperKind.A4:
                    Width  =210.0F;
                    Height =297.0F;
                    break;
                default:
                    Width  = page.Width * 0.254F;
                    Height = page.Height * 0.254F;
                    break;
            }
            // The millimetre sizes are not swapped, so each ratio still pairs a page dimension
            // with its own length. Only the axis each ratio feeds changes: the page height drives
            // X in landscape.
            if(landscape) 
            {
                wspułczynnik_X_DPItoMM = page.Height /Height;
                wspułczynnik_Y_DPItoMM = page.Width  /Width;    
            } 
            else 
            {
                wspułczynnik_X_DPItoMM = page.Width /Width;
                wspułczynnik_Y_DPItoMM = page.Height /Height;
            }
        }
        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer, with halves going to the even value (2.5
        /// gives 2). With 3.78 units/mm, 10 mm gives 37.8, which rounds to 38.
        /// </summary>
        internal static int ConvertToPixelX(int valueIn_mm) { return Convert.ToInt32(valueIn_mm * wspułczynnik_X_DPItoMM); }
        internal static int ConvertToPixelY(int valueIn_mm) { return Convert.ToInt32(valueIn_mm * wspułczynnik_Y_DPItoMM); }
        internal static int ConvertToPixelX(double valueIn_mm) { return Convert.ToInt32(valueIn_mm * wspułczynnik_X_DPItoMM); }
        internal static int ConvertToPixelY(double valueIn_mm) { return Convert.ToInt32(valueIn_mm * wspułczynnik_Y_DPItoMM); }
        internal static int ConvertToPixelX(decimal valueIn_mm) { return Convert.ToInt32(Decimal.ToDouble(valueIn_mm) * wspułczynnik_X_DPItoMM); }
        internal static int ConvertToPixelY(decimal valueIn_mm) { return Convert.ToInt32(Decimal.ToDouble(valueIn_mm) * wspułczynnik_Y_DPItoMM); }

        /// <summary>
        /// These float variants keep the fraction instead of rounding, which suits positions drawn
        /// with float coordinates.
        /// </summary>
        internal static float ConvertToPixelXf(int valueIn_mm) { return Convert.ToSingle(valueIn_mm * wspułczynnik_X_DPItoMM); }
        internal static float ConvertToPixelYf(int valueIn_mm) { return Convert.ToSingle(valueIn_mm * wspułczynnik_Y_DPItoMM); }
        internal static float ConvertToPixelXf(double valueIn_mm) { return Convert.ToSingle(valueIn_mm * wspułczynnik_X_DPItoMM); }
        internal static float ConvertToPixelYf(double valueIn_mm) { return Convert.ToSingle(valueIn_mm * wspułczynnik_Y_DPItoMM); }
        internal static float ConvertToPixelXf(decimal valueIn_mm) { return Convert.ToSingle(Decimal.ToDouble(valueIn_mm) * wspułczynnik_X_DPItoMM); }
        internal static float ConvertToPixelYf(decimal valueIn_mm) { return Convert.ToSingle(Decimal.ToDouble(valueIn_mm) * wspułczynnik_Y_DPItoMM); }


        /// <summary>
        /// These are the inverse: they divide by the factor and round to whole millimetres. A pixel
        /// value that came from ConvertToPixel may come back off by one millimetre.
        /// </summary>
        internal static int ConvertPixelXToMM(int valueInPixel) { return Convert.ToInt32(valueInPixel / wspułczynnik_X_DPItoMM); }
        internal static int ConvertPixelYToMM(int valueInPixel) { return Convert.ToInt32(valueInPixel / wspułczynnik_Y_DPItoMM); }
        internal static int ConvertPixelXToMM(double valueInPixel) { return Convert.ToInt32(valueInPixel / wspułczynnik_X_DPItoMM); }
        internal static int ConvertPixelYToMM(double valueInPixel) { return Convert.ToInt32(valueInPixel / wspułczynnik_Y_DPItoMM); }



        /// <summary>
        /// Builds the numeral place by place: thousands, hundreds, tens, then units. The table row
        /// is the digit minus one and the column is the place. Tracing 1994: 1 → "M", 9 → "CM", 9 →
        /// "XC", 4 → "IV", giving "MCMXCIV". Zero yields "", and so does any negative value,
        /// because no digit is then above zero.
        /// </summary>
        internal static string ToRomaValueString(int value)
        {
            if (value > 3000) return "";
            // The empty entries in the thousands column are never read, because values above 3000
            // return early.
            string[,] romaArray = 
            {
                { "M",  "C" , "X" , "I" },
                { "MM", "CC", "XX", "II" },
                { "MMM","CCC", "XXX", "III" },
                { "","CD" , "XL" ,"IV" },
                { "", "D" , "L", "V" },
                { "","DC", "LX", "VI" },
                { "","DCC", "LXX", "VII" },         
                { "", "DCCC" ,"LXXX", "VIII" },
                { "","CM", "XC", "IX" },
            };
            StringBuilder rsb = new StringBuilder(15);

            for (int i = 0; i < 4; i++)
            {
                // The mask is 1000, 100, 10, then 1. Each pass takes that place's digit and
                // subtracts it out of value.
                int mask = (int)Math.Pow(10, 3-i);
                int mod_result = value / mask;
                value -= (mod_result * mask);
                if (mod_result > 0)
                    rsb.Append( romaArray[mod_result-1,i]);
            }
            return rsb.ToString();
        }
        /// <summary>
        /// Draws the image through a colour matrix so that each output R, G and B equals 0.3R +
        /// 0.59G + 0.11B, with alpha kept. The result is a new bitmap of the same size that the
        /// caller must dispose.
        /// </summary>
        public static Bitmap MakeColorImageToGrayscale(Bitmap original) 
        {                        
            Bitmap output = new Bitmap(original.Width,original.Height);
            Graphics g2 = Graphics.FromImage(output);
            
            // Rows are the input channels R, G, B, A and a constant term; columns are the output
            // channels. Identical columns for R, G and B make every pixel grey.
            float[][] diagonalMatrixArray = {
                                               new float[]{0.3f, 0.3f, 0.3f, 0f, 0f },                                                
                                               new float[]{0.59f, 0.59f, 0.59f, 0f, 0f },                                                
                                               new float[]{0.11f, 0.11f, 0.11f, 0f, 0f },                                                
                                               new float[]{0f, 0f, 0f, 1, 0f},                                                
                                               new float[]{0f, 0f, 0f, 0f, 1}};        
            ColorMatrix DiagonalMatrix = new ColorMatrix(diagonalMatrixArray);
                        
            ImageAttributes attributes = new ImageAttributes();            
            attributes.SetColorMatrix(DiagonalMatrix);            
            
            g2.DrawImage(original, new System.Drawing.Rectangle(0, 0, original.Width, original.Height),
                        0, 0, original.Width, original.Height, System.Drawing.GraphicsUnit.Pixel, attributes);
            
            attributes.Dispose();
            g2.Dispose();

            return output;
        }
        public static Image ConvertToGrayscale(Image original)
        {

            // The copy makes any Image usable as the Bitmap that MakeColorImageToGrayscale takes,
            // and leaves the original untouched.
            Bitmap bitmap = new Bitmap(original);
            // The intermediate copy is released once the grey result is made from it.
            Bitmap grey = MakeColorImageToGrayscale(bitmap);
            bitmap.Dispose();
            
return grey;
        }

        /// <summary>
        /// Uses the smaller of the two scale ratios so the result fits inside size with its aspect
        /// kept; it can enlarge as well as shrink. Example: 400x200 into 100x100 gives ratios 0.25
        /// and 0.5, so 0.25 is used and the result is 100x50. The sizes are truncated, so a side
        /// that comes out as 0 makes the Bitmap constructor throw.
        /// </summary>
        public static Image ResizeProportionalImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap bmPhoto = new Bitmap(destWidth, destHeight);
            
            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.InterpolationMode =
                    System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            grPhoto.DrawImage(imgToResize,
                0, 0,
                destWidth,
                destHeight);
            grPhoto.Dispose();

            return (Image)bmPhoto;
        }

        /// <summary>
        /// The three Left variants map to Near and the three Right variants to Far. Everything
        /// else, including the centre variants and NotSet, maps to Center.
        /// </summary>
        public static StringAlignment ConvertAlignment(DataGridViewContentAlignment wyrownanie) 
        {
            switch (wyrownanie) 
            {
                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft: return StringAlignment.Near;
                case DataGridViewContentAlignment.BottomRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.TopRight: return StringAlignment.Far;
                default: return StringAlignment.Center;                
            }
        }
}
}
