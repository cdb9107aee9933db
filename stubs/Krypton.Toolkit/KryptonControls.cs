// Stand-in for the Krypton Toolkit, written from this project's callers: each Krypton control is
// the Windows Forms control it stands for, with the Krypton members the project sets.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        /// <summary>
        /// A modal window that hides instead of closing ends its modal loop without closing. Mono
        /// gives the windows it disabled for the loop back only when the modal window closes
        /// (.NET does when the loop ends), so they are given back here when it hides.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible && Modal)
            {
                System.Collections.IList wylaczone = typeof(Form).GetField("disabled_by_showdialog",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) as System.Collections.IList;
                if (wylaczone != null)
                {
                    foreach (Form okno in wylaczone)
                        okno.Enabled = true;
                    wylaczone.Clear();
                }
            }
            base.OnVisibleChanged(e);
        }

        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
    }

    /// <summary>
    /// Text and image of a Krypton control; they are the control's own Text and Image.
    /// </summary>
    public class ContentValues
    {
        readonly Control owner;

        internal ContentValues(Control Owner)
        {
            owner = Owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public Image Image
        {
            get { ButtonBase button = owner as ButtonBase; return button == null ? null : button.Image; }
            set { ButtonBase button = owner as ButtonBase; if (button != null) button.Image = value; }
        }
    }

    public class KryptonButton : Button
    {
        readonly ContentValues values;
        readonly PaletteTriple stateCommon;

        public KryptonButton()
        {
            values = new ContentValues(this);
            stateCommon = new PaletteTriple(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ContentValues Values { get { return values; } }
        public PaletteTriple StateCommon { get { return stateCommon; } }
    }

    public class KryptonLabel : Label
    {
        readonly ContentValues values;

        public KryptonLabel()
        {
            values = new ContentValues(this);
            AutoSize = true;
            BackColor = Color.Transparent;
        }

        public ContentValues Values { get { return values; } }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        readonly ContentValues values;

        public KryptonCheckBox()
        {
            values = new ContentValues(this);
            AutoSize = true;
        }

        public ContentValues Values { get { return values; } }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonRadioButton : RadioButton
    {
        readonly ContentValues values;

        public KryptonRadioButton()
        {
            values = new ContentValues(this);
            AutoSize = true;
        }

        public ContentValues Values { get { return values; } }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonTextBox : TextBox
    {
        readonly PaletteTriple stateCommon;

        public KryptonTextBox()
        {
            stateCommon = new PaletteTriple(this);
        }

        public PaletteTriple StateCommon { get { return stateCommon; } }
        public InputControlStyle InputControlStyle { get; set; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonListBox : ListBox
    {
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
    }

    /// <summary>
    /// A thin line drawn in the border colour.
    /// </summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            BackColor = SystemColors.ControlDark;
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A bordered panel; its contents go into Panel, which fills it.
    /// </summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        readonly KryptonPanel panel;

        public KryptonGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            panel = new KryptonPanel();
            panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
        }

        public KryptonPanel Panel { get { return panel; } }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A split container whose Panel1 and Panel2 are Krypton panels filling the two halves.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer
    {
        readonly KryptonPanel panel1;
        readonly KryptonPanel panel2;

        public KryptonSplitContainer()
        {
            panel1 = new KryptonPanel();
            panel1.Dock = DockStyle.Fill;
            base.Panel1.Controls.Add(panel1);
            panel2 = new KryptonPanel();
            panel2.Dock = DockStyle.Fill;
            base.Panel2.Controls.Add(panel2);
        }

        public new KryptonPanel Panel1 { get { return panel1; } }
        public new KryptonPanel Panel2 { get { return panel2; } }
        public PaletteBackStyle ContainerBackStyle { get; set; }
        public SeparatorStyle SeparatorStyle { get; set; }
    }
}
