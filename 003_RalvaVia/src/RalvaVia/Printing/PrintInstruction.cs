using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Drawing = System.Drawing;
using System.Windows.Forms;

namespace RalvaVia.Printing
{
    /// <summary>
    /// W tej klasie znajdują się wszystkie statyczne metody, które są wykorzystane w metodzie Print.
    /// </summary>
    class PrintInstruction
    {

        //robocze zmienne wskiązniki znajdujące się na stronie wydruku
        internal static Drawing.Printing.PrintPageEventArgs printPageEvtArgs;
        //parametry wydruku 
        internal static PrintParameters printParameters;
        //Obszar wydruku
        internal static Drawing.RectangleF printArea;
        internal static int pageNumber = 0;

        //przekazuje informacje o korenkom i łączeniu tabel
        internal static ClassTableStyle staticTableStyle = new ClassTableStyle();

        private static int FootHeight = 10;
        private static Drawing.Font FooterFont = new Drawing.Font("Arial", 8f);

        internal static string trueChar = "☑";
        internal static string falseChar = "☐";

        static PrintInstruction()
        {
            OperatingSystem system = Environment.OSVersion;
            // Major version below 6 means an OS before Windows Vista, where the fonts may lack the
            // ballot box glyphs; plain filled and empty squares are used instead.
            if (system.Version.Major < 6)
            {
                trueChar = "■";
                falseChar = "□";
            }
        }

        /// <summary>
        /// Typ ramki
        /// </summary>
        internal enum BorderType { Empty, Soft, Normal, Telbetor3D }

        /// <summary>
        /// True while Mono prints a document on the printer rather than previewing it.
        /// </summary>
        internal static bool naDrukarce;

        /// <summary>
        /// Rysuje tekst w obszarze. A Mono difference: on a printer's page Mono places and sizes
        /// text in points (1/72 inch) where the page's units are 1/100 inch, and clips away text
        /// drawn in a layout rectangle; there the text is scaled back and drawn unclipped (the
        /// areas are measured to hold it).
        /// </summary>
        internal static void DrawString(string text, Drawing.Font font, Drawing.Brush brush, Drawing.RectangleF area, Drawing.StringFormat format)
        {
            if (!naDrukarce)
            {
                printPageEvtArgs.Graphics.DrawString(text, font, brush, area, format);
                return;
            }
            Drawing.StringFormat bezObcinania = new Drawing.StringFormat(format);
            bezObcinania.FormatFlags |= Drawing.StringFormatFlags.NoClip;
            Drawing.Drawing2D.GraphicsState stan = printPageEvtArgs.Graphics.Save();
            printPageEvtArgs.Graphics.ScaleTransform(72f / 100f, 72f / 100f);
            printPageEvtArgs.Graphics.DrawString(text, font, brush, area, bezObcinania);
            printPageEvtArgs.Graphics.Restore(stan);
        }

        /// <summary>
        /// Mierzy rozmiar tekstu przy rozdzielczosci 100 dpi
        /// </summary>
        internal static Drawing.SizeF TextSize(string text, Drawing.Font czcionka, Drawing.SizeF boxSize, Drawing.StringFormat format)
        {
            // Measures on a 100 dpi bitmap instead of the page Graphics so the result is the same
            // for preview and printer. Example: text measured here matches 1/100 inch page units.
            Drawing.Bitmap bitmap = new Drawing.Bitmap(10, 10);
            bitmap.SetResolution(100f, 100f);
            Drawing.Graphics graphics = Drawing.Graphics.FromImage(bitmap);
            Drawing.SizeF size = graphics.MeasureString(text, czcionka, boxSize, format);
            graphics.Dispose();
            bitmap.Dispose();
            return size;
        }

        /// <summary>
        /// Rysuje stopkę na dole strony
        /// </summary>
        /// <param name="preview">Czy wydruk jest podgladem</param>
        /// <param name="pageNumber">Numer strony</param>
        internal static void PrintFoot(bool preview, string pageNumber)
        {
            printArea = printPageEvtArgs.MarginBounds;
            // Reserves FootHeight at the bottom of the margin area. printArea is a shared field,
            // so this smaller height is also what EnoughSpaceToDrawRow checks against; the footer
            // must be drawn before the tables on a page.
            printArea.Height -= Printing.PrintingTools.ConvertToPixelY(FootHeight);
            if (!preview)
            {
                // On a real printer the Graphics origin is at the hard margin, not at the paper
                // edge, so the margin rectangle is shifted back by HardMarginX/Y; the preview
                // draws from the paper edge and needs no shift.
                printArea.Offset(-Convert.ToInt32(printParameters.printerSettings.DefaultPageSettings.HardMarginX), -Convert.ToInt32(printParameters.printerSettings.DefaultPageSettings.HardMarginY));
            }
            printPageEvtArgs.Graphics.DrawLine(new Drawing.Pen(Drawing.Color.DarkGray),
                                                printArea.X,
                                                printArea.Bottom,
                                                printArea.Right,
                                                printArea.Bottom);
            // Width 0 means no wrapping, so the page number is measured on one line and the
            // rectangle is exactly as wide as the number, right-aligned to the margin.
            var numberRectSize = printPageEvtArgs.Graphics.MeasureString(pageNumber, FooterFont, 0);
            Drawing.RectangleF numberRect = new Drawing.RectangleF(printArea.Right - numberRectSize.Width,
                                                                   printArea.Bottom, numberRectSize.Width, Printing.PrintingTools.ConvertToPixelY(FootHeight));
            Drawing.StringFormat numberFormat = new Drawing.StringFormat();
            numberFormat.Alignment = Drawing.StringAlignment.Far;
            DrawString(pageNumber, FooterFont, new Drawing.SolidBrush(Drawing.Color.Black), numberRect, numberFormat);
            numberRect = new Drawing.RectangleF(printArea.X,
                                                                   printArea.Bottom, printArea.Width - numberRectSize.Width - 20, Printing.PrintingTools.ConvertToPixelY(FootHeight));
            numberFormat.Alignment = Drawing.StringAlignment.Near;

            // Line breaks in the address are replaced with spaces so the footer stays on one line
            // in its single-line band.
            DrawString(Application.ProductName + " v" + Application.ProductVersion + " - " + Program.Lang.ReadString("Print", "RegisterFor", "RegisteFor") + " " + Registration.UserName + "; " +
                                                                                        Registration.Address.Replace("\n", " ") + "; " +
                                                                                        Registration.PhoneNumber + "; " +
                                                                                        Registration.Mail, FooterFont, new Drawing.SolidBrush(Drawing.Color.DarkGray), numberRect, numberFormat);
        }
        /// <summary>
        /// Rysuje ramkę o określonej ścieżce
        /// </summary>
        /// <param name="area">Obszar</param>
        /// <param name="style">Typ ramki</param>
        internal static void PrintBorder(Drawing.RectangleF area, PrintingStyle style)
        {

            Drawing.Color BorderColor = Drawing.Color.Black;
            //Rysuje ramkę
            switch (style.Border)
            {
                case BorderType.Empty:
                    break;
                case BorderType.Soft:
                    printPageEvtArgs.Graphics.DrawRectangle(new Drawing.Pen(BorderColor, 0.5f), area.X, area.Y, area.Width, area.Height);
                    break;
                case BorderType.Normal:
                    printPageEvtArgs.Graphics.DrawRectangle(new Drawing.Pen(BorderColor), area.X, area.Y, area.Width, area.Height);
                    break;
                case BorderType.Telbetor3D:
                    //Ramka obszaru z kilkoma efektami
                    int lineWidth = 6;

                    // The frame is shrunk by 6 first so the shadow, drawn after growing back by 3,
                    // stays within the original area.
                    area.Width -= lineWidth;
                    area.Height -= lineWidth;
                    //Efekt pierwszy na stronie
                    printPageEvtArgs.Graphics.DrawRectangle(new Drawing.Pen(BorderColor), area.X, area.Y, area.Width, area.Height);


                    //-- Światło dla efektu przestrzennego --
                    BorderColor = ControlPaint.Light(BorderColor, 1.5f);

                    area.Width += (lineWidth / 2);
                    area.Height += (lineWidth / 2);

                    // Shadow lines start 6 units in from the corner so the light strip does not
                    // overlap the top-left corner of the frame.
                    printPageEvtArgs.Graphics.DrawLine(new Drawing.Pen(BorderColor, 5), area.X + 6, area.Bottom, area.Right, area.Bottom);

                    printPageEvtArgs.Graphics.DrawLine(new Drawing.Pen(BorderColor, 5), area.Right, area.Y + 6, area.Right, area.Bottom);

                    break;

            }



        }
        internal static void PrintLineVertical(float x, float y, float height, BorderType borderType)
        {
            PrintLineVertical(x, y, height, borderType, Drawing.Color.Black);
        }

        internal static void PrintLineVertical(float x, float y, float height, BorderType borderType, System.Drawing.Color BorderColor)
        {
            PrintLine(new Drawing.RectangleF(x, y, 0, height), borderType,  BorderColor);
        }

        internal static void PrintLineHorizontal(float x, float y, float width, BorderType borderType)
        {
            PrintLineHorizontal(x, y, width, borderType, Drawing.Color.Black);
        }

        internal static void PrintLineHorizontal(float x, float y, float width, BorderType borderType, System.Drawing.Color BorderColor)
        {
            PrintLine(new Drawing.RectangleF(x, y, width, 0), borderType, BorderColor);
        }

        internal static void PrintLine(Drawing.RectangleF area, BorderType borderType, System.Drawing.Color BorderColor)
        {
            switch (borderType)
            {
                case BorderType.Empty:
                    break;
                case BorderType.Soft:
                    printPageEvtArgs.Graphics.DrawLine(new Drawing.Pen(BorderColor, 0.5f), area.X, area.Y, area.X + area.Width, area.Y + area.Height);
                    break;
                case BorderType.Normal:
                    printPageEvtArgs.Graphics.DrawLine(new Drawing.Pen(BorderColor), area.X, area.Y, area.X + area.Width, area.Y + area.Height);
                    break;
                case BorderType.Telbetor3D:
                    printPageEvtArgs.Graphics.DrawLine(new Drawing.Pen(BorderColor), area.X, area.Y, area.X + area.Width, area.Y + area.Height);
                    //Nie ma takiego efektu
                    break;

            }
        }

        internal static void RoundRectangle(System.Drawing.Pen pen, float x, float y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath rectPath = new System.Drawing.Drawing2D.GraphicsPath();
            // Straight sides run between the corner arcs; each arc takes a 2 * radius box in its
            // corner, with angles 270, 0, 90 and 180 going clockwise from the top right.
            rectPath.AddLine(x + radius, y, x + width - (radius * 2), y);
            rectPath.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            rectPath.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
            rectPath.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            rectPath.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
            rectPath.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            rectPath.AddLine(x, y + height - (radius * 2), x, y + radius);
            rectPath.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            rectPath.CloseFigure();
            printPageEvtArgs.Graphics.DrawPath(pen, rectPath);
            rectPath.Dispose();
        }


        /// <summary>
        /// Na podstawie wymiarów obszaru oraz podanych parametrów zwraca liczbe znaków
        /// </summary>
        /// <param name="maximumHeight">Maksymalna wysokość obszaru</param>
        /// <param name="parameters">Styl tekstu</param>
        /// <param name="border">rodzaj obramowania</param>
        /// <param name="customPadding">Margines wewnętrzny</param>
        /// <param name="characterCount">ilość znaków, która została wpisana w obszar</param>
        internal static void PrintTextCharacterCount(float maximumHeight, TextBlock parameters, BorderType border, float customPadding, out int characterCount)
        {
            float padding = customPadding;

            // Telbetor3D adds 10 to the padding on each side to clear its shadow; PrintText,
            // PrintTextHeight and PrintTextInBox use the same rule, so all must change together.
            if (border == BorderType.Telbetor3D)
                padding += 10;
            // Doubled because padding is taken from both sides. Example: customPadding 5 with a 3D
            // border gives (5 + 10) * 2 = 30 off width and height.
            padding *= 2;

            //Określanie miejsca startowego rysowania łańcucha
            Drawing.SizeF area = new Drawing.SizeF(parameters.width_pix, maximumHeight);
            area.Height -= padding;
            area.Width -= padding;
            int linesCount;

            //Pobiera ilość znaków w tekście
            printPageEvtArgs.Graphics.MeasureString(parameters.text, parameters.font, area, parameters.format, out characterCount, out linesCount);
        }

        /// <summary>
        /// Drukuje tekst na podanym obszarze, wyższość tekstu wynika z jego wielkości oraz minimalnej wysokości, która równa się temu, co w innych kolumnach
        /// </summary>
        /// <param name="startX">Rzeczywisty start w osi X</param>
        /// <param name="startY">Rzeczywisty start w osi Y</param>
        /// <param name="parameters">Kolejne części tekstu - każda częśc tekstu jest rysowana jedna pod druga</param>        
        /// <param name="style">Rodzaj obramowania</param>
        /// <param name="backgroundColor">Kolor tła</param>
        /// <param name="minimumHeight">Minimalna wspólna dla kolumny wysokośc wszytskich komąrek kolumny</param>
        /// <param name="customPadding">Dodatkowe padding tekstu w pixelach</param>
        /// <returns>Maksymalna wysokość kolumny</returns>
        internal static float PrintText(float startX, float startY, List<TextBlock> parameters, PrintingStyle style, Drawing.Color backgroundColor, float minimumHeight, float customPadding)
        {
            float padding = customPadding;

            if (style.Border == BorderType.Telbetor3D)
                padding += 10;
            //Określanie miejsca startowego rysowania łańcucha
            float y = startY + padding;

            float maxWidth = 0;

            startX += padding;

            //Rysuje kolejne fragmenty łańcucha
            for (int a = 0; a < parameters.Count; a++)
            {
                //Szerokość obszaru
                float width = parameters[a].width_pix - (padding * 2);
                if (width > maxWidth)
                    maxWidth = width;

                //Sprawdza wysokość obszaru
                float height = TextSize(parameters[a].text, parameters[a].font, new Drawing.SizeF(width, 0), parameters[a].format).Height;
                // minimumHeight applies per block only when there is a single block; with several
                // blocks it only applies to the whole cell below.
                if (parameters.Count == 1 && minimumHeight > height)
                    height = minimumHeight;

                //Rysuje łańcuch
                Drawing.RectangleF area = new Drawing.RectangleF(startX, y, width, height);
                Drawing.SolidBrush myBrush = new Drawing.SolidBrush(backgroundColor);
                printPageEvtArgs.Graphics.FillRectangle(myBrush, area);
                DrawString(parameters[a].text, parameters[a].font, new Drawing.SolidBrush(parameters[a].color), area, parameters[a].format);
                y += height;
            }
            // Adds the bottom padding; y already includes the top padding.
            float height2 = y - startY + padding;
            //Korekta wysokości komórki względem podanej wartości
            if (height2 < minimumHeight)
                height2 = minimumHeight;

            // Border spans the widest block plus padding on both sides, starting back at the
            // original startX.
            Drawing.RectangleF area2 = new Drawing.RectangleF(startX - padding, startY, maxWidth + (2 * padding), height2);

            //Rysuje ramkę
            PrintBorder(area2, style);
            // Returns the bottom Y of the cell, not its height, despite the documented return
            // value.
            return startY + height2;
        }

        /// <summary>
        /// Drukuje tekst na podanym obszarze o określonych parametrach
        /// </summary>
        /// <param name="startX">Rzeczywisty start w osi X</param>
        /// <param name="startY">Rzeczywisty start w osi Y</param>
        /// <param name="parametry">Parametry drukowania tekstu</param>        
        /// <param name="style">Rodzaj obramowania</param>
        /// <param name="backgroundColor">Kolor tła</param>
        /// <param name="minimumHeight">Minimalna wspólna dla kolumny wysokośc wszytskich komąrek kolumny</param>
        /// <param name="customPadding">Dodatkowe padding tekstu w pixelach</param>
        /// <returns>wysokość wiersza</returns>
        internal static float PrintText(float startX, float startY, TextBlock parametry, PrintingStyle style, Drawing.Color backgroundColor, float minimumHeight, float customPadding)
        {
            List<TextBlock> tekst = new List<TextBlock>();
            tekst.Add(parametry);
            return PrintText(startX, startY, tekst, style, backgroundColor, minimumHeight, customPadding);
        }

        /// <summary>
        /// Drukuje tekst na podanym obszarze, wyższość tekstu wynika z jego wielkości oraz minimalnej wysokości, która równa się temu, co w innych kolumnach
        /// </summary>
        /// <param name="startX">Rzeczywisty start w osi X</param>
        /// <param name="startY">Rzeczywisty start w osi Y</param>
        /// <param name="parameters">Parametry tekstu</param>                
        /// <param name="style">Rodzaj obramowania</param>
        /// <param name="minimumHeight">Minimalna wspólna dla kolumny wysokośc wszytskich komąrek kolumny</param>
        /// <param name="customPadding">Dodatkowe padding tekstu w pixelach</param>
        /// <returns>Maksymalna wysokość kolumny</returns>
        internal static float PrintText(float startX, float startY, List<TextBlock> parameters, PrintingStyle style, float minimumHeight, float customPadding)
        {
            return PrintText(startX, startY, parameters, style, Drawing.Color.White, minimumHeight, customPadding);
        }

        /// <summary>
        /// Pobiera wysokość tekstu na podstawie jego stylu, nie rysuje niczego
        /// </summary>
        /// <param name="startx">Rzeczywisty start w osi X</param>        
        /// <param name="parametry">Parametry tekstu</param>                
        /// <param name="style">Rodzaj obramowania</param>
        /// <param name="minimumHeight">Minimalna wspólna dla kolumny wysokośc wszytskich komąrek kolumny</param>
        /// <param name="customPadding">Dodatkowe padding tekstu w pixelach</param>
        /// <returns>Maksymalna wysokość kolumny</returns>
        internal static float PrintTextHeight(float startx, TextBlock parametry, PrintingStyle style, float minimumHeight, float customPadding)
        {
            float padding = customPadding;

            if (style.Border == BorderType.Telbetor3D)
                padding += 10;

            float maxWidth = 0;

            //Szerokość obszaru
            float width = parametry.width_pix - (padding * 2);
            if (width > maxWidth)
                maxWidth = width;


            float height = TextSize(parametry.text, parametry.font, new Drawing.SizeF(width, 0), parametry.format).Height;
            // Unlike PrintText, padding is added to the text height before the minimum is applied,
            // so this gives the full cell height.
            height += (padding * 2);

            if (minimumHeight > height)
                height = minimumHeight;

            return height;
        }

        /// <summary>
        /// Drukuje tekst na podanym obszarze o określonych parametrach
        /// </summary>
        /// <param name="startX">Rzeczywisty start w osi X</param>
        /// <param name="startY">Rzeczywisty start w osi Y</param>
        /// <param name="parametry">Parametry drukowania tekstu</param>        
        /// <param name="style">Rodzaj obramowania</param>
        /// <returns>wysokość wiersza</returns>
        internal static float PrintText(float startX, float startY, TextBlock parametry, PrintingStyle style, float minimumHeight, float customPadding)
        {
            List<TextBlock> tekst = new List<TextBlock>();
            tekst.Add(parametry);

            return PrintText(startX, startY, tekst, style, minimumHeight, customPadding);
        }

        /// <summary>
        /// Drukuje tekst na podanym obszarze o określonych parametrach
        /// </summary>
        /// <param name="startX">Rzeczywisty start w osi X</param>
        /// <param name="startY">Rzeczywisty start w osi Y</param>
        /// <param name="parametry">Parametry drukowania tekstu</param>        
        /// <param name="style">Rodzaj obramowania</param>        
        /// <returns>wysokość wiersza</returns>
        internal static float PrintTextInBox(float startX, float startY, TextBlock parametry, PrintingStyle style, float minimumHeight, float customPadding)
        {
            List<TextBlock> tekst = new List<TextBlock>();
            tekst.Add(parametry);

            // Delegates to PrintText, so the text is drawn with a white background and border, not
            // in a fixed box.
            return PrintText(startX, startY, tekst, style, minimumHeight, customPadding);
        }

        /// <summary>
        /// Drukuje tekst na podanym obszarze o określonych parametrach
        /// </summary>
        /// <param name="printArea">Obszar wydruku</param>
        /// <param name="textStyle">Parametry drukowania tekstu</param>        
        /// <param name="style">Rodzaj obramowania</param>        
        /// <returns>wysokość wiersza</returns>
        internal static float PrintTextInBox(Drawing.RectangleF printArea, TextBlock textStyle, PrintingStyle style, int padding)
        {
            //Kompensacja paddingu wewnętrznego analogicznie jak na rysunku
            if (style.Border == BorderType.Telbetor3D)
                padding += 10;
            //Przesunięcie o paddingi wewnętrzne
            printArea.Offset(padding, padding);
            printArea.Height -= (padding * 2);
            printArea.Width -= (padding * 2);
            //rysowanie łańcucha
            DrawString(textStyle.text, textStyle.font, new Drawing.SolidBrush(textStyle.color), printArea, textStyle.format);
            // Bottom of the inner area, which is padding above the outer rectangle's bottom.
            return printArea.Bottom;
        }

        /// <summary>
        /// Wypisuje podaną etykiete i wartość w odpowiednich pozycjach
        /// </summary>
        internal static float PrintLabelAndText(float startX, float startY, TextBlock label, TextBlock text, float maxWidth, PrintingStyle style, float minimumHeight)
        {
            //Pobiera wielkość etykiety
            Drawing.SizeF SizeLable = TextSize(label.text, label.font, new Drawing.SizeF(label.width_pix, 0), label.format);

            //Obszar wartości
            Drawing.SizeF SizeValue = TextSize(text.text, text.font, new Drawing.SizeF(maxWidth - SizeLable.Width, 0), text.format);

            Drawing.SizeF SizeRequired = new Drawing.SizeF(maxWidth, SizeLable.Height);
            if (SizeRequired.Height < SizeValue.Height)
                SizeRequired.Height = SizeValue.Height;

            #region Wypisywanie etykiety
            //Wypisywanie etykiety
            Drawing.RectangleF area;

            area = new Drawing.RectangleF(startX, startY, SizeLable.Width, SizeLable.Height);

            DrawString(label.text, label.font, new Drawing.SolidBrush(label.color), area, label.format);
            #endregion

            #region Wypisywanie wartości
            //Wypisuje wartośc
            area = new Drawing.RectangleF(startX + SizeLable.Width, startY, SizeValue.Width, SizeValue.Height);

            DrawString(text.text, text.font, new Drawing.SolidBrush(text.color), area, text.format);
            #endregion
            //Rysuje ramkę
            PrintBorder(new Drawing.RectangleF(startX, startY, SizeRequired.Width, SizeRequired.Height), style);
            return startY + SizeRequired.Height;
        }

        /// <summary>
        /// Wypisuje etykiete na wyspecyfikowanym w parametrach miejscu
        /// </summary>        
        internal static float PrintLabel(float startX, float startY, TextBlock label, PrintingStyle style, float minimumHeight)
        {
            return PrintLabel(startX, startY, label, style, minimumHeight, Drawing.Color.White);

        }

        internal static float PrintLabel(float startX, float startY, TextBlock label, PrintingStyle style, float minimumHeight, Drawing.Color backColor)
        {
            //Pobiera wielkość etykiety
            Drawing.SizeF SizeLable = new Drawing.SizeF(TextSize(label.text, label.font, new Drawing.SizeF(label.width_pix, 0), label.format));

            // The label always takes its full configured width, not the measured one, so labels in
            // a column line up.
            SizeLable.Width = label.width_pix;
            if (SizeLable.Height < minimumHeight)
                SizeLable.Height = minimumHeight;

            //Rysuje pole oraz etykietę

            Drawing.RectangleF area = new Drawing.RectangleF(startX, startY, SizeLable.Width, SizeLable.Height);
            printPageEvtArgs.Graphics.FillRectangle(new Drawing.SolidBrush(backColor), area);
            DrawString(label.text, label.font, new Drawing.SolidBrush(label.color), area, label.format);
            PrintBorder(new Drawing.RectangleF(startX, startY, SizeLable.Width, SizeLable.Height), style);
            return startY + SizeLable.Height;

        }

        /// <summary>
        /// Rysuje pole wyboru z dodatkowym polem tekstowym
        /// </summary>        
        internal static float PrintCheckBox(float startX, float startY, TextBlock text, bool BoxChecked, float maxWidth, PrintingStyle style, float minimumHeight, bool firstBox, bool secendElementToRight, float secendElementOffset)
        {
            //Pobiera wielkość etykiety
            Drawing.SizeF SizeBox = TextSize(trueChar, text.font, new Drawing.SizeF(0, 0), text.format);

            //Obszar wartości
            Drawing.SizeF SizeValue = TextSize(text.text, text.font, new Drawing.SizeF(maxWidth - SizeBox.Width, 0), text.format);

            Drawing.SizeF SizeRequired = new Drawing.SizeF(maxWidth, SizeValue.Height);
            if (SizeRequired.Height < SizeBox.Height)
                SizeRequired.Height = SizeBox.Height;
            if (minimumHeight > SizeRequired.Height)
                SizeRequired.Height = minimumHeight;

            SizeBox.Height = SizeRequired.Height;
            SizeValue.Height = SizeRequired.Height;

            //wyśrodkowuje tekst
            text.format.LineAlignment = Drawing.StringAlignment.Center;

            Drawing.RectangleF area = new Drawing.RectangleF();
            // Two passes: the first draws whichever element comes first, the second positions the
            // other element relative to the first or to the right edge.
            for (int a = 1; a <= 2; a++) //Dwa etapy - trzeba dopasować wysokości
            {

                string textToPrint;
                Drawing.SizeF SizeRequest;

                // firstBox true puts the box first and the text second; false reverses the order.
                if ((a == 1 && firstBox != false) || (a == 2 && firstBox == false))
                {
                    if (BoxChecked)
                        textToPrint = trueChar;
                    else
                        textToPrint = falseChar;
                    SizeRequest = SizeBox;
                }
                else
                {
                    textToPrint = text.text;
                    SizeRequest = SizeValue;
                }

                if (a == 1)
                {
                    area = new Drawing.RectangleF(startX, startY, SizeRequest.Width, SizeRequest.Height);
                }
                else
                {
                    if (secendElementToRight == true)
                    {
                        area = new Drawing.RectangleF(startX + maxWidth - SizeRequest.Width, startY, SizeRequest.Width, SizeRequest.Height);
                        // Also changes the caller's format alignment, which persists after the
                        // call.
                        text.format.Alignment = Drawing.StringAlignment.Far;
                    }
                    else
                    {
                        // area.Right is the right edge of the first element from pass one.
                        area = new Drawing.RectangleF(area.Right + secendElementOffset, startY, SizeRequest.Width, SizeRequest.Height);
                        text.format.Alignment = Drawing.StringAlignment.Near;
                    }
                }

                DrawString(textToPrint, text.font, new Drawing.SolidBrush(text.color), area, text.format);
            }

            PrintBorder(new Drawing.RectangleF(startX, startY, SizeRequired.Width, SizeRequired.Height), style);
            return startY + SizeRequired.Height;
        }

        private static Drawing.Image byteArrayToImage(byte[] byteArray)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            Drawing.Image image = null;
            try
            {
                stream.Write(byteArray, 0, byteArray.Length);
                // The Bitmap is built on the stream, which is then closed; GDI+ expects the stream
                // to stay open for the bitmap's lifetime, so later use of the image may fail.
                image = new Drawing.Bitmap(stream);
            }
            finally
            {
                stream.Close();
            }
            return image;
        }

        /// <summary>
        /// Drukuje zestawienie tabeli
        /// </summary>
        internal static float PrintStaticZestawienieTableMultiPage(DataTable dataTable, float startX, float startY, float Width, float minimumRowHeight, int startWithRow, out int lastRow)
        {
            //Utworzenie stylu z danych zawartych w DataRow'ach

            List<TableColumn> row = new List<TableColumn>();

            foreach (DataColumn item in dataTable.Columns)
            {
                TableColumn column = new TableColumn();
                column.Name = item.ColumnName;

                //Ustawienie wyrównania kolumn
                if (row.Count == 0)
                {
                    //pierwsza kolumna jest z prawej
                    column.MinimumWidth = 100;
                    column.Alignment = Drawing.StringAlignment.Near;
                }
                else
                {
                    column.MinimumWidth = 25;
                    column.Alignment = Drawing.StringAlignment.Center;
                }
                row.Add(column);
            }
            PrintingStyle style = new PrintingStyle();
            style.BorderColor = Drawing.Color.White;

            return PrintStaticTable(row, dataTable, startX, startY, Width, minimumRowHeight, startWithRow, out lastRow, style, true);
        }

        /// <summary>
        /// Drukuje zestawienie towarów w fakturze
        /// </summary>
        internal static float PrintFakturaTowaryTable(DataTable dataTable, float startX, float startY, float Width)
        {
            //Utworzenie stylu z danych zawartych w DataRow'ach

            List<TableColumn> row = new List<TableColumn>();

            foreach (DataColumn item in dataTable.Columns)
            {
                TableColumn column = new TableColumn();
                column.Name = item.ColumnName;

                //Ustawienie wyrównania kolumn
                if (row.Count == 1)
                {
                    //pierwsza kolumna jest z prawej
                    column.MinimumWidth = 100;
                    column.Alignment = Drawing.StringAlignment.Near;
                }
                else
                {
                    column.MinimumWidth = 25;
                    column.Alignment = Drawing.StringAlignment.Center;
                }
                row.Add(column);
            }
            PrintingStyle style = new PrintingStyle();
            style.BorderColor = Drawing.Color.Black;
            style.BackgroundColor = Drawing.Color.LightGray;
            // A new ClassTableStyle is created so the header uses the plain table font, not the
            // static style's header font.
            style.tableHeaderFont = new ClassTableStyle().tableFont;

            int lastRow = 1;

            return PrintStaticTable(row, dataTable, startX, startY, Width, 1f, 0, out lastRow, style, true);
        }

        /// <summary>
        /// Drukuje taką wysokości jak inne wiersze w tabeli
        /// </summary>
        internal static float PrintFakturaSumaTable(DataTable dataTable, float startX, float startY, float Width)
        {
            //Utworzenie stylu z danych zawartych w DataRow'ach

            List<TableColumn> row = new List<TableColumn>();

            foreach (DataColumn item in dataTable.Columns)
            {
                TableColumn column = new TableColumn();
                column.Name = item.ColumnName;

                //Ustawienie wyrównania kolumn

                column.Alignment = Drawing.StringAlignment.Center;


                row.Add(column);
            }
            PrintingStyle style = new PrintingStyle();
            style.BorderColor = Drawing.Color.Black;
            style.BackgroundColor = Drawing.Color.LightGray;
            style.tableHeaderFont = new ClassTableStyle().tableFont;
            int lastRow = 1;

            return PrintStaticTable(row, dataTable, startX, startY, Width, 1f, 0, out lastRow, style, true);
        }
        internal static float PrintObmiarTableElementsMultiPage(DataTable dataTable, float startX, float startY, float Width, float minimumRowHeight, int startWithRow, out int lastRow)
        {
            //Utworzenie stylu z danych zawartych w DataRow'ach

            List<TableColumn> row = new List<TableColumn>();

            foreach (DataColumn item in dataTable.Columns)
            {
                TableColumn column = new TableColumn();
                column.Name = item.ColumnName;

                //Ustawienie wyrównania kolumn
                switch (row.Count)
                {
                    case 0:
                        //pierwsza kolumna
                        column.MinimumWidth = 15;
                        column.Alignment = Drawing.StringAlignment.Center;
                        break;
                    case 1:
                        //druga kolumna z prawej
                        column.MinimumWidth = 100;
                        column.Alignment = Drawing.StringAlignment.Near;
                        break;
                    default:
                        //reszta kolumn
                        column.MinimumWidth = 25;
                        column.Alignment = Drawing.StringAlignment.Center;
                        break;
                }
                row.Add(column);
            }
            PrintingStyle style = new PrintingStyle();
            style.BackgroundColor = Drawing.Color.White;
            style.BorderColor = Drawing.Color.White;

            return PrintStaticTable(row, dataTable, startX, startY, Width, minimumRowHeight, startWithRow, out lastRow, style, false);
        }

        /// <summary>
        /// Drukuje tabelę na podanym obszarze. Tabela jest zdefiniowana w parametrach
        /// </summary>        
        /// <param name="Width">Szerokość zestawu kolumn</param>
        internal static float PrintStaticTable(List<TableColumn> ColumnsList, DataTable dataTable,
                                        float startX, float startY, float Width, float minimumRowHeight,
                                        int startRow, out int lastRow, PrintingStyle style, bool printLineDelimeter)
        {
            //Szereokość zestawu
            float sumOfWidth = 0;
            //Początek
            float yPosition = startY;
            float xPosition = startX;

            for (int a = 0; a < ColumnsList.Count; a++)
            {
                sumOfWidth += ColumnsList[a].MinimumWidth;
            }

            // Scales the summed MinimumWidth values to the requested Width. Example: columns 100,
            // 25, 25 summing to 150 with Width 600 give a factor of 4, so widths 400, 100, 100. A
            // zero sum (no columns, or all MinimumWidth 0) makes the factor infinite or NaN.
            float przelicznik = (Width) / sumOfWidth;

            // Header height is added before rows are drawn so the first row starts directly under
            // the header.
            yPosition += PrintCustomHeader(ColumnsList, przelicznik, xPosition, yPosition, Width, style.tableHeaderFont, style);
            if (printLineDelimeter)
                PrintLineHorizontal(startX, startY, Width, BorderType.Soft);

            yPosition = PrintRows(ColumnsList, dataTable, Drawing.Color.White, przelicznik, xPosition, yPosition, Width, minimumRowHeight, startRow, out lastRow);
            return yPosition;

        }

        internal static float PrintSumaTable(DataTable dataTable, float startX, float startY, float Width)
        {
            //Szereokość zestawu
            float sumOfWidth = 0;
            //Początek
            float yPosition = startY;
            float xPosition = startX;
            float minimumRowHeight = 10f;
            int lastRow = 0;

            List<TableColumn> ColumnsList = new List<TableColumn>();
            foreach (DataColumn item in dataTable.Columns)
            {
                TableColumn column = new TableColumn();
                column.Name = item.ColumnName;

                //Ustawienie wyrównania kolumn

                column.Alignment = Drawing.StringAlignment.Center;


                ColumnsList.Add(column);
            }
            for (int a = 0; a < ColumnsList.Count; a++)
            {
                sumOfWidth += ColumnsList[a].MinimumWidth;
            }

            // Columns here never get a MinimumWidth set, so the factor depends on TableColumn's
            // default; with a default of 0 the division is by zero.
            float przelicznik = (Width) / sumOfWidth;
            PrintingStyle style = new PrintingStyle();
            style.BorderColor = System.Drawing.Color.White;
            yPosition += 10;
            yPosition += PrintCustomHeader(ColumnsList, przelicznik, xPosition, yPosition, Width, staticTableStyle.tableHeaderBoldFont, style);
            yPosition += 10;
            yPosition = PrintSumaRows(ColumnsList, dataTable, Drawing.Color.White, przelicznik, xPosition, yPosition, Width, minimumRowHeight, 0, out lastRow);
            return yPosition;
        }

        /// <summary>
        /// Rysuje obrawenie, tło, oraz zwraca pozostawianą wysokośc po rysowaniu komórek
        /// </summary>
        /// <param name="backgroundColor"></param>
        private static float PrintStaticHeader(List<TableColumn> listaKolumn, float przelicznik, float XPosition, float YPosition, float Width, Drawing.Color backgroundColor)
        {
            //Rysowanie nagłówka

            float headerHeight = GetHeaderHeight(listaKolumn, przelicznik);

            // Uses the shared staticTableStyle colours and font, unlike PrintCustomHeader, which
            // takes them from the caller.
            DrawHeader(staticTableStyle.tableHeaderBorderColor, XPosition, YPosition, Width, backgroundColor, headerHeight);
            XPosition = DrawCustomCells(listaKolumn, przelicznik, XPosition, YPosition, staticTableStyle.tableHeaderFont, headerHeight, staticTableStyle.tableHeaderBorderColor);
            return headerHeight;
        }
        /// <summary>
        /// Drukuje nagłówek tabeli używając podanego stylu tabeli (powinnien być używany class tableStyle lub jego pochodne)
        /// </summary>
        private static float PrintCustomHeader(List<TableColumn> listaKolumn, float przelicznik, float XPosition, float YPosition, float Width, Drawing.Font font, PrintingStyle colors)
        {
            //Rysowanie nagłówka

            float headerHeight = 0;

            headerHeight = GetHeaderHeight(listaKolumn, przelicznik);

            DrawHeader(colors.BorderColor, XPosition, YPosition, Width, colors.BackgroundColor, headerHeight);
            XPosition = DrawCustomCells(listaKolumn, przelicznik, XPosition, YPosition, font, headerHeight, colors.BorderColor);
            return headerHeight;
        }

        private static float DrawCustomCells(List<TableColumn> listaKolumn, float przelicznik, float XPosition, float YPosition, Drawing.Font font, float headerHeight, Drawing.Color BorderColor)
        {
            //Rysuje pojedyncze komórki nagłówka
            for (int a = 0; a < listaKolumn.Count; a++)
            {
                float width = listaKolumn[a].MinimumWidth * przelicznik;
                Drawing.RectangleF area = new Drawing.RectangleF(XPosition, YPosition, width, headerHeight);
                DrawString(listaKolumn[a].Name, font,
                    new Drawing.SolidBrush(Drawing.Color.Black), area, staticTableStyle.tableHeaderFormat);

                XPosition += width;
                // Closes each header cell on its right; the left edge comes from DrawHeader's
                // rectangle.
                printPageEvtArgs.Graphics.DrawLine(new Drawing.Pen(BorderColor), XPosition, YPosition, XPosition, YPosition + headerHeight);

            }
            return XPosition;
        }

        private static void DrawHeader(Drawing.Color borderColor, float XPosition, float YPosition, float Width, Drawing.Color backgroundColor, float headerHeight)
        {
            printPageEvtArgs.Graphics.FillRectangle
                (
                    new Drawing.SolidBrush(backgroundColor),
                    XPosition, YPosition, Width, headerHeight);
            Drawing.Pen pen1 = new Drawing.Pen(borderColor);
            pen1.Width = 1;
            printPageEvtArgs.Graphics.DrawRectangle(pen1, XPosition, YPosition, Width, headerHeight);
        }

        /// <summary>
        /// Pobiera wysokość nagłówka (jako największa)
        /// </summary>
        private static float GetHeaderHeight(List<TableColumn> listaKolumn, float przelicznik)
        {
            //Pobranie wysokości nagłówka
            float headerHeight = 0;

            for (int a = 0; a < listaKolumn.Count; a++)
            {
                // Header width is passed through ConvertToPixelX, while cell widths elsewhere use
                // the raw scaled value, so header wrapping is measured against a different width
                // than the one it is drawn in.
                float currHeaderHeight = printPageEvtArgs.Graphics.MeasureString(listaKolumn[a].Name, staticTableStyle.tableHeaderFont, Printing.PrintingTools.ConvertToPixelX((double)(listaKolumn[a].MinimumWidth * przelicznik)), staticTableStyle.tableHeaderFormat).Height;
                if (currHeaderHeight > headerHeight)
                    headerHeight = currHeaderHeight;
            }

            return headerHeight;
        }

        /// <summary>
        /// Rysuje wiersze, zwraca wysokośc pozostałą
        /// </summary>
        private static float PrintRows(List<TableColumn> listaKolumn, DataTable tabela, float przelicznik, float XPosition, float YPosition, float Width, float minimumRowHeight)
        {
            int lastRow = 0;
            return PrintRows(listaKolumn, tabela, staticTableStyle.tableBorderColor, przelicznik, XPosition, YPosition, Width, minimumRowHeight, -1, out lastRow);
        }

        /// <summary>
        /// Rysuje wiersze, zwraca wysokośc pozostałą
        /// </summary>
        private static float PrintRows(List<TableColumn> listaKolumn, DataTable table, Drawing.Color borderColor, float przelicznik, float XPosition, float YPosition, float Width, float minimumRowHeight, int startRow, out int lastRow)
        {
            Offset offset = new Offset();
            offset.X = 0;
            // Starts at 1 so the first row sits one unit below the header line. offset is shared
            // with DrawRow, which adds each drawn row's height, so after the loop offset.Y is the
            // total drawn height plus 1.
            offset.Y = 1;
            Drawing.Pen pen = new Drawing.Pen(borderColor);
            pen.Width = 1;
            if (startRow < 0)
                startRow = 0;
            lastRow = 0;

            // A fresh style object gives the default table font each call, independent of changes
            // to staticTableStyle.
            Drawing.Font font1 = new ClassTableStyle().tableFont;

            for (int tableRowNumber = startRow; tableRowNumber < table.Rows.Count; tableRowNumber++)
            {
                List<object> texts = new List<object>();
                float rowHeight = GetRowHeight(listaKolumn, table, przelicznik, minimumRowHeight, tableRowNumber, texts);

                //Sprawdza, czy wiersz mieści się jeszcze na stronie
                if (EnoughSpaceToDrawRow(YPosition, offset, rowHeight) == true)
                {
                    DrawRow(font1, listaKolumn, przelicznik, XPosition, YPosition, Width, ref lastRow, offset, pen, tableRowNumber, texts, rowHeight);
                }
                // A row that does not fit below drawn rows ends the page, so the next page resumes
                // at it; while none is drawn, a row too tall is passed over.
                else if (offset.Y > 1)
                    break;

            }
            // Drawn after all rows because the line length comes from the final offset.Y; drawing
            // earlier would give lines as short as the rows drawn so far.
            DrawVerticalTableLines(listaKolumn, przelicznik, XPosition, YPosition, offset, pen);
            return YPosition + offset.Y;

        }

        private static float PrintSumaRows(List<TableColumn> listaKolumn, DataTable table, Drawing.Color borderColor, float przelicznik, float XPosition, float YPosition, float Width, float minimumRowHeight, int startRow, out int lastRow)
        {
            Offset offset = new Offset();
            offset.X = 0;
            offset.Y = 1;
            Drawing.Pen pen = new Drawing.Pen(borderColor);
            pen.Width = 1;
            if (startRow < 0)
                startRow = 0;
            lastRow = 0;

            Drawing.Font font1 = new ClassTableStyle().sumaTableFont;


            for (int tableRowNumber = startRow; tableRowNumber < table.Rows.Count; tableRowNumber++)
            {
                List<object> texts = new List<object>();
                float rowHeight = GetRowHeight(listaKolumn, table, przelicznik, minimumRowHeight, tableRowNumber, texts);

                // The last row of the sum table is the total and is printed in the bold header
                // font; earlier rows use sumaTableFont. Row heights are still measured with
                // tableFont in GetRowHeight, so a wider bold font can overflow its measured
                // height.
                if (tableRowNumber == table.Rows.Count - 1)
                {
                    font1 = new ClassTableStyle().tableHeaderBoldFont;

                }
                // No EnoughSpaceToDrawRow check here, so every sum row is drawn even past the
                // printable area.
                DrawRow(font1, listaKolumn, przelicznik, XPosition, YPosition, Width, ref lastRow, offset, pen, tableRowNumber, texts, rowHeight);

            }
            DrawVerticalTableLines(listaKolumn, przelicznik, XPosition, YPosition, offset, pen);
            return YPosition + offset.Y;

        }

        private static void DrawRow(Drawing.Font font, List<TableColumn> listaKolumn, float przelicznik, float XPosition, float YPosition, float Width, ref int lastRow, Offset offset, Drawing.Pen pen, int rowIndex, List<object> texts, float rowHeight)
        {
            DrawRowBorder(XPosition, YPosition, Width, offset, pen, rowHeight);

            DrawRowCells(font, listaKolumn, przelicznik, XPosition, YPosition, offset, rowHeight, texts);

            //Dodaje do Y-offset 
            offset.Y += rowHeight;

            // Records the last drawn row index for the multi-page callers.
            lastRow = rowIndex;
        }

        /// <summary>
        /// Rysuje pionowe linie łączce kolumny
        /// </summary>
        private static float DrawVerticalTableLines(List<TableColumn> listaKolumn, float przelicznik, float XPosition, float YPosition, Offset offset, Drawing.Pen pen)
        {
            float calcXOffset = 0;
            //Rysownaie pionowych linii łączacych kolumny, zwrócenie Szerokości
            for (int columnNumber = 0; columnNumber < listaKolumn.Count; columnNumber++)
            {
                // One line at the left of each column, then one more after the loop for the right
                // edge of the last column.
                printPageEvtArgs.Graphics.DrawLine(pen, XPosition + calcXOffset, YPosition, XPosition + calcXOffset, YPosition + offset.Y);
                calcXOffset += listaKolumn[columnNumber].MinimumWidth * przelicznik;
            }

            printPageEvtArgs.Graphics.DrawLine(pen, XPosition + calcXOffset, YPosition, XPosition + calcXOffset, YPosition + offset.Y);

            return calcXOffset;


        }

        /// <summary>
        /// Sprawdza, czy wiersz mieści się jeszcze na stronie
        /// </summary>
        private static bool EnoughSpaceToDrawRow(float YPosition, Offset offset, float rowHeight)
        {
            // The row must end strictly above printArea.Height, which PrintFoot reduces by the
            // footer height, so table rows never run into the footer. printArea is compared by
            // height only, so YPosition is expected in the same origin as that height.
            if (YPosition + offset.Y + rowHeight < printArea.Height)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Pobiera wysokość wiersza
        /// </summary>
        private static float GetRowHeight(List<TableColumn> listaKolumn, DataTable table, float przelicznik, float minimumRowHeight, int rowIndex, List<object> texts)
        {
            float rowHeight = 0;
            //Pobiera wszytskie wartości komórek z displayName w wierszu
            for (int a = 0; a < listaKolumn.Count; a++)
            {
                string displayNameInColumn = listaKolumn[a].Name;
                string text = table.Rows[rowIndex][displayNameInColumn].ToString();
                // Fills the caller's list in column order; DrawRowCells reads it by the same
                // index, so both must use the same column list.
                texts.Add(text);
                float currentHeight = 0;
                //Pobiera wysokość (y) komórki wynikając ze wielkości tekstu
                currentHeight = printPageEvtArgs.Graphics.MeasureString(text, staticTableStyle.tableFont, Convert.ToInt32(listaKolumn[a].MinimumWidth * przelicznik)).Height;

                if (currentHeight > rowHeight)
                    rowHeight = currentHeight;

            }
            //Korekta wysokości komórki względem podanej wartości

            if (rowHeight < minimumRowHeight)
                rowHeight = minimumRowHeight;

            return rowHeight;
        }

        /// <summary>
        /// Rysuje tło i ramkę wiersza
        /// </summary>
        private static void DrawRowBorder(float XPosition, float YPosition, float Width, Offset offset, Drawing.Pen pen, float rowHeight)
        {
            //Rysuje prostokąt wiersza
            printPageEvtArgs.Graphics.FillRectangle
                (
                    new Drawing.SolidBrush(staticTableStyle.tableBackground),
                    XPosition, YPosition + offset.Y, Width, rowHeight);
            // Only the bottom edge of each row is drawn; the top comes from the header or the
            // previous row.
            printPageEvtArgs.Graphics.DrawLine(pen, XPosition, YPosition + offset.Y + rowHeight, XPosition + Width, YPosition + offset.Y + rowHeight);
        }

        /// <summary>
        /// Rysuje komórki wiersza
        /// </summary>
        private static void DrawRowCells(Drawing.Font font, List<TableColumn> columnsList, float przelicznik, float XPosition, float YPosition, Offset offset, float rowHeight, List<object> texts)
        {
            Drawing.StringFormat formatColumn1 = new Drawing.StringFormat();
            formatColumn1.Alignment = Drawing.StringAlignment.Center;
            float xOffset = offset.X;

            //Rysuje komórki
            for (int a = 0; a < columnsList.Count; a++)
            {
                // One StringFormat is reused and its alignment reset for every column.
                formatColumn1.Alignment = columnsList[a].Alignment;

                float columnWidth = columnsList[a].MinimumWidth * przelicznik;

                Drawing.RectangleF area = new Drawing.RectangleF(XPosition + xOffset, YPosition + offset.Y, columnWidth, rowHeight);
                string text1 = texts[a].ToString();

                DrawString
                    (
                    text1, font,
                        new Drawing.SolidBrush(staticTableStyle.tableFontColor),
                        area, formatColumn1
                    );
                //Zwiększa X-offset tak by każda kolumna była rysowana we własnym obszarze
                xOffset += columnWidth;
            }
        }

        private static float PrintGridRow(List<int> percentWidthColumn, TextBlock[] texts, PrintingStyle style, float XPosition, float YPosition, float width)
        {
            float rowHeight = 0;
            // Row height is the tallest non-null cell; a row of only nulls has height 0 and the
            // next row starts at the same Y.
            rowHeight = GetRowHeight(percentWidthColumn, texts, width, rowHeight);
            float xOffset = XPosition;
            for (int a = 0; a < texts.Length; a++)
            {
                // Percent of the total width, rounded to whole pixels. Example: width 500 with 33%
                // gives 165. Rounding means the columns may not sum exactly to width.
                // percentWidthColumn must have at least as many entries as texts.
                int columnWidth = Convert.ToInt32(width * percentWidthColumn[a] / 100f);
                // A null entry leaves the cell empty but still advances X, so later columns keep
                // their positions.
                if (texts[a] != null)
                {
                    // Mutates the caller's TextBlock so its width matches the grid cell.
                    texts[a].width_pix = columnWidth;
                    Drawing.RectangleF area = new Drawing.RectangleF(xOffset, YPosition, columnWidth, rowHeight);
                    PrintTextInBox(area, texts[a], style, 0);
                }
                xOffset += columnWidth;
            }
            return YPosition + rowHeight;
        }

        private static float GetRowHeight(List<int> percentWidthColumn, TextBlock[] texts, float width, float row_height)
        {
            for (int a = 0; a < texts.Length; a++)
            {
                if (texts[a] != null)
                {
                    float currentHeight = printPageEvtArgs.Graphics.MeasureString(texts[a].text, texts[a].font, Convert.ToInt32(width * percentWidthColumn[a] / 100f), texts[a].format).Height;
                    if (currentHeight > row_height)
                        row_height = currentHeight;
                }
            }
            return row_height;
        }

        internal static float PrintGridText(List<int> percentWidthColumn, TextBlock[][] texts, PrintingStyle style, float XPosition, float YPosition, float width)
        {
            float yPosition = YPosition;
            for (int a = 0; a < texts.Length; a++)
            {
                yPosition = PrintGridRow(percentWidthColumn, texts[a], style, XPosition, yPosition, width);
            }
            return yPosition;
        }

        /// <summary>
        /// Rysuje obraz dopasowując go do podanego obszaru
        /// </summary>
        /// <param name="gg"></param>
        /// <param name="image"></param>
        /// <param name="printableArea"></param>
        /// <param name="area"></param>
        internal static void PrintProportionalImage(Drawing.Graphics gg, Drawing.Image image, Drawing.Rectangle printableArea, Drawing.RectangleF area)
        {
            //Oblicza przelicznik zmiany rozmiaru poziomo/pionowo
            float przelicznikWidth = area.Width / image.Width;
            float przelicznikHeight = area.Height / image.Height;

            float przelicznik;
            // The smaller of the two ratios is used so the whole image fits inside the area
            // without distortion. Example: a 200x100 image in a 100x100 area gives ratios 0.5 and
            // 1.0, so 0.5 is used and the image is drawn 100x50.
            if (przelicznikWidth < przelicznikHeight)
                przelicznik = przelicznikWidth;
            else
                przelicznik = przelicznikHeight;


            //Odczytuje wymiary obszaru
            Drawing.RectangleF areaTotalPicture = area;
            //Przelicza tak by obraz został wyrysowany pomniejszony względem wymiarów oraz przelicznika
            areaTotalPicture.Width = image.Width * przelicznik;
            areaTotalPicture.Height = image.Height * przelicznik;

            //Jeśli obszar XY nie jest taki sam koryguje współrzędne (wyśrodkowywuje obraz)
            if (areaTotalPicture.Width != area.Width)
                areaTotalPicture.X += (area.Width - areaTotalPicture.Width) / 2;
            // Centres vertically inside the area; in the example above the 50-high image is moved
            // down by (100 - 50) / 2 = 25.
            if (areaTotalPicture.Height != area.Height)
                areaTotalPicture.Y += (area.Height - areaTotalPicture.Height) / 2;

            // Overwrites the centred X computed above, so the image is always drawn flush with the
            // right edge of printableArea and the area's own X is ignored; only the vertical
            // centring survives.
            areaTotalPicture.X = printableArea.X + printableArea.Width - areaTotalPicture.Width;

            //Rysuje obraz
            gg.DrawImage(image, areaTotalPicture);
        }
    }
}
