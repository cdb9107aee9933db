namespace RalvaVia.Faktura

{

    partial class FormFakturaConfig

    {

        /// <summary>

        /// Required designer variable.

        /// </summary>

        private System.ComponentModel.IContainer components = null;



        /// <summary>

        /// Clean up any resources being used.

        /// </summary>

        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        protected override void Dispose(bool disposing)

        {

            if (disposing && (components != null))

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }



        #region Windows Form Designer generated code



        /// <summary>

        /// Required method for Designer support - do not modify

        /// the contents of this method with the code editor.

        /// </summary>

        private void InitializeComponent()

        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFakturaConfig));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.ButtonDeleteFaktura = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ButtonAddFaktura = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ListBoxFaktury = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.ButtonOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ButtonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.formFaktura = new RalvaVia.Faktura.FormFaktura();
            this.ButtonPrint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.formFaktura);
            this.kryptonPanel1.Controls.Add(this.ButtonPrint);
            this.kryptonPanel1.Controls.Add(this.ButtonDeleteFaktura);
            this.kryptonPanel1.Controls.Add(this.ButtonAddFaktura);
            this.kryptonPanel1.Controls.Add(this.ListBoxFaktury);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.ButtonOk);
            this.kryptonPanel1.Controls.Add(this.ButtonCancel);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(810, 531);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // ButtonDeleteFaktura
            // 
            this.ButtonDeleteFaktura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDeleteFaktura.Location = new System.Drawing.Point(110, 440);
            this.ButtonDeleteFaktura.Name = "ButtonDeleteFaktura";
            this.ButtonDeleteFaktura.Size = new System.Drawing.Size(31, 31);
            this.ButtonDeleteFaktura.TabIndex = 4;
            this.ButtonDeleteFaktura.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDeleteFaktura.Values.Image")));
            this.ButtonDeleteFaktura.Values.Text = "";
            this.ButtonDeleteFaktura.Click += new System.EventHandler(this.onButtonDeleteFaktura_Click);
            // 
            // ButtonAddFaktura
            // 
            this.ButtonAddFaktura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonAddFaktura.Location = new System.Drawing.Point(12, 440);
            this.ButtonAddFaktura.Name = "ButtonAddFaktura";
            this.ButtonAddFaktura.Size = new System.Drawing.Size(31, 31);
            this.ButtonAddFaktura.TabIndex = 3;
            this.ButtonAddFaktura.Values.Image = ((System.Drawing.Image)(resources.GetObject("ButtonAddFaktura.Values.Image")));
            this.ButtonAddFaktura.Values.Text = "";
            this.ButtonAddFaktura.Click += new System.EventHandler(this.onButtonAddFaktura_Click);
            // 
            // ListBoxFaktury
            // 
            this.ListBoxFaktury.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBoxFaktury.Location = new System.Drawing.Point(12, 13);
            this.ListBoxFaktury.Name = "ListBoxFaktury";
            this.ListBoxFaktury.Size = new System.Drawing.Size(129, 421);
            this.ListBoxFaktury.TabIndex = 2;
            this.ListBoxFaktury.SelectedIndexChanged += new System.EventHandler(this.onListBoxFaktury_SelectedIndexChanged);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(7, 477);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(800, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // ButtonOk
            // 
            this.ButtonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonOk.Location = new System.Drawing.Point(612, 484);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(90, 43);
            this.ButtonOk.TabIndex = 1;
            this.ButtonOk.Values.Text = "ButtonOk";
            this.ButtonOk.Click += new System.EventHandler(this.onButtonOk_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(708, 484);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(90, 43);
            this.ButtonCancel.TabIndex = 0;
            this.ButtonCancel.Values.Text = "ButtonCancel";
            this.ButtonCancel.Click += new System.EventHandler(this.onButtonCancel_Click);
            // 
            // formFaktura
            // 
            this.formFaktura.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formFaktura.Enabled = false;
            this.formFaktura.Location = new System.Drawing.Point(147, 12);
            this.formFaktura.Name = "FormFaktura";
            this.formFaktura.Size = new System.Drawing.Size(650, 459);
            this.formFaktura.TabIndex = 6;
            this.formFaktura.Visible = false;
            // 
            // ButtonPrint
            // 
            this.ButtonPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ButtonPrint.Location = new System.Drawing.Point(12, 484);
            this.ButtonPrint.Name = "ButtonPrint";
            this.ButtonPrint.Size = new System.Drawing.Size(90, 43);
            this.ButtonPrint.TabIndex = 6;
            this.ButtonPrint.Values.Image = RalvaVia.Properties.Resources.printer;
            this.ButtonPrint.Values.Text = "ButtonPrint";
            this.ButtonPrint.Click += new System.EventHandler(this.onButtonPrint_Click);
            // 
            // FormFakturaConfig
            // 
            this.AcceptButton = this.ButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(810, 531);
            this.Controls.Add(this.kryptonPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(810, 560);
            this.Name = "FormFakturaConfig";
            this.Text = "FormFakturaConfig";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion



        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;

        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonOk;

        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonCancel;

        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;

        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonDeleteFaktura;

        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonAddFaktura;

        private ComponentFactory.Krypton.Toolkit.KryptonListBox ListBoxFaktury;

        private ComponentFactory.Krypton.Toolkit.KryptonButton ButtonPrint;

        private FormFaktura formFaktura;

    }

}
