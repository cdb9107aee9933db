/*
 * Lays out the estimate's title page over one or more print callbacks. It prints a header block
 * with the registration line, estimate type, number, date and logo, then the labelled general-data
 * fields, then a summary: overhead values in R, M and S rows, net, VAT and gross totals, and a
 * signature row. The constructor captures the Graphics and margin rectangle and points the static
 * PrintInstruction state at the event args. Each Print call restarts at the top margin and walks
 * PrintSection from where the previous call stopped. A field that does not fit makes Print return
 * false with section unchanged, so the next call continues with that field on a fresh page, and
 * the summary is drawn only after all fields are done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using RalvaVia.BusinessObjects;
using RalvaVia.Properties;
using RalvaVia.Forms;

namespace RalvaVia.Printing
{
    class PageInformacjeGenerator
    {
        /// <summary>
        /// Fields are drawn in declaration order, and Print advances with section++, so reordering
        /// these members reorders the page. End must stay last, because it is the loop's stop
        /// condition. The order here puts Wykonal before Uwagi, and that is the order printed.
        /// </summary>
        private enum PrintSection
        {
            Tabela,
            Nazwa,
            Wlasciciel,
            Obiekt,
            Zamawiajacy,
            Wykonal,
            Uwagi,
            End
        }
        /// <summary>
        /// wholePage and printableArea are set once, in the constructor; Print reads them but never
        /// refreshes them from its own event args, it only replaces the static
        /// PrintInstruction.printPageEvtArgs.
        /// </summary>
        private Graphics wholePage = null;
        private Rectangle printableArea = new Rectangle();
        /// <summary>
        /// Running vertical cursor: each PrintText call returns the Y below what it drew, and the
        /// code stores that back here to place the next item.
        /// </summary>
        private float CurrentY;
        private ClassKosztorys kosztorys;
        /// <summary>
        /// Next section to draw; it starts at the enum default Tabela and persists between Print
        /// calls, which is what lets a later page resume where the previous one stopped.
        /// </summary>
        private PrintSection section;
        public PageInformacjeGenerator(PrintPageEventArgs e, ClassKosztorys Kosztorys)
        {
            wholePage = e.Graphics;
            printableArea = e.MarginBounds;
            // The PrintInstruction helpers read these static fields instead of taking the event
            // args as a parameter, so they must be set before any PrintText or PrintLineHorizontal
            // call.
            PrintInstruction.printPageEvtArgs = e;
            PrintInstruction.printArea = PrintInstruction.printPageEvtArgs.MarginBounds;
            CurrentY = printableArea.Y;
            kosztorys = Kosztorys;
        }
        /// <summary>
        /// Returns false when it stopped early, either because a field did not fit or because the
        /// fields ended below the summary threshold; it returns true only after the summary and
        /// signature row are drawn.
        /// </summary>
        public bool Print(PrintPageEventArgs e)
        {
            // Each page callback brings new event args; refreshing the static field makes the
            // helpers draw on the page currently being printed.
            PrintInstruction.printPageEvtArgs = e;
            // A new TextBlock per call means font and alignment start fresh on every page;
            // width_pix is set only in the Tabela branch, so a call that resumes at a later
            // section measures with whatever width a new TextBlock starts with.
            TextBlock text = new TextBlock();
            PrintingStyle pStyle = new PrintingStyle();
            float TextHeight = 0;
            // Every call begins at the top margin, because each call is a new page.
            CurrentY = printableArea.Y;
            // The first field of a page is printed even when it is taller than the page, so the
            // section always moves on.
            PrintSection pierwsza = section;
            // The loop leaves only by reaching End, or by an early return false from a section
            // that does not fit.
            while (section != PrintSection.End)
            {
                switch (section)
                {
                    #region Tabela
                    case PrintSection.Tabela:
                        // Tabela has no fit check: section starts here and this branch always
                        // completes, so it only ever runs as the first section of the first call.
                        text.text = Program.Lang.ReadString("PageInformacje","rejestrowanydla","rejestrowanydla!!!") + " " + Registration.UserName;

                        CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 8, 0);
                        // Y below the registration line; it marks the top of the block the logo is
                        // fitted into.
                        float tableHeader = CurrentY;

                        PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, printableArea.Width, PrintInstruction.BorderType.Soft);
                        CurrentY += 1;

                        text.font = new Font(text.font.FontFamily, 20);
                        text.text = Program.Lang.ReadString("PageInformacje", "Kosztorys", "Kosztorys!!!") + " " + kosztorys.DaneOgolne.Typ.ToString();
                        // Centred across width_pix, which the next line sets to the full margin
                        // width, so the title is centred on the page.
                        text.format.Alignment = StringAlignment.Center;
                        text.width_pix = printableArea.Width;

                        pStyle = new PrintingStyle();
                        CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text,
                            pStyle, 8, 0);

                        // Alignment goes back to Near and the font back to 8 pt, so the number,
                        // the date and every later field print left-aligned at normal size.
                        text.format.Alignment = StringAlignment.Near;
                        text.font = new Font(text.font.FontFamily, 8);
                        text.text = Program.Lang.ReadString("PageInformacje", "Nr", "Nr!!!");
                        text.text += kosztorys.DaneOgolne.Nr;
                        pStyle = new PrintingStyle();
                        // The number's returned Y is discarded and the date's is kept, so both
                        // share one row: the number starts a tenth of the width in, the date at
                        // the middle.
                        PrintInstruction.PrintText((printableArea.X + (printableArea.Width/10)), CurrentY, text, pStyle, 8, 0);

                        text.text = Program.Lang.ReadString("PageInformacje", "Data", "Data!!!");
                        text.text += kosztorys.DaneOgolne.Date.ToShortDateString();
                        pStyle = new PrintingStyle();
                        CurrentY = PrintInstruction.PrintText((printableArea.X + (printableArea.Width /2)),
                            CurrentY, text, pStyle, 8, 0);
                        pStyle = new PrintingStyle();

                        PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, printableArea.Width, PrintInstruction.BorderType.Soft);

                        ScalingPictureBox pictureLogo = new ScalingPictureBox();
                        pictureLogo.SetDefaultLogo();
                        if (pictureLogo.Image != null)
                        {
                            // The logo box is right-aligned, uses the image's own width, and sits
                            // between the two soft lines with 1 px clear on each side. For
                            // example, tableHeader 120 and CurrentY 180 give a top of 121 and a
                            // height of 58, ending at 179.
                            PrintInstruction.PrintProportionalImage(wholePage, pictureLogo.Image, printableArea, new RectangleF(printableArea.X + printableArea.Width - pictureLogo.Image.Width, tableHeader + 1, pictureLogo.Image.Width, CurrentY - tableHeader - 2));
                        }

                        // section++ moves to the next enum member, so the page order follows the
                        // enum declaration, not the order of the cases in this switch.
                        section++;
                        break;
                    #endregion
                    #region Nazwa
                    case PrintSection.Nazwa:
                        // Only the first field gets this extra 10 px gap below the header block.
                        CurrentY += 10;
                        text.font = new Font(text.font.FontFamily, 12);
                        text.text = Program.Lang.ReadString("PageInformacje", "NazwaKosztorysu", "NazwaKosztorysu!!!");
                        // The fit check uses the label and value heights added together, both
                        // measured at 12 pt against the layout width width_pix.
                        TextHeight = PrintInstruction.TextSize(text.text, text.font,
                            new SizeF(text.width_pix, 0), text.format).Height;
                        text.text = kosztorys.DaneOgolne.Nazwa;
                        // The check below needs strictly more free space than this total. For
                        // example, Bottom 1050, CurrentY 1000 and TextHeight 60 leave 50, which is
                        // not more than 60, so Print returns false unless Nazwa is the first
                        // section of this call.
                        TextHeight += PrintInstruction.TextSize(text.text, text.font,
                            new SizeF(text.width_pix, 0), text.format).Height;
                        // The free space runs from CurrentY down to the bottom margin.
                        if (printableArea.Bottom - CurrentY > TextHeight || section == pierwsza)
                        {
                            text.text = Program.Lang.ReadString("PageInformacje", "NazwaKosztorysu", "NazwaKosztorysu!!!");
                            // The label goes at the left margin and the value 40 px further in,
                            // each starting below the previous one.
                            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, 
                                pStyle, 0, 0);
                            text.text = kosztorys.DaneOgolne.Nazwa;
                            CurrentY = PrintInstruction.PrintText(printableArea.X + 40, CurrentY, text,
                                pStyle, 60, 0);
                        }
                        else
                            return false;
                        // Reached only after the field was drawn; on the false path section stays
                        // on this field, so the next call draws it first, and pierwsza then forces
                        // it onto that page.
                        section++;
                        break;
                    #endregion
                    #region Wlasciciel
                    // Same measure, check and draw pattern as Nazwa, without the extra gap.
                    case PrintSection.Wlasciciel:
                        text.font = new Font(text.font.FontFamily, 12);
                        text.text = Program.Lang.ReadString("PageInformacje", "Wlasciciel", "Wlasciciel!!!");
                        TextHeight = PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                            text.format).Height;
                        text.text = kosztorys.DaneOgolne.Wlasciciel;
                        TextHeight += PrintInstruction.TextSize(text.text, text.font,
                            new SizeF(text.width_pix, 0), text.format).Height;
                        if (printableArea.Bottom - CurrentY > TextHeight || section == pierwsza)
                        {
                            text.text = Program.Lang.ReadString("PageInformacje", "Wlasciciel", "Wlasciciel!!!");
                            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text,
                                pStyle, 0, 0);
                            text.text = kosztorys.DaneOgolne.Wlasciciel;
                            CurrentY = PrintInstruction.PrintText(printableArea.X + 40, CurrentY, text,
                                pStyle, 60, 0);
                        }
                        else
                            return false;
                        section++;
                        break;
                    #endregion
                    #region Obiekt
                    // Same pattern; it starts directly below the previous field.
                    case PrintSection.Obiekt:
                        text.font = new Font(text.font.FontFamily, 12);
                        text.text = Program.Lang.ReadString("PageInformacje", "Obiekt", "Obiekt!!!");
                        TextHeight = PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                            text.format).Height;
                        text.text = kosztorys.DaneOgolne.Obiekt;
                        TextHeight += PrintInstruction.TextSize(text.text, text.font,
                            new SizeF(text.width_pix, 0), text.format).Height;
                        if (printableArea.Bottom - CurrentY > TextHeight || section == pierwsza)
                        {
                            text.text = Program.Lang.ReadString("PageInformacje", "Obiekt", "Obiekt!!!");
                            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 0, 0);
                            text.text = kosztorys.DaneOgolne.Obiekt;
                            CurrentY = PrintInstruction.PrintText(printableArea.X + 40, CurrentY, text,
                                pStyle, 60, 0);
                        }
                        else
                            return false;
                        section++;
                        break;
                    #endregion 
                    #region Zamawiajacy
                    // Same pattern; this is the last field before Wykonal in enum order.
                    case PrintSection.Zamawiajacy:
                        text.font = new Font(text.font.FontFamily, 12);
                        text.text = Program.Lang.ReadString("PageInformacje", "Zamawiajacy", "Zamawiajacy!!!");
                        TextHeight = PrintInstruction.TextSize(text.text, text.font,
                            new SizeF(text.width_pix, 0), text.format).Height;
                        text.text = kosztorys.DaneOgolne.Zamawiajacy;
                        TextHeight += PrintInstruction.TextSize(text.text, text.font,
                            new SizeF(text.width_pix, 0), text.format).Height;
                        if (printableArea.Bottom - CurrentY > TextHeight || section == pierwsza)
                        {
                            text.text = Program.Lang.ReadString("PageInformacje", "Zamawiajacy", "Zamawiajacy!!!");
                            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY,
                                text, pStyle, 0, 0);
                            text.text = kosztorys.DaneOgolne.Zamawiajacy;
                            CurrentY = PrintInstruction.PrintText(printableArea.X + 40, CurrentY,
                                text, pStyle, 60, 0);
                        }
                        else
                            return false;
                        section++;
                        break;
                    #endregion
                    #region Uwagi
                    case PrintSection.Uwagi:
                        text.font = new Font(text.font.FontFamily, 12);
                        text.text = Program.Lang.ReadString("PageInformacje", "Uwagi", "Uwagi: ");
                        TextHeight = PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                            text.format).Height;
                        text.text = kosztorys.DaneOgolne.Uwagi;
                        TextHeight += PrintInstruction.TextSize(text.text, text.font,
                            new SizeF(text.width_pix, 0), text.format).Height;
                        if (printableArea.Bottom - CurrentY > TextHeight || section == pierwsza)
                        {
                            text.text = Program.Lang.ReadString("PageInformacje", "Uwagi", "Uwagi: ");
                            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 0, 0);
                            text.text = kosztorys.DaneOgolne.Uwagi;
                            CurrentY = PrintInstruction.PrintText(printableArea.X + 40, CurrentY, text,
                                pStyle, 60, 0);
                        }
                        else
                            return false;
                        // Uwagi is the last member before End, so this increment ends the loop.
                        section++;
                        break;
                    #endregion
                    #region Wykonal
                    // Drawn before Uwagi, because Wykonal precedes it in the enum.
                    case PrintSection.Wykonal:
                        text.font = new Font(text.font.FontFamily, 12);
                        text.text = Program.Lang.ReadString("PageInformacje", "Wykonawca", "Wykonawca: ");
                        TextHeight = PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                            text.format).Height;
                        text.text = kosztorys.DaneOgolne.Wykonawca;
                        TextHeight += PrintInstruction.TextSize(text.text, text.font,
                            new SizeF(text.width_pix, 0), text.format).Height;
                        if (printableArea.Bottom - CurrentY > TextHeight || section == pierwsza)
                        {
                            text.text = Program.Lang.ReadString("PageInformacje", "Wykonawca", "Wykonawca: ");
                            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 0, 0);
                            text.text = kosztorys.DaneOgolne.Wykonawca;
                            CurrentY = PrintInstruction.PrintText(printableArea.X + 40, CurrentY, text,
                                pStyle, 60, 0);
                        }
                        else
                            return false;
                        section++;
                        break;
                    #endregion
                }
            }

            // The summary gate compares against 8/10 of the margin height using integer division;
            // for example, a Height of 1000 gives 800. If the fields end below it, Print returns
            // false with section already at End, so the next call skips the loop, starts at the
            // top margin, passes this check and draws only the summary.
            if (CurrentY > (printableArea.Height * 8) / 10)
                return false;
            // The summary is pinned to this fixed Y instead of following the fields, so it sits at
            // the same height on whichever page it lands.
            CurrentY = (printableArea.Height * 8) / 10;
            // The computed results supply the R, M and S values per overhead type and the net, VAT
            // and gross totals printed below.
            ClassWyniki wyniki = new ClassWyniki(kosztorys.Obmiary, kosztorys.Narzuty);
            // contentStart collects the Y returned by each header print and contentWidth each
            // header's measured width; column i starts at X plus the widths before it plus 20 px
            // for each preceding gap.
            List<float> contentStart = new List<float>();
            List<float> contentWidth = new List<float>();
            text.font = new Font(text.font.FontFamily, 12);
            text.text = Program.Lang.ReadString("PageInformacje", "NosnikiCeny", "Nośniki Ceny!!!");
            // Bold applies to the four headers and stays on for the R, M and S rows.
            text.font = new Font(text.font, FontStyle.Bold);
            contentWidth.Add(PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width);
            contentStart.Add(PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 0, 0));
            text.text = Program.Lang.ReadString("PageInformacje", "KosztyPosrednie", "Koszty pośrednie!!!");
            contentWidth.Add(PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width);
            contentStart.Add(PrintInstruction.PrintText(printableArea.X + contentWidth[0] + 20, CurrentY, text, pStyle, 0, 0));
            text.text = Program.Lang.ReadString("PageInformacje", "KosztyZakupu", "Koszty zakupu!!!");
            contentWidth.Add(PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width);
            contentStart.Add(PrintInstruction.PrintText(printableArea.X + contentWidth[0] + contentWidth[1] + 40, CurrentY, text, pStyle, 0, 0));
            text.text = Program.Lang.ReadString("PageInformacje", "Zysk", "Zysk!!!");
            contentWidth.Add(PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width);
            contentStart.Add(PrintInstruction.PrintText(printableArea.X + contentWidth[0] + contentWidth[1] + contentWidth[2] + 60, CurrentY, text, pStyle, 0, 0));
            // Sorting puts the largest returned Y last, so the cursor moves below the tallest
            // header even when one of them wrapped.
            contentStart.Sort();
            CurrentY = contentStart[3];
            // The rule spans the four header widths plus the three 20 px gaps between them.
            PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, contentWidth[0] + contentWidth[1] + contentWidth[2] + contentWidth[3] + 60, PrintInstruction.BorderType.Normal);
            CurrentY += 5;
            
            text.text = "R";
            // Each centre is its column start plus half the column width, and each value is
            // shifted left by half its own measured width. For example, widths 100, 120, 110 and
            // 50 give centres at X+50, X+180, X+315 and X+415, and a rule 440 wide.
            float contentStartR = printableArea.X + contentWidth[0] / 2;
            float contentStartM = printableArea.X + contentWidth[0] + 20 + (contentWidth[1] / 2);
            float contentStartS = printableArea.X + contentWidth[0] + 40 + contentWidth[1] + (contentWidth[2] / 2);
            float contentStartW = printableArea.X + contentWidth[0] + contentWidth[1] + contentWidth[2] + 60 + (contentWidth[3] / 2);
            // Only the last cell of each row stores its returned Y, so the next row starts below
            // the Zysk value.
            PrintInstruction.PrintText(contentStartR - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//R
            text.text = wyniki.narzuty.KosztyPosrednie.R.ToString();
            PrintInstruction.PrintText(contentStartM - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//KosztyPosrednieR
            text.text = wyniki.narzuty.KosztyZakupu.R.ToString();
            PrintInstruction.PrintText(contentStartS - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//KosztyZakupuR
            text.text = wyniki.narzuty.Zysk.R.ToString();
            CurrentY = PrintInstruction.PrintText(contentStartW - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//ZyskR
            text.text = "M";
            PrintInstruction.PrintText(contentStartR - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//M
            text.text = wyniki.narzuty.KosztyPosrednie.M.ToString();
            PrintInstruction.PrintText(contentStartM - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//KosztyPosrednieM
            text.text = wyniki.narzuty.KosztyZakupu.M.ToString();
            PrintInstruction.PrintText(contentStartS - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//KosztyZakupuM
            text.text = wyniki.narzuty.Zysk.M.ToString();
            CurrentY = PrintInstruction.PrintText(contentStartW - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//ZyskM
            text.text = "S";
            PrintInstruction.PrintText(contentStartR - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//S
            text.text = wyniki.narzuty.KosztyPosrednie.S.ToString();
            PrintInstruction.PrintText(contentStartM - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//KosztyPosrednieS
            text.text = wyniki.narzuty.KosztyZakupu.S.ToString();
            PrintInstruction.PrintText(contentStartS - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//KosztyZakupuS
            text.text = wyniki.narzuty.Zysk.S.ToString();
            CurrentY = PrintInstruction.PrintText(contentStartW - (PrintInstruction.TextSize(text.text, text.font, new SizeF(text.width_pix, 0),
                text.format).Width / 2), CurrentY, text, pStyle, 0, 0);//ZyskS
            // Closes the table with a rule of the same width as the top one.
            PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, contentWidth[0] + contentWidth[1] + contentWidth[2] + contentWidth[3] + 60, PrintInstruction.BorderType.Normal);
            CurrentY += 5;


            // The font is rebuilt at 12 pt and then made bold for the rate and total lines.
            text.font = new Font(text.font.FontFamily, 12);
            text.font = new Font(text.font, FontStyle.Bold);
            text.text = Program.Lang.ReadString("PageInformacje", "StawkaRG", "Stawka za r-g!!!");
            text.text += " " + kosztorys.Narzuty.StawkaRG + " " + Settings.Default.CurrencySymbol;
            // The added 10 px separates the totals from the table above.
            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY + 10, text, pStyle, 0, 0);
            text.text = Program.Lang.ReadString("PageInformacje", "KwotaNetto", "Kwota netto!!!");
            // Label and amount are joined without a space, so any separator must come from the
            // localized label; the rate line above adds " " itself.
            text.text += wyniki.wyniki_SummaNetto.CenaKoncowa + " " + Settings.Default.CurrencySymbol;
            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 0, 0);
            text.text = Program.Lang.ReadString("PageInformacje", "KwotaVat", "Kwota vat!!!");
            text.text += wyniki.wyniki_VAT.CenaKoncowa + " " + Settings.Default.CurrencySymbol;
            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 0, 0);
            text.text = Program.Lang.ReadString("PageInformacje", "KwotaBrutto", "Kwota brutto!!!");
            text.text += wyniki.wyniki_SummaBrutto.CenaKoncowa + " " + Settings.Default.CurrencySymbol;
            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 60, 0);
            text.text = Program.Lang.ReadString("PageInformacje", "Wykonal", "Wykonal!!!");
            // Signature labels are printed in regular weight.
            text.font = new Font(text.font, FontStyle.Regular);
            // The three signature labels share one row: at the left margin, then 20 px past one
            // third and two thirds of the width; only the last one's Y advances the cursor.
            PrintInstruction.PrintText(printableArea.X, CurrentY, text, pStyle, 0, 0);
            text.text = Program.Lang.ReadString("PageInformacje", "Sprawdzil", "Sprawdzil!!!");
            PrintInstruction.PrintText(printableArea.X + 20 + printableArea.Width / 3, CurrentY, text, pStyle, 0, 0);
            text.text = Program.Lang.ReadString("PageInformacje", "Zatwierdzil", "Zatwierdzil!!!");
            CurrentY = PrintInstruction.PrintText(printableArea.X + 20 + (printableArea.Width * 2) / 3, CurrentY, text, pStyle, 0, 0);
            PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, printableArea.Width, PrintInstruction.BorderType.Normal);

            // Reached only when the fields and the summary have all been drawn.
            return true;
        }
    }
}
