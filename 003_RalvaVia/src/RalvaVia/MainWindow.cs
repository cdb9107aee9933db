/*
 * Main window for one open kosztorys, which is edited in a temporary working copy of its file.
 * OtworzKosztorys copies the chosen file, or the empty template in Data, to a new temp file, loads
 * it, and rebuilds every tab page against it. Saving first asks each created page that can save to
 * write its changes into the working copy, then copies that copy over the target file. Printing
 * does only the first step. The results and summary pages recompute when their tab is selected,
 * and the working copy is deleted when the window closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RalvaVia.BusinessObjects;
using RalvaVia.Forms;
using RalvaVia.Printing;
using RalvaVia.Properties;
using reg_wspulne.Programy;

namespace RalvaVia
{
    /// <summary>
    /// Główne okno programu: strony otwartego kosztorysu i polecenia na nim.
    /// </summary>
    internal class MainWindow : KryptonForm
    {
        private ClassKosztorys kosztorys;
        /// <summary>
        /// Robocza kopia pliku kosztorysu, z którą związany jest otwarty kosztorys; zapis kopiuje ją
        /// do pliku kosztorysu.
        /// </summary>
        private string plikRoboczy;
        /// <summary>
        /// Plik, pod którym zapisano kosztorys; null, dopóki nowy kosztorys nie został zapisany.
        /// </summary>
        private string plikKosztorysu;

        /// <summary>
        /// Kept in fields so tab switching and import can reach them; each OtworzKosztorys replaces
        /// all five.
        /// </summary>
        private FormWyniki formWyniki;
        private FormObmiar formObmiar;
        private FormZestawienie formZestawienieR;
        private FormZestawienie formZestawienieM;
        private FormZestawienie formZestawienieS;

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuPlik;
        private System.Windows.Forms.ToolStripMenuItem menuNowy;
        private System.Windows.Forms.ToolStripMenuItem menuOtworz;
        private System.Windows.Forms.ToolStripMenuItem menuZapisz;
        private System.Windows.Forms.ToolStripMenuItem menuZapiszJako;
        private System.Windows.Forms.ToolStripMenuItem menuImportPe5;
        private System.Windows.Forms.ToolStripMenuItem menuDrukuj;
        private System.Windows.Forms.ToolStripMenuItem menuZakoncz;
        private System.Windows.Forms.ToolStripMenuItem menuNarzedzia;
        private System.Windows.Forms.ToolStripMenuItem menuKatalog;
        private System.Windows.Forms.ToolStripMenuItem menuRejestracja;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDaneOgolne;
        private System.Windows.Forms.TabPage tabNarzuty;
        private System.Windows.Forms.TabPage tabObmiar;
        private System.Windows.Forms.TabPage tabWyniki;
        private System.Windows.Forms.TabPage tabZestawienieR;
        private System.Windows.Forms.TabPage tabZestawienieM;
        private System.Windows.Forms.TabPage tabZestawienieS;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuPlik = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNowy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOtworz = new System.Windows.Forms.ToolStripMenuItem();
            this.menuZapisz = new System.Windows.Forms.ToolStripMenuItem();
            this.menuZapiszJako = new System.Windows.Forms.ToolStripMenuItem();
            this.menuImportPe5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDrukuj = new System.Windows.Forms.ToolStripMenuItem();
            this.menuZakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNarzedzia = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKatalog = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRejestracja = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDaneOgolne = new System.Windows.Forms.TabPage();
            this.tabNarzuty = new System.Windows.Forms.TabPage();
            this.tabObmiar = new System.Windows.Forms.TabPage();
            this.tabWyniki = new System.Windows.Forms.TabPage();
            this.tabZestawienieR = new System.Windows.Forms.TabPage();
            this.tabZestawienieM = new System.Windows.Forms.TabPage();
            this.tabZestawienieS = new System.Windows.Forms.TabPage();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPlik,
            this.menuNarzedzia});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menuPlik
            // 
            this.menuPlik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNowy,
            this.menuOtworz,
            this.menuZapisz,
            this.menuZapiszJako,
            this.menuImportPe5,
            this.menuDrukuj,
            this.menuZakoncz});
            this.menuPlik.Name = "menuPlik";
            this.menuNowy.Name = "menuNowy";
            this.menuNowy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuNowy.Click += new System.EventHandler(this.onMenuNowy_Click);
            this.menuOtworz.Name = "menuOtworz";
            this.menuOtworz.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOtworz.Click += new System.EventHandler(this.onMenuOtworz_Click);
            this.menuZapisz.Name = "menuZapisz";
            this.menuZapisz.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuZapisz.Click += new System.EventHandler(this.onMenuZapisz_Click);
            this.menuZapiszJako.Name = "menuZapiszJako";
            this.menuZapiszJako.Click += new System.EventHandler(this.onMenuZapiszJako_Click);
            this.menuImportPe5.Name = "menuImportPe5";
            this.menuImportPe5.Click += new System.EventHandler(this.onMenuImportPe5_Click);
            this.menuDrukuj.Name = "menuDrukuj";
            this.menuDrukuj.Image = global::RalvaVia.Properties.Resources.printer;
            this.menuDrukuj.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuDrukuj.Click += new System.EventHandler(this.onMenuDrukuj_Click);
            this.menuZakoncz.Name = "menuZakoncz";
            this.menuZakoncz.Click += new System.EventHandler(this.onMenuZakoncz_Click);
            // 
            // menuNarzedzia
            // 
            this.menuNarzedzia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuKatalog,
            this.menuRejestracja});
            this.menuNarzedzia.Name = "menuNarzedzia";
            this.menuKatalog.Name = "menuKatalog";
            this.menuKatalog.Click += new System.EventHandler(this.onMenuKatalog_Click);
            this.menuRejestracja.Name = "menuRejestracja";
            this.menuRejestracja.Click += new System.EventHandler(this.onMenuRejestracja_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabDaneOgolne);
            this.tabControl1.Controls.Add(this.tabNarzuty);
            this.tabControl1.Controls.Add(this.tabObmiar);
            this.tabControl1.Controls.Add(this.tabWyniki);
            this.tabControl1.Controls.Add(this.tabZestawienieR);
            this.tabControl1.Controls.Add(this.tabZestawienieM);
            this.tabControl1.Controls.Add(this.tabZestawienieS);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.onTabControl1_SelectedIndexChanged);
            this.tabDaneOgolne.Name = "tabDaneOgolne";
            this.tabNarzuty.Name = "tabNarzuty";
            this.tabObmiar.Name = "tabObmiar";
            this.tabWyniki.Name = "tabWyniki";
            this.tabZestawienieR.Name = "tabZestawienieR";
            this.tabZestawienieM.Name = "tabZestawienieM";
            this.tabZestawienieS.Name = "tabZestawienieS";
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RalvaVia";
            this.Shown += new System.EventHandler(this.onMainWindow_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.onMainWindow_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Nowy, pusty kosztorys.
        /// </summary>
        public MainWindow() : this(null)
        {
        }

        /// <summary>
        /// Otwiera kosztorys z pliku; bez pliku zaczyna od nowego kosztorysu.
        /// </summary>
        public MainWindow(string file)
        {
            InitializeComponent();
            Program.Lang.AutoReadForControls(Controls, Name);
            // The menu strip's texts are read separately, as they are not among the form's
            // Controls.
            Program.Lang.AutoReadContextMenuStrip(menuStrip1, Name);
            Registration.Initialise((uint)ListaProgramow.RalvaVia, false, "pl");
            // If the given file cannot be opened, the window falls back to a new kosztorys from
            // the template.
            if (!OtworzKosztorys(file))
                OtworzKosztorys(null);
        }

        private void onMainWindow_Shown(object sender, EventArgs e)
        {
            Registration.CheckRegisterData(Program.Lang.ReadString(Name, "Title", "%1% %2% - %3%"));
        }

        private void onMainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.Save();
            // Removes the working copy made by the last successful OtworzKosztorys.
            File.Delete(plikRoboczy);
        }

        /// <summary>
        /// Otwiera kosztorys z pliku, a bez pliku nowy kosztorys z pustego kosztorysu w folderze Data
        /// programu, i buduje jego strony. Gdy otwarcie się nie uda, błąd jest pokazany, a otwarty
        /// kosztorys zostaje; zwraca, czy się udało.
        /// </summary>
        internal bool OtworzKosztorys(string plik)
        {
            // A new GUID per open gives each open its own working copy in the temp folder. The "N"
            // format writes the GUID without hyphens.
            string nowyPlikRoboczy = Path.Combine(Path.GetTempPath(), "RalvaVia_" + Guid.NewGuid().ToString("N") + ".kos");
            try
            {
                // Copying without overwrite works because the target name is new. A null plik
                // means the template in the program's Data folder.
                File.Copy(plik ?? Program.ProgramPath + "\\Data\\pusty.kos", nowyPlikRoboczy);
                kosztorys = new ClassKosztorys(nowyPlikRoboczy);
            }
            catch (Exception ex)
            {
                // On failure only the new copy is removed. kosztorys, plikRoboczy and the pages
                // have not been touched, so the previous kosztorys stays open.
                File.Delete(nowyPlikRoboczy);
                Logger.LogAndDisplayError(ex);
                return false;
            }
            // The old working copy is deleted only once the new one has loaded; on the first open
            // there is none.
            if (plikRoboczy != null)
                File.Delete(plikRoboczy);
            plikRoboczy = nowyPlikRoboczy;
            // For a new kosztorys plik is null, which makes the first Zapisz menu command ask for
            // a file name.
            plikKosztorysu = plik;

            // Every page is built on the new kosztorys's objects. The three FormZestawienie pages
            // differ only in the R, M or S constant.
            formObmiar = new FormObmiar(kosztorys.Obmiary, kosztorys.Narzuty);
            formWyniki = new FormWyniki(kosztorys.Obmiary, kosztorys.Narzuty);
            formZestawienieR = new FormZestawienie(kosztorys.Obmiary, ClassRMSConstants.R);
            formZestawienieM = new FormZestawienie(kosztorys.Obmiary, ClassRMSConstants.M);
            formZestawienieS = new FormZestawienie(kosztorys.Obmiary, ClassRMSConstants.S);
            // FormDaneOgolne and FormNarzuty are not kept in fields; Zapisz reaches them through
            // the tab pages' Controls.
            PokazStrone(tabDaneOgolne, new FormDaneOgolne(kosztorys.DaneOgolne));
            PokazStrone(tabNarzuty, new FormNarzuty(kosztorys.Narzuty));
            PokazStrone(tabObmiar, formObmiar);
            PokazStrone(tabWyniki, formWyniki);
            PokazStrone(tabZestawienieR, formZestawienieR);
            PokazStrone(tabZestawienieM, formZestawienieM);
            PokazStrone(tabZestawienieS, formZestawienieS);
            return true;
        }

        private static void PokazStrone(TabPage strona, Control zawartosc)
        {
            // The previous content is disposed before the page is cleared, because Clear only
            // detaches controls.
            foreach (Control poprzednia in strona.Controls)
                poprzednia.Dispose();
            strona.Controls.Clear();
            zawartosc.Dock = DockStyle.Fill;
            strona.Controls.Add(zawartosc);
        }

        /// <summary>
        /// Wyniki i zestawienia liczą się od nowa przy każdym pokazaniu.
        /// </summary>
        private void onTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only these four tabs recompute. Selecting the other tabs does nothing here.
            if (tabControl1.SelectedTab == tabWyniki)
                formWyniki.BindDgv();
            else if (tabControl1.SelectedTab == tabZestawienieR)
                formZestawienieR.BindDgv(kosztorys.Obmiary, ClassRMSConstants.R);
            else if (tabControl1.SelectedTab == tabZestawienieM)
                formZestawienieM.BindDgv(kosztorys.Obmiary, ClassRMSConstants.M);
            else if (tabControl1.SelectedTab == tabZestawienieS)
                formZestawienieS.BindDgv(kosztorys.Obmiary, ClassRMSConstants.S);
        }

        /// <summary>
        /// Każda pokazana już strona, która ma zmiany do zapisania, zapisuje je w kopii roboczej (strona
        /// niepokazana nie wczytała danych, więc nie ma zmian), a kopia jest kopiowana do pliku
        /// kosztorysu; bez pliku zmiany idą tylko do kopii roboczej. Błąd zapisu jest pokazany, a
        /// kosztorys zostaje otwarty; zwraca, czy się udało.
        /// </summary>
        private bool Zapisz(string plik)
        {
            try
            {
                // All tab pages are checked, not just the selected one, and each of their controls
                // that implements ICanSaveChanges.
                foreach (TabPage strona in tabControl1.TabPages)
                    foreach (Control zawartosc in strona.Controls)
                        if (zawartosc is ICanSaveChanges && zawartosc.Created)
                            ((ICanSaveChanges)zawartosc).SaveChanges();
                // Zapisz(null) only flushes the pages into the working copy. With a file, the copy
                // overwrites that file.
                if (plik != null)
                {
                    File.Copy(plikRoboczy, plik, true);
                    // Set only after the copy succeeded, so a failed Save As keeps the previous
                    // target.
                    plikKosztorysu = plik;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogAndDisplayError(ex);
                return false;
            }
        }

        /// <summary>
        /// Zapisuje kosztorys pod nową nazwą; dalsze zapisy idą do tego pliku.
        /// </summary>
        internal void ZapiszJako(string plik)
        {
            // The result is not needed: Zapisz has already shown any error and left the target
            // unchanged.
            Zapisz(plik);
        }

        private string WybierzPlik(FileDialog okno)
        {
            // The filter text comes from the language texts, with the given default as fallback.
            okno.Filter = Program.Lang.ReadString(Name, "FiltrPlikow", "Kosztorys (*.kos)|*.kos");
            // Any answer other than OK gives null, which the callers treat as a cancel.
            return okno.ShowDialog(this) == DialogResult.OK ? okno.FileName : null;
        }

        private void onMenuNowy_Click(object sender, EventArgs e)
        {
            // If creating the new kosztorys fails, the current one stays open, as OtworzKosztorys
            // keeps it on error.
            OtworzKosztorys(null);
        }

        private void onMenuOtworz_Click(object sender, EventArgs e)
        {
            string plik = WybierzPlik(new OpenFileDialog());
            if (plik != null)
                OtworzKosztorys(plik);
        }

        /// <summary>
        /// Nowy kosztorys przy pierwszym zapisie pyta o nazwę pliku.
        /// </summary>
        private void onMenuZapisz_Click(object sender, EventArgs e)
        {
            // Save As then sets plikKosztorysu, so later saves go straight to that file.
            if (plikKosztorysu == null)
                onMenuZapiszJako_Click(sender, e);
            else
                Zapisz(plikKosztorysu);
        }

        private void onMenuZapiszJako_Click(object sender, EventArgs e)
        {
            string plik = WybierzPlik(new SaveFileDialog());
            if (plik != null)
                ZapiszJako(plik);
        }

        /// <summary>
        /// Obmiary z protokołu PE5 dołączają do obmiarów kosztorysu i pokazuje je strona obmiaru.
        /// </summary>
        private void onMenuImportPe5_Click(object sender, EventArgs e)
        {
            using (FormImportPe5 import = new FormImportPe5())
            {
                // Nothing is added on cancel, or when the dialog returns OK without any obmiary.
                if (import.ShowDialog(this) == DialogResult.OK && import.Obmiary != null)
                {
                    // Imported items are appended to the existing list; nothing is replaced.
                    kosztorys.Obmiary.Obmiary.AddRange(import.Obmiary);
                    tabControl1.SelectedTab = tabObmiar;
                    // The tab handler does not refresh the obmiar page, so it is refreshed here to
                    // show the new items.
                    formObmiar.RefreshData();
                }
            }
        }

        /// <summary>
        /// Wydruk pokazuje to, co strony: ich zmiany idą najpierw do kopii roboczej.
        /// </summary>
        private void onMenuDrukuj_Click(object sender, EventArgs e)
        {
            // The print options open only if flushing the pages succeeded; otherwise the error
            // from Zapisz has already been shown.
            if (Zapisz(null))
                new FormPrintOptions(kosztorys).ShowDialog(this);
        }

        private void onMenuKatalog_Click(object sender, EventArgs e)
        {
            using (FormKatalogSettings katalog = new FormKatalogSettings())
                katalog.ShowDialog(this);
        }

        private void onMenuRejestracja_Click(object sender, EventArgs e)
        {
            Registration.ShowRegistrationForm();
            // Registration data is checked again after the registration form, with the same title
            // pattern as when the window is shown.
            Registration.CheckRegisterData(Program.Lang.ReadString(Name, "Title", "%1% %2% - %3%"));
        }

        private void onMenuZakoncz_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the settings and deletes the working copy.
            Close();
        }
    }
}
