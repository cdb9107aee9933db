/*
 * Hosts the registration wizard: a translated info line with an icon at the top, and below it
 * panelKrok, which holds one step at a time. The constructor keeps the registration object that
 * all steps share and loads texts from Data\Lang.xml under ObiektRejestracji.KatalogRoboczy. It
 * then registers the form as ObiektRejestracji.oknoRejestracji and shows CH1. Steps call ZmienInfo
 * to change the header and ShowControl to swap themselves.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using reg.FunkcjeWewnetrzne;

namespace reg
{
    /// <summary>
    /// Okno kreatora rejestracji: informacja u góry, pod nią bieżący krok (CH1, CH2, CH6,
    /// CH_hardware_register_typ).
    /// </summary>
    internal class frmRejestruj : KryptonForm
    {
        internal KryptonManager kryptonManager1;
        internal Lang lang;
        internal int NrPublicznyDostepu;
        internal KlasaRejestracjeProgramu KlasaRejestracji;
        private System.ComponentModel.IContainer components = null;
        private KryptonLabel labelInfo;
        private KryptonPanel panelKrok;

        /// <summary>
        /// Okno staje się otwartym oknem rejestracji i zaczyna od kroku CH1.
        /// </summary>
        internal frmRejestruj(KlasaRejestracjeProgramu klasaRejestracji)
        {
            KlasaRejestracji = klasaRejestracji;
            // lang must exist before CH1 is created, because every step reads its texts through
            // okno.lang in its constructor.
            lang = new Lang(ObiektRejestracji.KatalogRoboczy + "\\Data\\Lang.xml");
            InitializeComponent();
            lang.AutoReadForControls(Controls, Name);
            ObiektRejestracji.oknoRejestracji = this;
            ShowControl(new CH1(this));
        }

        /// <summary>
        /// Tekst informacji u góry okna, z sekcji okna w pliku tekstów.
        /// </summary>
        internal void ZmienInfo(string klucz)
        {
            // A missing key shows as the key followed by "!!!".
            labelInfo.Values.Text = lang.ReadString(Name, klucz);
        }

        /// <summary>
        /// Pokazuje krok w miejsce poprzedniego.
        /// </summary>
        internal void ShowControl(Control krok)
        {
            // Clear only detaches the old step, and the steps dispose themselves before calling
            // this.
            panelKrok.Controls.Clear();
            krok.Dock = DockStyle.Fill;
            panelKrok.Controls.Add(krok);
        }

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
            this.components = new System.ComponentModel.Container();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.labelInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelKrok = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = false;
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInfo.Image = global::reg.Properties.Resources.key_48;
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Padding = new System.Windows.Forms.Padding(56, 0, 3, 0);
            this.labelInfo.Size = new System.Drawing.Size(529, 56);
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelKrok
            // 
            this.panelKrok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKrok.Name = "panelKrok";
            // 
            // frmRejestruj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 400);
            this.Controls.Add(this.panelKrok);
            this.Controls.Add(this.labelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRejestruj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRejestruj";
            this.ResumeLayout(false);
        }
    }
}
