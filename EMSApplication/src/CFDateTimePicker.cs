using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Drawing;

namespace EMSApplication
{
    /// <summary>
    /// Custom DateTimePicker
    /// </summary>
    public class CFDateTimePicker : UserControl
    {
        [EditorBrowsable(EditorBrowsableState.Always)]
        public event CFDateTimeValueChangedEvent CFDateTimeValueChanged;

        /// <summary>
        /// True means no date: the inner picker is hidden and Value reads as DBNull. SetVisible
        /// keeps this in step with visibility.
        /// </summary>
        public bool IsNull = true;
        private DateTime cfDateTime = DateTime.Now;

        private bool bSuppressEvent;

        private System.ComponentModel.IContainer components;

        public CompleteDateTimePicker.CompleteDateTimePickerControl CompleteDateTimePicker;

        public CFDateTimePicker()
        {
            InitializeComponent();
            // Start in the null state. The picker stays hidden until a click or a non-empty value
            // shows it.
            SetVisible(false);

            // Subscribed after InitializeComponent, so the designer's initial Value assignment
            // raises no CFDateTimeValueChanged.
            this.CompleteDateTimePicker.ValueChanged += new CompleteDateTimePicker.CompleteDateTimePickerControl.ValueChangedEventHandler(this.DateTimePicker_ValueChanged);
        }

        /// <summary>
        /// Init controls visible state
        /// </summary>
        /// <param name="IsVisible"></param>
        public void SetVisible(bool IsVisible)
        {
            this.CompleteDateTimePicker.Enabled = IsVisible;
            this.CompleteDateTimePicker.Visible = IsVisible;

            IsNull = !IsVisible;
        }

        /// <summary>
        /// While null the picker is hidden, so a click lands on this control and switches it to a
        /// date, taking the picker's current value.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            this.bSuppressEvent = false;

            this.cfDateTime = this.CompleteDateTimePicker.Value;

            SetVisible(true);
        }

        /// <summary>
        /// Set datepicker text color
        /// </summary>
        public override Color ForeColor
        {
            // Only the setter is overridden. The getter is UserControl's and does not read the
            // inner picker's color.
            set
            {
                this.CompleteDateTimePicker.ForeColor = value;
            }
        }
        /// <summary>
        /// Overload ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// Value property (for Ms EF binding)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object Value
        {
            get
            {
                // In the designer a real date is returned so the designer never sees DBNull.
                if ((this.Site != null) && (this.Site.DesignMode))
                {
                    return DateTime.Now;
                }

                if (IsNull)
                {
                    // DBNull rather than null, so data binding writes a database null.
                    return DBNull.Value;
                }

                return this.cfDateTime;
            }
            set
            {
                if (IsNull)
                {
                    return;
                }

                if (value is DBNull)
                {
                    SetVisible(false);
                }
                else if (value is DateTime)
                {
                    this.CompleteDateTimePicker.Value = (DateTime)value;
                    this.cfDateTime = (DateTime)value;

                    SetVisible(true);
                }
                else if (value is string)
                {
                    try
                    {
                        this.CompleteDateTimePicker.Value = Convert.ToDateTime(value);
                        // Read back from the picker so cfDateTime and the picker hold the same
                        // value.
                        this.cfDateTime = this.CompleteDateTimePicker.Value;
                        SetVisible(true);
                    }
                    catch (Exception ex)
                    {
                        // Parse failures keep their FormatException. Any other failure is wrapped
                        // in an ArgumentException that names the offending value.
                        if (ex is System.FormatException)
                        {
                            throw;
                        }
                        else
                        {
                            throw new ArgumentException("Can not convert value to DateTime : " + value,
                                                        ex);
                        }
                    }
                }
                else
                {
                    throw new ArgumentException("Value must be System.String or System.DateTime");
                }
            }
        }

        /// <summary>
        /// Access to real value
        /// </summary>
        public DateTime RealDateTime
        {
            // Returns the last held date even while IsNull is true. The setter changes neither the
            // picker nor IsNull.
            get { return this.cfDateTime; }
            set { this.cfDateTime = value; }
        }


        /// <summary>
        /// Set date format
        /// </summary>
        /// <param name="dtformat">format [!dd/!MM/yyyy!HH:mm][!dd/!MM/yy!HH:mm][!dd/!MM/yy][!HH:mm][!HH:mm:ss]</param>
        public void setDateFormat(string dtformat)
        {
            this.CompleteDateTimePicker.DateFormat = dtformat;
        }

        /// <summary>
        /// Set time format
        /// </summary>
        /// <param name="dtformat">format ["" "HH:mm" "HH:mm:ss"]</param>
        public void setTimeFormat(string dtformat)
        {
            this.CompleteDateTimePicker.TimeFormat = dtformat;
        }

        /// <summary>
        /// Handle datetimepicker value changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            this.cfDateTime = this.CompleteDateTimePicker.Value;

            // Subscribers receive the new date as the second argument, read from the picker just
            // above.
            if ((this.CFDateTimeValueChanged != null) && (!this.bSuppressEvent))
            {
                this.CFDateTimeValueChanged(this, this.cfDateTime);
            }

            // Cleared after every change, so a suppression covers one notification only.
            this.bSuppressEvent = false;
        }

        public DateTime MaxDate
        {
            get
            {
                return this.CompleteDateTimePicker.MaxDate;
            }
            set
            {
                this.CompleteDateTimePicker.MaxDate = value;
            }
        }

        public DateTime MinDate
        {
            get
            {
                return this.CompleteDateTimePicker.MinDate;
            }
            set
            {
                this.CompleteDateTimePicker.MinDate = value;
            }
        }

        public override string Text
        {
            get
            {
                if (IsNull)
                {
                    return string.Empty;
                }

                return this.CompleteDateTimePicker.Text;
            }
            set
            {
                // An empty string is the null state. Any other text is parsed by the picker and
                // then read back as the date.
                if (value == string.Empty)
                {
                    SetVisible(false);
                }
                else
                {
                    this.CompleteDateTimePicker.Text = value;
                    this.cfDateTime = this.CompleteDateTimePicker.Value;

                    SetVisible(true);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CFDateTimePicker));
            this.CompleteDateTimePicker = new CompleteDateTimePicker.CompleteDateTimePickerControl();
            this.SuspendLayout();
            // 
            // CompleteDateTimePicker
            // 
            resources.ApplyResources(this.CompleteDateTimePicker, "CompleteDateTimePicker");
            this.CompleteDateTimePicker.DateFormat = "dd/MM/yyyy";
            this.CompleteDateTimePicker.ForeColor = System.Drawing.Color.Black;
            this.CompleteDateTimePicker.MaxDate = new System.DateTime(0L);
            this.CompleteDateTimePicker.MinDate = new System.DateTime(0L);
            this.CompleteDateTimePicker.Name = "CompleteDateTimePicker";
            this.CompleteDateTimePicker.SelectionLength = 0;
            this.CompleteDateTimePicker.SelectionStart = 0;
            this.CompleteDateTimePicker.TimeFormat = "";
            this.CompleteDateTimePicker.Value = new System.DateTime(0L);
            // 
            // CFDateTimePicker
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.CompleteDateTimePicker);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CFDateTimePicker";
            this.Click += new System.EventHandler(this.OnClick);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
