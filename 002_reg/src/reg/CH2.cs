/*
 * Edits the user's contact details for registration, as one wizard step inside frmRejestruj. The
 * constructor copies the shared okno.KlasaRejestracji.DaneUrzytkownika into the text boxes and
 * check boxes. Next copies them back trimmed and opens CH6, and Back drops the edits and returns
 * to the USB key type step or to CH1. The values live in the shared object, not in this control,
 * so each new CH2 is refilled from it, for example when CH6 goes back.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using reg.FunkcjeWewnetrzne;

namespace reg
{
    /// <summary>
    /// Krok kreatora: dane użytkownika do rejestracji, potem aktywacja (CH6).
    /// </summary>
    class CH2 : UserControl
    {
        /// <summary>
        /// Owner form, which supplies the translated texts, the info header, the shared
        /// registration data and the step switch.
        /// </summary>
        private frmRejestruj okno;
        /// <summary>
        /// Krok otwarty z rejestracji kluczem USB; Wstecz wraca wtedy do wyboru klucza.
        /// </summary>
        internal bool FastHardwareKeyRegister = false;

        #region - Designer -

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KryptonLabel labelNazwa;
        private KryptonLabel labelUlica;
        private KryptonLabel labelKod;
        private KryptonLabel labelMiasto;
        private KryptonLabel labelKraj;
        private KryptonLabel labelTel;
        private KryptonLabel labelFax;
        private KryptonLabel labelEmail;
        private KryptonTextBox textBoxNazwa;
        private KryptonTextBox textBoxUlica;
        private KryptonTextBox textBoxKod;
        private KryptonTextBox textBoxMiasto;
        private KryptonTextBox textBoxKraj;
        private KryptonTextBox textBoxTel;
        private KryptonTextBox textBoxFax;
        private KryptonTextBox textBoxEmail;
        private KryptonCheckBox checkBoxAktualizacje;
        private KryptonCheckBox checkBoxReklamy;
        private KryptonButton ribbonButtonBack;
        private KryptonButton ribbonButtonNext;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelNazwa = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labelUlica = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labelKod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labelMiasto = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labelKraj = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labelTel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labelFax = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labelEmail = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxNazwa = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxUlica = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxKod = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxMiasto = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxKraj = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxTel = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxFax = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.checkBoxAktualizacje = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.checkBoxReklamy = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ribbonButtonBack = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ribbonButtonNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelNazwa, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxNazwa, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelUlica, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxUlica, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelKod, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxKod, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelMiasto, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMiasto, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelKraj, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBoxKraj, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelTel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBoxTel, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelFax, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBoxFax, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelEmail, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBoxEmail, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxAktualizacje, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxReklamy, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.ribbonButtonBack, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.ribbonButtonNext, 1, 10);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labels and boxes
            // 
            this.labelNazwa.Name = "labelNazwa";
            this.labelUlica.Name = "labelUlica";
            this.labelKod.Name = "labelKod";
            this.labelMiasto.Name = "labelMiasto";
            this.labelKraj.Name = "labelKraj";
            this.labelTel.Name = "labelTel";
            this.labelFax.Name = "labelFax";
            this.labelEmail.Name = "labelEmail";
            this.textBoxNazwa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNazwa.MaxLength = 50;
            this.textBoxNazwa.Name = "textBoxNazwa";
            this.textBoxUlica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUlica.MaxLength = 50;
            this.textBoxUlica.Name = "textBoxUlica";
            this.textBoxKod.MaxLength = 6;
            this.textBoxKod.Name = "textBoxKod";
            this.textBoxMiasto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMiasto.MaxLength = 20;
            this.textBoxMiasto.Name = "textBoxMiasto";
            this.textBoxKraj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxKraj.MaxLength = 20;
            this.textBoxKraj.Name = "textBoxKraj";
            this.textBoxTel.MaxLength = 20;
            this.textBoxTel.Name = "textBoxTel";
            this.textBoxFax.MaxLength = 20;
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxEmail.MaxLength = 50;
            this.textBoxEmail.Name = "textBoxEmail";
            this.checkBoxAktualizacje.Name = "checkBoxAktualizacje";
            this.checkBoxReklamy.Name = "checkBoxReklamy";
            // 
            // ribbonButtonBack
            // 
            this.ribbonButtonBack.AutoSize = true;
            this.ribbonButtonBack.Name = "ribbonButtonBack";
            this.ribbonButtonBack.Values.Image = global::reg.Properties.Resources.previous_32;
            this.ribbonButtonBack.Click += new System.EventHandler(this.ribbonButtonBack_Click);
            // 
            // ribbonButtonNext
            // 
            this.ribbonButtonNext.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ribbonButtonNext.AutoSize = true;
            this.ribbonButtonNext.Name = "ribbonButtonNext";
            this.ribbonButtonNext.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.ribbonButtonNext.Values.Image = global::reg.Properties.Resources.next_32;
            this.ribbonButtonNext.Click += new System.EventHandler(this.ribbonButtonNext_Click);
            // 
            // CH2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CH2";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(523, 337);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public CH2(Form owner)
        {
            InitializeComponent();
            // The cast throws InvalidCastException for any other form type, so every step must be
            // created with the frmRejestruj as owner.
            okno = (frmRejestruj)owner;
            // Texts are applied after InitializeComponent because they are matched to the control
            // names it sets, read from the section named CH2.
            okno.lang.AutoReadForControls(Controls, this.Name);
            okno.ZmienInfo("Info2");
            KlasaDaneUrzytkownika dane = okno.KlasaRejestracji.DaneUrzytkownika;
            textBoxNazwa.Text = dane.Nazwa;
            textBoxUlica.Text = dane.Ulica;
            textBoxKod.Text = dane.Kod;
            textBoxMiasto.Text = dane.Miasto;
            textBoxKraj.Text = dane.Kraj;
            textBoxTel.Text = dane.tel;
            textBoxFax.Text = dane.fax;
            textBoxEmail.Text = dane.Email;
            checkBoxAktualizacje.Checked = dane.AcceptPE;
            checkBoxReklamy.Checked = dane.Reklamy;
        }

        private void ribbonButtonBack_Click(object sender, EventArgs e)
        {
            // The step disposes itself before the next one is shown, and Back does not save the
            // boxes, so edits made here are lost.
            Dispose();
            // CH6 creates its CH2 without setting this flag, so only the instance opened by the
            // USB key step goes back there.
            if (FastHardwareKeyRegister)
                okno.ShowControl(new CH_hardware_register_typ(okno));
            else
                okno.ShowControl(new CH1(okno));
        }

        /// <summary>
        /// Zapamiętuje dane w rejestracji i przechodzi do aktywacji.
        /// </summary>
        private void ribbonButtonNext_Click(object sender, EventArgs e)
        {
            KlasaDaneUrzytkownika dane = okno.KlasaRejestracji.DaneUrzytkownika;
            // Each value is trimmed before it is stored, so " Main St 5 " becomes "Main St 5" and
            // a box holding only spaces becomes an empty string.
            dane.Nazwa = textBoxNazwa.Text.Trim();
            dane.Ulica = textBoxUlica.Text.Trim();
            dane.Kod = textBoxKod.Text.Trim();
            dane.Miasto = textBoxMiasto.Text.Trim();
            dane.Kraj = textBoxKraj.Text.Trim();
            dane.tel = textBoxTel.Text.Trim();
            dane.fax = textBoxFax.Text.Trim();
            dane.Email = textBoxEmail.Text.Trim();
            dane.AcceptPE = checkBoxAktualizacje.Checked;
            dane.Reklamy = checkBoxReklamy.Checked;
            Dispose();
            okno.ShowControl(new CH6(okno));
        }
    }
}
