/*
 * Provides small style holders for printing. The base class fixes a black-and-white flag at
 * construction and exposes it read-only. The other classes carry text style colours, an X/Y
 * offset, and a printing style whose header font is taken from the table style defaults.
 */
using System.Drawing;
namespace RalvaVia.Printing
{
        internal class ColorSchematClassBase
        {
            protected bool _blackAndWhiteMode;
            public ColorSchematClassBase(bool blackAndWhiteMode)
            {
                _blackAndWhiteMode = blackAndWhiteMode;
            }
            /// <summary>
            /// This is empty here, and the constructor never calls it, so overriding it has no
            /// effect unless derived code calls it itself.
            /// </summary>
            protected virtual void setBlackAndWhiteMode()
            {
            }
            internal bool BlackAndWhiteMode
            {
                get
                {
                    return _blackAndWhiteMode;
                }
            }
        }
        internal class Styl
        {
            internal StringAlignment wyrownanie;
            internal Font font = new Font("Arial", 10, FontStyle.Regular);
            internal Color fontColor = Color.Black;
            internal Color backgroundColor = Color.White;
            internal Color borderColor = Color.Black;
        }
        internal class Offset
        {
            internal float X;
            internal float Y;
        }
        internal class PrintingStyle
        {
            internal Color BackgroundColor;
            internal Color BorderColor;
            internal PrintInstruction.BorderType Border;
            internal Font tableHeaderFont;

            public PrintingStyle()
            {
                BackgroundColor = Color.White;
                BorderColor = Color.Black;
                Border = PrintInstruction.BorderType.Empty;
                // Builds a whole ClassTableStyle only to copy its header font, so the default
                // matches the table header (Arial 8 bold).
                tableHeaderFont = new ClassTableStyle().tableHeaderFont;

            }
        }
}
