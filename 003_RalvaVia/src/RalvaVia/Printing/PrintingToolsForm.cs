/*
 * Holds plain data for laid-out printing, with defaults only and no behaviour. A text block
 * carries its text, font, colour, width and format. The table style gives header, body and sum-row
 * colours and fonts. A table column carries a name, a minimum width and an alignment.
 */
using System.Drawing;

namespace RalvaVia.Printing
{
        internal class TextBlock
        {
            internal string text;
            internal Font font;
            internal Color color;
            internal float width_pix;
            internal StringFormat format;

            public TextBlock()
            {
                text = "";
                font = new Font("Arial", 8);
                color = Color.Black;
                // The width is read from PrintInstruction.printArea when the block is created, so
                // later changes to that area do not reach existing blocks.
                width_pix = PrintInstruction.printArea.Width;
                format = new StringFormat();
            }
            /// <summary>
            /// The parameterless constructor runs first to set every default, and then only the
            /// font is replaced.
            /// </summary>
            public TextBlock(int FontSize, FontStyle style) : this()
            {
                font = new Font("Arial", FontSize, style);
            }
        }
        internal class ClassTableStyle
        {
            internal Color tableHeaderBorderColor = Color.Black;
            internal Color tableHeaderBackground = Color.Silver;
            internal Color tableHeaderFontColor = Color.Black;
            internal Font tableHeaderFont = new Font("Arial", 8, FontStyle.Bold);
            internal Font tableHeaderBoldFont = new Font("Arial", 8, FontStyle.Bold);
            internal Font sumaTableFont = new Font("Arial", 8, FontStyle.Regular);
            internal StringFormat tableHeaderFormat = new StringFormat();

            internal Color tableBorderColor = Color.Black;
            internal Color tableBackground = Color.White;
            internal Color tableFontColor = Color.Black;
            internal Font tableFont = new Font("Arial", 8, FontStyle.Regular);

            internal ClassTableStyle()
            {
                // Headers are centred both ways. Body cells have no StringFormat in this class.
                tableHeaderFormat.Alignment = StringAlignment.Center;
                tableHeaderFormat.LineAlignment = StringAlignment.Center;
            }
        }
        internal class TableColumn
        {
            string name;
            float minimumWidth;
            StringAlignment alignment;

            public string Name
            {
                get
                {
                    return name;
                }
                set
                {
                    name = value;
                }
            }
            public float MinimumWidth
            {
                get
                {
                    return minimumWidth;
                }
                set
                {
                    minimumWidth = value;
                }
            }
            public StringAlignment Alignment
            {
                get
                {
                    return alignment;
                }
                set
                {
                    alignment = value;
                }
            }

            /// <summary>
            /// The default minimum width is 1. Name stays null and Alignment stays Near, the enum's
            /// zero value; the other constructor leaves them the same way.
            /// </summary>
            public TableColumn()
            {
                 MinimumWidth = 1;
            }
            public TableColumn(float ColumnMinimumWidth)
            {
                MinimumWidth = ColumnMinimumWidth;
            }
        }
}
