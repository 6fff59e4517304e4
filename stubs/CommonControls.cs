// Stand-in for the host framework's common controls: only what the plug-in calls.
using System;
using System.Windows.Forms;

namespace SelvoVan.CommonControls
{
    public class NumericTextBox : TextBox
    {
        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        // int.MinValue stands for no number: the text is empty.
        public int Value
        {
            get
            {
                int value;
                return int.TryParse(Text, out value) ? Clamp(value) : int.MinValue;
            }
            set
            {
                Text = value == int.MinValue ? "" : Clamp(value).ToString();
            }
        }

        private int Clamp(int value)
        {
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }
    }
}
