using ComponentFactory.Krypton.Toolkit;
using System;
using System.Windows.Forms;

namespace RalvaVia.Forms
{
    /// <summary>
    /// A Krypton text box that shows DefaultText in light gray as a tip until it gets focus. While
    /// the user edits, each change that differs from the tip starts a timer, and its tick raises
    /// Search. Escape empties the box.
    /// </summary>
    class TextBoxWithTip : KryptonTextBox
    {
        private string defaultText;

        private Timer timer;
        public delegate void SearchEventHandler();
        public event SearchEventHandler Search;
        public string DefaultText
        {
            get
            {
                return defaultText;
            }
            set
            {
                defaultText = value;
                // Setting the tip also puts it into Text, so the box starts out showing it.
                Text = defaultText;
            }
        }

        public TextBoxWithTip()
        {
            Enabled = false;
            timer = new Timer();
            StateCommon.Content.Color1 = System.Drawing.Color.LightGray;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Enabled = true;
            // The handlers are attached only when the tip was showing and detached only when the
            // box is left empty. If the user leaves with typed text, they stay attached across
            // focus changes. Removing them with new delegate instances works because delegates
            // compare by target and method.
            if (!string.IsNullOrEmpty(DefaultText) && this.Text == this.DefaultText)
            {
                this.Text = string.Empty;
                TextChanged += new EventHandler(onTextChanged);
                timer.Tick += new EventHandler(timer_Tick);
                StateCommon.Content.Color1 = System.Drawing.Color.Black;
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (!string.IsNullOrEmpty(DefaultText) && this.Text.Length == 0)
            {
                this.Text = this.DefaultText;
                timer.Tick -= new EventHandler(timer_Tick);
                TextChanged -= new EventHandler(onTextChanged);
                StateCommon.Content.Color1 = System.Drawing.Color.LightGray;
            }
        }

        protected void onTextChanged(object sender, EventArgs e)
        {
            if (DefaultText != null && Text != DefaultText)
            {
                // Search is raised about 1345 ms after the edit. The tick turns the timer off only
                // if Search has a subscriber.
                timer.Enabled = true;
                timer.Interval = 1345;
                timer.Start();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (Search != null)
            {
                Search();
                timer.Enabled = false;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
            {
                // When the handlers are attached, clearing the text fires TextChanged. Since ""
                // differs from the tip, a search with empty text follows.
                Text = string.Empty;
            }
        }
    }
}
