using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using RalvaVia.Properties;

namespace RalvaVia.Forms
{
	/// <summary>
	/// Edytor składników pola "Słownik".
	/// </summary>
	public class FormDict : KryptonForm
	{
		#region constructor

		/// <summary>
		/// Konstruktor klasy FormDict
		/// </summary>
		public FormDict()
		{
			// Strings are read after InitializeComponent because they are applied to the controls
			// it creates, looked up under this form's Name.
			InitializeComponent();
			
			// autoczytanie wszystkich string~ów dla kontrolek z danej formatki
			Program.Lang.AutoReadForControls(this.Controls, this.Name);

			// zapełnienie obiektu items pozycjami ze słownika
			this.items = new ClassDictItems(Settings.Default.Slowniki);
			// Setting DataSource selects the first item.
			this.ListBoxItems.DataSource = items.Items;
			this.ListBoxItems.DisplayMember = "Name";
			// Bound to the same list, the text box shows and edits the Contents of the item
			// selected in the list, which ToStringCollection later saves.
			this.TextBoxItem.DataBindings.Add("Text", items.Items, "Contents", false, DataSourceUpdateMode.OnPropertyChanged);
		}

		#endregion

		#region event handling

		private void ButtonDelete_Click(object sender, EventArgs e)
		{
			// usuń wybraną pozycję
			DictItem item = (DictItem)this.ListBoxItems.SelectedItem;

			this.items.RemoveItem(item);
			// Mono's binding leaves the last removed phrase in the text box when the list empties.
			if (this.items.Items.Count == 0)
				this.TextBoxItem.Text = string.Empty;
		}

		private void ButtonOK_Click(object sender, EventArgs e)
		{
			// zapisz zawartość do ustawień projektu
			Settings.Default.Slowniki = items.ToStringCollection();
			// The whole list, with every edit made in this session, is saved before the dialog
			// returns.
			Settings.Default.Save();

			// zapisz do zmiennej ItemToAdd aktualnie edytowaną wartość <- będzie to dodawane do kolumny, żeby nie przekopywać sie potem przez obiekty
			this.ItemToAdd = this.TextBoxItem.Text;

			// ustaw DialogResult = OK, żeby form. nadrzędna wiedziała, iż może wyciągnąć zmienną ItemToAdd
			this.DialogResult = DialogResult.OK;

			// DialogResult is set first, so the caller of ShowDialog sees OK and reads ItemToAdd.
			this.Close();
		}

		private void ButtonAdd_Click(object sender, EventArgs e)
		{
			// dodanie nowej pozycji do listy pozycji
			DictItem item = new DictItem(" ");
			// Selecting the new item shows it in the text box, and Focus lets typing go straight
			// into its Contents.
			this.items.Items.Add(item);

			// ustawienie dodanej pozycji jako aktualnie wybranej
			this.ListBoxItems.SelectedItem = item;
			this.TextBoxItem.Focus();
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// - dispose niszczy przypisane komponenty i użyte zasoby zdefiniowane w InitializeComponent
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#endregion

		#region properities etc.

		/// <summary>
		/// lista dictItems na wczytane ze stringu z Settings.default słowniki
		/// </summary>
		private ClassDictItems items;

		/// <summary>
		/// w przypadku |ustawienia DialogResult =| OK, należy w tym parametrze przekazać zawartość pozycji słownika do wpisania w formatce, która otworzyła edytor
		/// </summary>
		public string ItemToAdd = string.Empty;

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDict));
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.ButtonAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.TextBoxItem = new System.Windows.Forms.TextBox();
			this.ListBoxItems = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
			this.ButtonRemove = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.ButtonOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			this.SuspendLayout();
			
			

			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.ButtonOK);
			this.kryptonPanel1.Controls.Add(this.ButtonRemove);		
			this.kryptonPanel1.Controls.Add(this.ButtonAdd);
			this.kryptonPanel1.Controls.Add(this.TextBoxItem);
			this.kryptonPanel1.Controls.Add(this.ListBoxItems);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(474, 340);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// ButtonAdd
			// 
			this.ButtonAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.ButtonAdd.AutoSize = true;
			this.ButtonAdd.Location = new System.Drawing.Point(4, 295);
			this.ButtonAdd.Name = "ButtonAdd";
			this.ButtonAdd.Size = new System.Drawing.Size(45, 33);
			this.ButtonAdd.TabIndex = 4;
			this.ButtonAdd.Values.Image = global::RalvaVia.Properties.Resources.ButtonAdd_Values_Image;
			this.ButtonAdd.Values.Text = "";
			this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
			// 
			// TextBoxItem
			// 
			this.TextBoxItem.Location = new System.Drawing.Point(139, 4);
			this.TextBoxItem.Multiline = true;
			this.TextBoxItem.Name = "TextBoxItem";
			this.TextBoxItem.Size = new System.Drawing.Size(323, 285);
			this.TextBoxItem.TabIndex = 2;
			
			// 
			// ListBoxItems
			// 
			this.ListBoxItems.Location = new System.Drawing.Point(4, 4);
			this.ListBoxItems.Name = "ListBoxItems";
			this.ListBoxItems.Size = new System.Drawing.Size(128, 285);
			this.ListBoxItems.TabIndex = 1;
			// 
			// ButtonRemove
			// 
			this.ButtonRemove.Location = new System.Drawing.Point(87, 295);
			this.ButtonRemove.Name = "ButtonRemove";
			this.ButtonRemove.Size = new System.Drawing.Size(45, 33);
			this.ButtonRemove.TabIndex = 5;
			this.ButtonRemove.Values.Image = global::RalvaVia.Properties.Resources.ButtonDelete_Values_Image;
			this.ButtonRemove.Values.Text = "";
			this.ButtonRemove.Click += new System.EventHandler(this.ButtonDelete_Click);
			// 
			// ButtonOK
			// 
			this.ButtonOK.Location = new System.Drawing.Point(401, 295);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(61, 33);
			this.ButtonOK.TabIndex = 6;
			this.ButtonOK.Values.Text = "ButtonOK";
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// FormDict
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(474, 340);
			this.Controls.Add(this.kryptonPanel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormDict";
			this.Text = "FormDict";
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
		private System.ComponentModel.IContainer components;
		private KryptonPanel kryptonPanel1;
		private KryptonListBox ListBoxItems;
		private System.Windows.Forms.TextBox TextBoxItem;
		private KryptonButton ButtonAdd;
		private KryptonButton ButtonOK;
		private KryptonButton ButtonRemove;

		#endregion
	}
}
