/*
 * Collects the serial number and activation key, then accepts or rejects the registration. Both
 * boxes start from okno.KlasaRejestracji, so values read from a USB key appear already filled.
 * Next writes the trimmed values back, hands the serial object to AnalizujSN and asks
 * ObiektRejestracji.SprawdzRejestracje about the whole registration. On success the user data from
 * CH2 and the registration are saved through funkcjeReg.ZapiszREG and the window closes with OK;
 * otherwise a message is shown and the step stays open.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using reg_wspulne;
using reg.FunkcjeWewnetrzne;

namespace reg
{
    /// <summary>
    /// Krok kreatora: numer seryjny i klucz aktywacji, sprawdzane tak jak rejestracja przy starcie
    /// programu; przyjęta rejestracja zapisywana jest w rejestrze.
    /// </summary>
    class CH6 : UserControl
    {
        private frmRejestruj okno;

        #region - Designer -

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KryptonLabel labelSN;
        private KryptonLabel labelAK;
        private KryptonTextBox textBoxSN;
        private KryptonTextBox textBoxAK;
        private KryptonLabel labelStatus;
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
            this.labelSN = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labelAK = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxSN = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxAK = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labelStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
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
            this.tableLayoutPanel1.Controls.Add(this.labelSN, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxSN, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelAK, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxAK, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelStatus, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ribbonButtonBack, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ribbonButtonNext, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labels and boxes
            // 
            this.labelSN.Name = "labelSN";
            this.labelAK.Name = "labelAK";
            this.textBoxSN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSN.Name = "textBoxSN";
            this.textBoxAK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAK.Name = "textBoxAK";
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Text = "";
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
            // CH6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CH6";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(523, 337);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public CH6(Form owner)
        {
            InitializeComponent();
            okno = (frmRejestruj)owner;
            okno.lang.AutoReadForControls(Controls, this.Name);
            okno.ZmienInfo("Info6");
            textBoxSN.Text = okno.KlasaRejestracji.SN.SN;
            textBoxAK.Text = okno.KlasaRejestracji.AK;
        }

        private void ribbonButtonBack_Click(object sender, EventArgs e)
        {
            Dispose();
            // Back keeps no edits made here and opens CH2 without FastHardwareKeyRegister.
            okno.ShowControl(new CH2(okno));
        }

        /// <summary>
        /// Aktywacja: przyjęty klucz zapisuje rejestrację i zamyka okno, odrzucony zostaje z
        /// komunikatem w kroku.
        /// </summary>
        private void ribbonButtonNext_Click(object sender, EventArgs e)
        {
            KlasaRejestracjeProgramu k = okno.KlasaRejestracji;
            // The typed number is stored first, so the object passed by ref to AnalizujSN carries
            // it.
            k.SN.SN = textBoxSN.Text.Trim();
            funkcjeWspulne.AnalizujSN(ref k.SN);
            k.AK = textBoxAK.Text.Trim();
            // AK is set just above, so the check sees both new values.
            if (ObiektRejestracji.SprawdzRejestracje(k))
            {
                KlasaDaneUrzytkownika d = k.DaneUrzytkownika;
                funkcjeReg.ZapiszREG(d.Nazwa, d.Ulica, d.Kod, d.Miasto, d.Kraj, d.tel, d.fax, d.Email, d.AcceptPE, d.Reklamy,
                    k.IDProgramu, k.SN.SN, k.SN.SNUpdate, k.wyslano, k.AK, funkcjeReg.DajHIDCPU(0));
                // OK is set only on this path, after the save.
                okno.DialogResult = DialogResult.OK;
                okno.Close();
            }
            else
            {
                // If the CH6 section has no KluczOdrzucony entry, the label shows
                // "KluczOdrzucony!!!".
                labelStatus.Text = okno.lang.ReadString(this.Name, "KluczOdrzucony");
            }
        }
    }
}
