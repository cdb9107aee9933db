// Stand-in for the Krypton Toolkit, written from this project's callers: the style enums (only the
// named members the project uses; the designers' numeric casts need no member) and the palette.
using System.ComponentModel;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteBackStyle { PanelClient, PanelAlternate, ControlClient, GridBackgroundSheet }

    public enum PaletteBorderStyle { ButtonAlternate, GridHeaderColumnSheet }

    public enum PaletteState { Normal }

    public enum LabelStyle { NormalControl }

    public enum HeaderStyle { Primary, Secondary }

    public enum InputControlStyle { Ribbon }

    public enum PaletteRelativeAlign { Near, Center, Far }

    public enum SeparatorStyle { HighProfile, HighInternalProfile, AlternateLines }

    /// <summary>
    /// The colours of the system theme: alternate panels and the grid sheet are a shade darker
    /// than ordinary panels.
    /// </summary>
    public class KryptonPalette
    {
        public Color GetBackColor1(PaletteBackStyle style, PaletteState state)
        {
            switch (style)
            {
                case PaletteBackStyle.PanelAlternate:
                case PaletteBackStyle.GridBackgroundSheet:
                    return SystemColors.ControlLight;
                case PaletteBackStyle.ControlClient:
                    return SystemColors.Window;
                default:
                    return SystemColors.Control;
            }
        }
    }

    public class KryptonManager : Component
    {
        static readonly KryptonPalette palette = new KryptonPalette();

        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public KryptonPalette GlobalPalette
        {
            get { return palette; }
        }
    }

    /// <summary>
    /// Colour and image alignment of a control's content, applied to the control it belongs to.
    /// </summary>
    public class PaletteContent
    {
        readonly System.Windows.Forms.Control owner;
        readonly PaletteImage image;

        internal PaletteContent(System.Windows.Forms.Control Owner)
        {
            owner = Owner;
            image = new PaletteImage(Owner as System.Windows.Forms.ButtonBase);
        }

        public Color Color1
        {
            get { return owner.ForeColor; }
            set { owner.ForeColor = value; }
        }

        public PaletteImage Image
        {
            get { return image; }
        }
    }

    public class PaletteImage
    {
        readonly System.Windows.Forms.ButtonBase owner;
        PaletteRelativeAlign imageH = PaletteRelativeAlign.Near;

        internal PaletteImage(System.Windows.Forms.ButtonBase Owner)
        {
            owner = Owner;
        }

        /// <summary>
        /// Far puts the image after the text.
        /// </summary>
        public PaletteRelativeAlign ImageH
        {
            get { return imageH; }
            set
            {
                imageH = value;
                if (owner != null)
                    owner.TextImageRelation = value == PaletteRelativeAlign.Far ? System.Windows.Forms.TextImageRelation.TextBeforeImage : System.Windows.Forms.TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class PaletteTriple
    {
        readonly PaletteContent content;

        internal PaletteTriple(System.Windows.Forms.Control owner)
        {
            content = new PaletteContent(owner);
        }

        public PaletteContent Content
        {
            get { return content; }
        }
    }
}
