// Stand-in for the CCWin skin library (CSkin.dll), which no package registry serves.
// Plain WinForms controls with only the members that the program's forms set; the skin
// properties are kept and draw nothing.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal
    }
}

namespace CCWin
{
    public class Skin_Color : Form
    {
    }
}

namespace CCWin.SkinControl
{
    public class SkinButton : Button
    {
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinRadioButton : RadioButton
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    /// <summary>
    /// The text box inside SkinTextBox; the water text is kept, not drawn.
    /// </summary>
    public class WaterTextBox : TextBox
    {
        public string WaterText { get; set; }
        public Color WaterColor { get; set; }
    }

    /// <summary>
    /// A bordered box hosting a real text box, SkinTxt; the text members act on it, and its
    /// clicks and keys reach this control's handlers.
    /// </summary>
    public class SkinTextBox : UserControl
    {
        private readonly WaterTextBox skinTxt = new WaterTextBox();

        public SkinTextBox()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            this.skinTxt.Click += (sender, e) => this.OnClick(e);
            this.skinTxt.PreviewKeyDown += (sender, e) => this.OnPreviewKeyDown(e);
            this.Controls.Add(this.skinTxt);
        }

        public WaterTextBox SkinTxt => this.skinTxt;
        public override string Text { get => this.skinTxt.Text; set => this.skinTxt.Text = value; }
        public string[] Lines { get => this.skinTxt.Lines; set => this.skinTxt.Lines = value; }
        public bool ReadOnly { get => this.skinTxt.ReadOnly; set => this.skinTxt.ReadOnly = value; }
        public bool Multiline { get => this.skinTxt.Multiline; set => this.skinTxt.Multiline = value; }
        public int MaxLength { get => this.skinTxt.MaxLength; set => this.skinTxt.MaxLength = value; }
        public bool WordWrap { get => this.skinTxt.WordWrap; set => this.skinTxt.WordWrap = value; }
        public ScrollBars ScrollBars { get => this.skinTxt.ScrollBars; set => this.skinTxt.ScrollBars = value; }
        public HorizontalAlignment TextAlign { get => this.skinTxt.TextAlign; set => this.skinTxt.TextAlign = value; }
        public char IsPasswordChat { get => this.skinTxt.PasswordChar; set => this.skinTxt.PasswordChar = value; }
        public bool IsSystemPasswordChar { get => this.skinTxt.UseSystemPasswordChar; set => this.skinTxt.UseSystemPasswordChar = value; }
        public string WaterText { get => this.skinTxt.WaterText; set => this.skinTxt.WaterText = value; }
        public Color WaterColor { get => this.skinTxt.WaterColor; set => this.skinTxt.WaterColor = value; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }
}
