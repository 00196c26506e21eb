using System.Windows.Forms;

namespace EMSApplication
{
    [System.ComponentModel.DescriptionAttribute("Numeric TextBox")]
    public class NumericTextBox : System.Windows.Forms.NumericUpDown
    {
        public bool nonNumberEntered = false;

        #region Constructor

        public NumericTextBox()
        {
            Width = 150;
        }

        #endregion Constructor

        #region Key Events

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Stop the character from being entered into the control since it is non-numerical.
            if (nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // Reset on every key down so one rejected key does not block the next; KeyPress for
            // the same key follows and reads this flag.
            this.nonNumberEntered = false;
            // Shift or Alt with any key is rejected, even with a digit.
            if (e.Shift || e.Alt)
            {
                this.nonNumberEntered = true;
                return;
            }
            else
            {
                // Determine whether the keystroke is a number from the keypad.
                if ((e.KeyCode < System.Windows.Forms.Keys.NumPad0 || e.KeyCode > System.Windows.Forms.Keys.NumPad9))
                {
                    // Determine whether the keystroke is a number from the top of the keyboard.
                    if (e.KeyCode < System.Windows.Forms.Keys.D0 || e.KeyCode > System.Windows.Forms.Keys.D9)
                    {
                        // Determine whether the keystroke is a backspace.
                        if (e.KeyCode != System.Windows.Forms.Keys.Back)
                        {
                            // Decimal point and minus keys land here too, so only digits and
                            // backspace get typed.
                            this.nonNumberEntered = true;
                        }
                    }
                }
            }
        }

        #endregion Key Events   
    }
}
