// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// serves. Each control is the matching Windows Forms control with the members that frmMain uses;
// palette settings are kept and change nothing else.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Palettes that a control can be drawn with.
    /// </summary>
    public enum PaletteMode
    {
        ProfessionalOffice2003
    }

    /// <summary>
    /// Styles of a label's text.
    /// </summary>
    public enum LabelStyle
    {
        BoldControl
    }

    /// <summary>
    /// Ways of filling a background.
    /// </summary>
    public enum PaletteImageStyle
    {
        Linear
    }

    /// <summary>
    /// Window drawn with a palette.
    /// </summary>
    public class KryptonForm : Form
    {
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>
    /// Holds the palette settings of a form's Krypton controls.
    /// </summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// Panel drawn with a palette.
    /// </summary>
    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Label that grows to fit its text.
    /// </summary>
    public class KryptonLabel : Label
    {
        private LabelStyle labelStyle;

        public KryptonLabel()
        {
            AutoSize = true;
            Values = new LabelValues(this);
        }

        public PaletteMode PaletteMode { get; set; }

        /// <summary>
        /// BoldControl draws the text bold.
        /// </summary>
        public LabelStyle LabelStyle
        {
            get
            {
                return labelStyle;
            }
            set
            {
                labelStyle = value;
                if (value == LabelStyle.BoldControl)
                {
                    Font = new Font(Font, FontStyle.Bold);
                }
            }
        }

        public LabelValues Values { get; private set; }
    }

    /// <summary>
    /// Button drawn with a palette.
    /// </summary>
    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
            StateCommon = new PaletteState(this);
        }

        public PaletteMode PaletteMode { get; set; }

        public ButtonValues Values { get; private set; }

        public PaletteState StateCommon { get; private set; }
    }

    /// <summary>
    /// Text box drawn with a palette.
    /// </summary>
    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            StateActive = new PaletteState(this);
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteState StateActive { get; private set; }
    }

    /// <summary>
    /// Text of a control, kept as the control's own Text.
    /// </summary>
    public class LabelValues
    {
        private readonly Control owner;

        public LabelValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get
            {
                return owner.Text;
            }
            set
            {
                owner.Text = value;
            }
        }
    }

    /// <summary>
    /// Text and image of a button.
    /// </summary>
    public class ButtonValues : LabelValues
    {
        private readonly ButtonBase button;

        public ButtonValues(ButtonBase button) : base(button)
        {
            this.button = button;
        }

        public Image Image
        {
            get
            {
                return button.Image;
            }
            set
            {
                button.Image = value;
            }
        }
    }

    /// <summary>
    /// Palette settings of a control in one state.
    /// </summary>
    public class PaletteState
    {
        public PaletteState(Control owner)
        {
            Back = new PaletteBack();
            Content = new PaletteContent(owner);
        }

        public PaletteBack Back { get; private set; }

        public PaletteContent Content { get; private set; }
    }

    /// <summary>
    /// Background settings.
    /// </summary>
    public class PaletteBack
    {
        public PaletteImageStyle ImageStyle { get; set; }
    }

    /// <summary>
    /// Text settings; the font is the control's own.
    /// </summary>
    public class PaletteContent
    {
        private readonly Control owner;

        public PaletteContent(Control owner)
        {
            this.owner = owner;
        }

        public Font Font
        {
            get
            {
                return owner.Font;
            }
            set
            {
                owner.Font = value;
            }
        }
    }
}
