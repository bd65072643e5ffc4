// Stand-in for MetroFramework's controls: each is its Windows Forms counterpart, with only the
// members that the program sets and Windows Forms lacks.
namespace MetroFramework.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class MetroLabel : Label
    {
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTrackBar : TrackBar
    {
        /// <summary>
        /// Raised when the user moves the slider, as a ScrollEventHandler like MetroFramework's.
        /// </summary>
        public new event ScrollEventHandler Scroll;

        public MetroTrackBar()
        {
            // Lets the designer's transparent BackColor through.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnScroll(EventArgs e)
        {
            base.OnScroll(e);
            if (Scroll != null)
            {
                Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbPosition, Value));
            }
        }
    }
}
