namespace RalvaVia.Forms
{
    partial class FormDaneOgolne
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ComboBoxKosztorys;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelKosztorys;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelNr;
        private System.Windows.Forms.TextBox textBoxNr;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker DateTimePickerData;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelData;
        private System.Windows.Forms.TextBox textBoxWlascieciel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelWlasciciel;
        private System.Windows.Forms.TextBox textBoxObiekt;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelObiekt;
        private System.Windows.Forms.TextBox textBoxNazwa;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelNazwaKosztorysu;
        private System.Windows.Forms.TextBox textBoxWykonawca;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelWykonawca;
        private System.Windows.Forms.TextBox textBoxZamawiajacy;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelZamawiajacy;
        private System.Windows.Forms.TextBox textBoxUwagi;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelUwagi;
        private System.Windows.Forms.BindingSource classDaneOgolneBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel LabelLogo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ScalingPictureBox pictureBoxLogo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonDictionaries;
        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ButtonDictionaries = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.LabelLogo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxUwagi = new System.Windows.Forms.TextBox();
            this.LabelUwagi = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxWykonawca = new System.Windows.Forms.TextBox();
            this.LabelWykonawca = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxZamawiajacy = new System.Windows.Forms.TextBox();
            this.LabelZamawiajacy = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxWlascieciel = new System.Windows.Forms.TextBox();
            this.LabelWlasciciel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxObiekt = new System.Windows.Forms.TextBox();
            this.LabelObiekt = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxNazwa = new System.Windows.Forms.TextBox();
            this.LabelNazwaKosztorysu = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.DateTimePickerData = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.LabelData = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxNr = new System.Windows.Forms.TextBox();
            this.LabelNr = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ComboBoxKosztorys = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.LabelKosztorys = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pictureBoxLogo = new RalvaVia.Forms.ScalingPictureBox();
            this.classDaneOgolneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxKosztorys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classDaneOgolneBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ButtonDictionaries);
            this.kryptonPanel1.Controls.Add(this.pictureBoxLogo);
            this.kryptonPanel1.Controls.Add(this.LabelLogo);
            this.kryptonPanel1.Controls.Add(this.textBoxUwagi);
            this.kryptonPanel1.Controls.Add(this.LabelUwagi);
            this.kryptonPanel1.Controls.Add(this.textBoxWykonawca);
            this.kryptonPanel1.Controls.Add(this.LabelWykonawca);
            this.kryptonPanel1.Controls.Add(this.textBoxZamawiajacy);
            this.kryptonPanel1.Controls.Add(this.LabelZamawiajacy);
            this.kryptonPanel1.Controls.Add(this.textBoxWlascieciel);
            this.kryptonPanel1.Controls.Add(this.LabelWlasciciel);
            this.kryptonPanel1.Controls.Add(this.textBoxObiekt);
            this.kryptonPanel1.Controls.Add(this.LabelObiekt);
            this.kryptonPanel1.Controls.Add(this.textBoxNazwa);
            this.kryptonPanel1.Controls.Add(this.LabelNazwaKosztorysu);
            this.kryptonPanel1.Controls.Add(this.DateTimePickerData);
            this.kryptonPanel1.Controls.Add(this.LabelData);
            this.kryptonPanel1.Controls.Add(this.textBoxNr);
            this.kryptonPanel1.Controls.Add(this.LabelNr);
            this.kryptonPanel1.Controls.Add(this.ComboBoxKosztorys);
            this.kryptonPanel1.Controls.Add(this.LabelKosztorys);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(841, 555);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // ButtonDictionaries
            // 
            this.ButtonDictionaries.Location = new System.Drawing.Point(354, 190);
            this.ButtonDictionaries.Name = "ButtonDictionaries";
            this.ButtonDictionaries.Size = new System.Drawing.Size(45, 36);
            this.ButtonDictionaries.TabIndex = 21;
            this.ButtonDictionaries.Values.Image = global::RalvaVia.Properties.Resources.format_justify_fill;
            this.ButtonDictionaries.Values.Text = "";
            this.ButtonDictionaries.Click += new System.EventHandler(this.onButtonDictionaries_Click);
            // 
            // LabelLogo
            // 
            this.LabelLogo.Location = new System.Drawing.Point(401, 301);
            this.LabelLogo.Name = "LabelLogo";
            this.LabelLogo.Size = new System.Drawing.Size(67, 20);
            this.LabelLogo.TabIndex = 18;
            this.LabelLogo.Values.Text = "LabelLogo";
            // 
            // textBoxUwagi
            // 
            this.textBoxUwagi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneOgolneBindingSource, "Uwagi", true));
            this.textBoxUwagi.Location = new System.Drawing.Point(4, 326);
            this.textBoxUwagi.MaxLength = 300;
            this.textBoxUwagi.Multiline = true;
            this.textBoxUwagi.Name = "textBoxUwagi";
            this.textBoxUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxUwagi.Size = new System.Drawing.Size(351, 89);
            this.textBoxUwagi.TabIndex = 17;
            this.textBoxUwagi.TextChanged += new System.EventHandler(this.onTextBoxUwagi_TextChanged);
            this.textBoxUwagi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxUwagi_KeyDown);
            this.textBoxUwagi.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWithDictionary_MouseDoubleClick);
            this.textBoxUwagi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxUwagi_MouseClick);
            // 
            // LabelUwagi
            // 
            this.LabelUwagi.Location = new System.Drawing.Point(3, 301);
            this.LabelUwagi.Name = "LabelUwagi";
            this.LabelUwagi.Size = new System.Drawing.Size(44, 20);
            this.LabelUwagi.TabIndex = 16;
            this.LabelUwagi.Values.Text = "Uwagi";
            // 
            // textBoxWykonawca
            // 
            this.textBoxWykonawca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneOgolneBindingSource, "Wykonawca", true));
            this.textBoxWykonawca.Location = new System.Drawing.Point(399, 229);
            this.textBoxWykonawca.MaxLength = 300;
            this.textBoxWykonawca.Multiline = true;
            this.textBoxWykonawca.Name = "textBoxWykonawca";
            this.textBoxWykonawca.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxWykonawca.Size = new System.Drawing.Size(349, 66);
            this.textBoxWykonawca.TabIndex = 15;
            this.textBoxWykonawca.TextChanged += new System.EventHandler(this.onTextBoxWykonawca_TextChanged);
            this.textBoxWykonawca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxWykonawca_KeyDown);
            this.textBoxWykonawca.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWithDictionary_MouseDoubleClick);
            this.textBoxWykonawca.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWykonawca_MouseClick);
            // 
            // LabelWykonawca
            // 
            this.LabelWykonawca.Location = new System.Drawing.Point(397, 204);
            this.LabelWykonawca.Name = "LabelWykonawca";
            this.LabelWykonawca.Size = new System.Drawing.Size(76, 20);
            this.LabelWykonawca.TabIndex = 14;
            this.LabelWykonawca.Values.Text = "Wykonawca";
            // 
            // textBoxZamawiajacy
            // 
            this.textBoxZamawiajacy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneOgolneBindingSource, "Zamawiajacy", true));
            this.textBoxZamawiajacy.Location = new System.Drawing.Point(5, 229);
            this.textBoxZamawiajacy.MaxLength = 300;
            this.textBoxZamawiajacy.Multiline = true;
            this.textBoxZamawiajacy.Name = "textBoxZamawiajacy";
            this.textBoxZamawiajacy.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxZamawiajacy.Size = new System.Drawing.Size(349, 66);
            this.textBoxZamawiajacy.TabIndex = 13;
            this.textBoxZamawiajacy.TextChanged += new System.EventHandler(this.onTextBoxZamawiajacy_TextChanged);
            this.textBoxZamawiajacy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxZamawiajacy_KeyDown);
            this.textBoxZamawiajacy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWithDictionary_MouseDoubleClick);
            this.textBoxZamawiajacy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxZamawiajacy_MouseClick);
            // 
            // LabelZamawiajacy
            // 
            this.LabelZamawiajacy.Location = new System.Drawing.Point(4, 204);
            this.LabelZamawiajacy.Name = "LabelZamawiajacy";
            this.LabelZamawiajacy.Size = new System.Drawing.Size(80, 20);
            this.LabelZamawiajacy.TabIndex = 12;
            this.LabelZamawiajacy.Values.Text = "Zamawiający";
            // 
            // textBoxWlascieciel
            // 
            this.textBoxWlascieciel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneOgolneBindingSource, "Wlasciciel", true));
            this.textBoxWlascieciel.Location = new System.Drawing.Point(399, 123);
            this.textBoxWlascieciel.MaxLength = 300;
            this.textBoxWlascieciel.Multiline = true;
            this.textBoxWlascieciel.Name = "textBoxWlascieciel";
            this.textBoxWlascieciel.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxWlascieciel.Size = new System.Drawing.Size(349, 66);
            this.textBoxWlascieciel.TabIndex = 11;
            this.textBoxWlascieciel.TextChanged += new System.EventHandler(this.onTextBoxWlascieciel_TextChanged);
            this.textBoxWlascieciel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxWlascieciel_KeyDown);
            this.textBoxWlascieciel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWithDictionary_MouseDoubleClick);
            this.textBoxWlascieciel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWlascieciel_MouseClick);
            // 
            // LabelWlasciciel
            // 
            this.LabelWlasciciel.Location = new System.Drawing.Point(398, 98);
            this.LabelWlasciciel.Name = "LabelWlasciciel";
            this.LabelWlasciciel.Size = new System.Drawing.Size(63, 20);
            this.LabelWlasciciel.TabIndex = 10;
            this.LabelWlasciciel.Values.Text = "Wlasciciel";
            // 
            // textBoxObiekt
            // 
            this.textBoxObiekt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneOgolneBindingSource, "Obiekt", true));
            this.textBoxObiekt.Location = new System.Drawing.Point(6, 123);
            this.textBoxObiekt.MaxLength = 300;
            this.textBoxObiekt.Multiline = true;
            this.textBoxObiekt.Name = "textBoxObiekt";
            this.textBoxObiekt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxObiekt.Size = new System.Drawing.Size(349, 66);
            this.textBoxObiekt.TabIndex = 9;
            this.textBoxObiekt.TextChanged += new System.EventHandler(this.onTextBoxObiekt_TextChanged);
            this.textBoxObiekt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxObiekt_KeyDown);
            this.textBoxObiekt.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxWithDictionary_MouseDoubleClick);
            this.textBoxObiekt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxObiekt_MouseClick);
            // 
            // LabelObiekt
            // 
            this.LabelObiekt.Location = new System.Drawing.Point(5, 98);
            this.LabelObiekt.Name = "LabelObiekt";
            this.LabelObiekt.Size = new System.Drawing.Size(47, 20);
            this.LabelObiekt.TabIndex = 8;
            this.LabelObiekt.Values.Text = "Obiekt";
            // 
            // textBoxNazwa
            // 
            this.textBoxNazwa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneOgolneBindingSource, "Nazwa", true));
            this.textBoxNazwa.Location = new System.Drawing.Point(6, 72);
            this.textBoxNazwa.MaxLength = 200;
            this.textBoxNazwa.Name = "textBoxNazwa";
            this.textBoxNazwa.Size = new System.Drawing.Size(743, 20);
            this.textBoxNazwa.TabIndex = 7;
            this.textBoxNazwa.TextChanged += new System.EventHandler(this.TextBoxNazwa_TextChanged);
            // 
            // LabelNazwaKosztorysu
            // 
            this.LabelNazwaKosztorysu.Location = new System.Drawing.Point(4, 47);
            this.LabelNazwaKosztorysu.Name = "LabelNazwaKosztorysu";
            this.LabelNazwaKosztorysu.Size = new System.Drawing.Size(109, 20);
            this.LabelNazwaKosztorysu.TabIndex = 6;
            this.LabelNazwaKosztorysu.Values.Text = "Nazwa Kosztorysu";
            // 
            // DateTimePickerData
            // 
            this.DateTimePickerData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.classDaneOgolneBindingSource, "Date", true));
            this.DateTimePickerData.Location = new System.Drawing.Point(401, 4);
            this.DateTimePickerData.Name = "DateTimePickerData";
            this.DateTimePickerData.Size = new System.Drawing.Size(165, 21);
            this.DateTimePickerData.TabIndex = 5;
            this.DateTimePickerData.TextChanged += new System.EventHandler(this.onDateTimePickerData_TextChanged);
            // 
            // LabelData
            // 
            this.LabelData.Location = new System.Drawing.Point(361, 3);
            this.LabelData.Name = "LabelData";
            this.LabelData.Size = new System.Drawing.Size(36, 20);
            this.LabelData.TabIndex = 4;
            this.LabelData.Values.Text = "Data";
            // 
            // textBoxNr
            // 
            this.textBoxNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneOgolneBindingSource, "Nr", true));
            this.textBoxNr.Location = new System.Drawing.Point(225, 4);
            this.textBoxNr.MaxLength = 20;
            this.textBoxNr.Name = "textBoxNr";
            this.textBoxNr.Size = new System.Drawing.Size(130, 20);
            this.textBoxNr.TabIndex = 3;
            this.textBoxNr.TextChanged += new System.EventHandler(this.onTextBoxNr_TextChanged);
            // 
            // LabelNr
            // 
            this.LabelNr.Location = new System.Drawing.Point(196, 4);
            this.LabelNr.Name = "LabelNr";
            this.LabelNr.Size = new System.Drawing.Size(24, 20);
            this.LabelNr.TabIndex = 2;
            this.LabelNr.Values.Text = "Nr";
            // 
            // ComboBoxKosztorys
            // 
            this.ComboBoxKosztorys.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.classDaneOgolneBindingSource, "Typ", true));
            this.ComboBoxKosztorys.DropDownWidth = 121;
            this.ComboBoxKosztorys.Items.AddRange(new object[] {
            "Powykonawczy",
            "Ofertowy"});
            this.ComboBoxKosztorys.Location = new System.Drawing.Point(69, 4);
            this.ComboBoxKosztorys.Name = "ComboBoxKosztorys";
            this.ComboBoxKosztorys.Size = new System.Drawing.Size(121, 21);
            this.ComboBoxKosztorys.TabIndex = 1;
            this.ComboBoxKosztorys.TextChanged += new System.EventHandler(this.onComboBoxKosztorys_TextChanged);
            // 
            // LabelKosztorys
            // 
            this.LabelKosztorys.Location = new System.Drawing.Point(4, 4);
            this.LabelKosztorys.Name = "LabelKosztorys";
            this.LabelKosztorys.Size = new System.Drawing.Size(63, 20);
            this.LabelKosztorys.TabIndex = 0;
            this.LabelKosztorys.Values.Text = "Kosztorys";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.White;
            this.pictureBoxLogo.ErrorImage = null;
            this.pictureBoxLogo.InitialImage = null;
            this.pictureBoxLogo.Location = new System.Drawing.Point(401, 326);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(158, 89);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 20;
            this.pictureBoxLogo.TabStop = false;
            this.pictureBoxLogo.Click += new System.EventHandler(this.onButtonLogo_Click);
            // 
            // classDaneOgolneBindingSource
            // 
            this.classDaneOgolneBindingSource.DataSource = typeof(RalvaVia.BusinessObjects.ClassDaneOgolne);
            // 
            // FormDaneOgolne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FormDaneOgolne";
            this.Size = new System.Drawing.Size(841, 555);
            this.Load += new System.EventHandler(this.onFrmDaneOgolne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxKosztorys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classDaneOgolneBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
