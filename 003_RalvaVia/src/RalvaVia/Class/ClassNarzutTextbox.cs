/*
 * Text box that keeps only text that parses as a decimal: an invalid change drops the last
 * character and moves the caret to the end, and TextChanged is raised only for valid text.
 */
using System;
using System.Windows.Forms;

namespace RalvaVia.Class
{
    class ClassNarzutTextbox : TextBox
    {
        public ClassNarzutTextbox() : base() { }

        protected override void OnTextChanged(EventArgs e)
        {
            decimal deci = 0;
            if (decimal.TryParse(this.Text, out deci))
            {
                base.OnTextChanged(e);
                return;
            }
            else
            {
                if (this.Text.Length > 0)
                    this.Text = Text.Remove(this.Text.Length - 1);
                this.Select(this.Text.Length, 0);
            }
        }
    }
}
