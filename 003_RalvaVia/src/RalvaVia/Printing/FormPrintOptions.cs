/*
 * A dialog lets the user pick report sections and a printer, then shows a maximised print preview
 * of the chosen sections. One constructor takes a ClassKosztorys and leaves every section box
 * usable. The other takes a ClassFaktura, locks the other boxes and ticks the Faktura box.
 * Pressing print builds a fresh ClassPrintReportParameters from the ticked boxes and publishes it
 * through PrintInstruction.printParameters. It then wraps that in a PrintReport shown by the
 * preview dialog; the form hides during the preview and closes after it.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using RalvaVia.BusinessObjects;
using RalvaVia.Faktura;

namespace RalvaVia.Printing
{
    internal partial class FormPrintOptions:ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private ClassKosztorys kosztorys;
        /// <summary>
        /// Kept for the form's lifetime, so the printer dialog opens on the last choice made.
        /// </summary>
        private PrinterSettings printerSettings;
        private ClassFaktura selectedFaktura;
        private ClassPrintReportParameters printReportParameters;

        public FormPrintOptions(ClassKosztorys Kosztorys)
        {
            InitializeComponent();
            Program.Lang.AutoReadForControls(this.Controls, this.Name);
            kosztorys = Kosztorys;
            printerSettings = new PrinterSettings();
            // The Faktura box's handler is attached only in this constructor, so the other
            // constructor can tick the box without opening the configuration dialog.
            CheckBoxFaktura.CheckedChanged +=new EventHandler(onCheckBoxFaktura_CheckedChanged);
        }

        public FormPrintOptions(ClassFaktura Faktura)
        {
            InitializeComponent();
            Program.Lang.AutoReadForControls(this.Controls, this.Name);

            printerSettings = new PrinterSettings();

            CheckBoxInformacje.Enabled =
            CheckBoxKosztorys.Enabled =
            CheckBoxSuma.Enabled =
            CheckBoxZestawienie.Enabled = false;

            CheckBoxFaktura.Checked = true;
            printReportParameters = new ClassPrintReportParameters();
            // selectedFaktura is what reaches the report: onButtonPrint_Click replaces
            // printReportParameters, and AddSectionsToReport copies selectedFaktura back in.
            printReportParameters.Faktura = selectedFaktura = Faktura;
        }

        //-----------------------------------------------------
        // Buttons events methods
        //------------------------------------------------------------------------------------------
        // Button Print ON ReportAllKosztorys
        //------------------------------------------------------------------------------------------
        private void onButtonPrint_Click(object sender, EventArgs e)
        {
            // A new parameter object on each click keeps sections from being added twice;
            // MoveToNextSection looks them up with IndexOf, which would find only the first of
            // duplicate entries.
            printReportParameters = new ClassPrintReportParameters();
            printReportParameters.printerSettings = printerSettings;
            // Page settings are built from the chosen printer settings, so paper and margins
            // follow that printer.
            printReportParameters.pageSettings = new PageSettings(printReportParameters.printerSettings);
            AddSectionsToReport(printReportParameters);
            // Set before the document is built, so drawing code that reads the static field sees
            // these parameters.
            PrintInstruction.printParameters=printReportParameters;
            printPreviewDialog.Document = new PrintReport(printReportParameters, kosztorys);
            printPreviewDialog.WindowState = FormWindowState.Maximized;
            // A Mono difference: the print button (Tag 0) of Mono's preview tool bar only writes to
            // the console, and the preview leaves its own print controller on the document; here
            // the button prints the previewed document on the chosen printer, as on Windows.
            foreach (ToolBar pasek in printPreviewDialog.Controls.OfType<ToolBar>())
                pasek.ButtonClick += delegate(object nadawca, ToolBarButtonClickEventArgs przycisk)
                {
                    // Tag is compared as a boxed int 0, so a button with no Tag, or a Tag of
                    // another type, never prints.
                    if (0.Equals(przycisk.Button.Tag))
                    {
                        // Replacing the controller left by the preview makes Print send pages to
                        // the printer instead of building preview pages.
                        printPreviewDialog.Document.PrintController = new StandardPrintController();
                        printPreviewDialog.Document.Print();
                    }
                };
            // ShowDialog blocks until the preview is closed, so Close runs only after that.
            Hide();
             printPreviewDialog.ShowDialog(this);
            Close();
        }

        private void AddSectionsToReport(ClassPrintReportParameters printReportParameters)
        {
            // Sections are added in this fixed order, which is the order MoveToNextSection walks
            // them, whatever order the boxes were ticked in.
            if (CheckBoxInformacje.Checked)
            {
                printReportParameters.AddSection(PrintReportSections.Informacje);
            }
            if (CheckBoxZestawienie.Checked)
            {
                printReportParameters.AddSection(PrintReportSections.Zestawienie);
            }

            if (CheckBoxKosztorys.Checked)
            {
                printReportParameters.AddSection(PrintReportSections.Kosztorys);
            }
            if(CheckBoxSuma.Checked)
            {
                printReportParameters.AddSection(PrintReportSections.Suma);
            }
            if (CheckBoxFaktura.Checked)
            {
                printReportParameters.AddSection(PrintReportSections.Faktura);
                // The invoice is attached only together with its section, so an unticked box
                // leaves Faktura null even when one was chosen earlier.
                printReportParameters.Faktura = selectedFaktura;
            }

        }
        //----------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        // Button Printer Settings
        //------------------------------------------------------------------------------------------
        private void ButtonPrinterSettings_Click(object sender, EventArgs e)
        {
            PrintDialog _printDialog = new PrintDialog();
            _printDialog.PrinterSettings = printerSettings;
            if (_printDialog.ShowDialog() == DialogResult.OK)
            {
                printerSettings = _printDialog.PrinterSettings;
            }
        }

        //----------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        // ESC to close
        //------------------------------------------------------------------------------------------
        private void FormPrintOptions_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is turned on in the designer, so Escape closes the form even while a
            // child control has focus.
            if (e.KeyCode == Keys.Escape)
            { Close(); }
        }

        #region Faktura
        //----------------------------------------------------------------------------------------------------
        // chceck faktura clicked
        private void onCheckBoxFaktura_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxFaktura.Checked == true)
            {
                Faktura.FormFakturaConfig fkardConfig = new Faktura.FormFakturaConfig(kosztorys); 
                // Any result other than OK unticks the box; that raises this handler again, but
                // the unchecked state skips the dialog.
                if( fkardConfig.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    fkardConfig.Dispose();
                    CheckBoxFaktura.Checked=false;
                    return;
                }
                // Unticking later does not clear selectedFaktura; AddSectionsToReport ignores it
                // unless the box is ticked.
                selectedFaktura = fkardConfig.selectedFaktura;
                fkardConfig.Dispose();
            }
            
        }


        #endregion
    }
}
