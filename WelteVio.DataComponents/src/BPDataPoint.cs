using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// Chart point whose X is the OLE Automation date of ReadingDate, not the DateTime itself.
    /// </summary>
    public class BPDataPoint
    {
        #region Member
        double x;
        int srNo;
        double y;

        bool isTagged;
        DateTime readingDate;

        bool isAwake;

        double awakeThreshold;
        double asleepThreshold;

        /// <summary>
        /// These have no setter; only the full constructor and Clone write them. The parameterless
        /// constructor leaves both at 0.
        /// </summary>
        double originalX = default(double);
        double originalY = default(double);
        bool isFake = default(bool);
        double threshold;
        #endregion

        #region Properties
        /// <summary>
        /// Represents if the point is a fake one
        /// </summary>
        public bool IsFake
        {
            get { return isFake; }
            set { isFake = value; }
        }
        /// <summary>
        /// For the filtered points, this store the original x value
        /// -for reset the value even on cancel
        /// </summary>
        public double OriginalX
        {
            get { return originalX; }
        }
        /// <summary>
        /// For the filtered points, this store the original y value
        /// -for reset the value even on cancel
        /// </summary>
        public double OriginalY
        {
            get { return originalY; }
        }
        
        public double AsleepThreshold
        {
            get { return asleepThreshold; }
            set { asleepThreshold = value; }
        }

        public double Threshold
        {
            get { return threshold; }
            set { threshold = value; }
        }
            
        

        public double AwakeThreshold
        {
            get { return awakeThreshold; }
            set { awakeThreshold = value; }
        }

        /// <summary>
        /// Get or Set that Point is Awake or not
        /// </summary>
        public bool IsAwake
        {
            get { return isAwake; }
            set { isAwake = value; }
        }
        /// <summary>
        /// Get or Set X value of the Point
        /// </summary>
        public double X
        {
            get { return x; }
            set { x = value; }
        }

        /// <summary>
        /// Get or Set Y value of the Point
        /// </summary>
        public double Y
        {
            get { return y; }
            set { y = value; }
        }


        /// <summary>
        /// Get or Set Point is Tagged or not
        /// </summary>
        public bool IsTagged
        {
            get { return isTagged; }
            set { isTagged = value; }
        }

        /// <summary>
        /// Get or Set Reading date for the Point
        /// </summary>
        public DateTime ReadingDate
        {
            get { return readingDate; }
            set
            {
                readingDate = value;
                //Set the x value -- as it is used for xaxis value, not the readingdate
                x = readingDate.ToOADate();
            }
        }

        /// <summary>
        /// Get or Set serial number of the Point
        /// </summary>
        public int SrNo
        {
            get { return srNo; }
            set { srNo = value; }
        }
        #endregion

        #region Constructor
        public BPDataPoint()
        {
        }

        /// <summary>
        /// Originals are captured only after ReadingDate and Y are set, so they hold the initial
        /// plotted position. IsAwake and Threshold are left at their defaults.
        /// </summary>
        public BPDataPoint(int srNo, DateTime x, double y, 
            bool isTagged, double awakeThreshold,
                double asleepThreshold
            )
        {
            this.SrNo = srNo;
            this.ReadingDate = x;
            this.Y = y;

            this.IsTagged = isTagged;

            this.AwakeThreshold = awakeThreshold;
            this.AsleepThreshold = asleepThreshold;
            //set the original x value
            this.originalX = this.x;
            this.originalY = this.y;
        }
        #endregion

        #region Methods
        public BPDataPoint Clone()
        {
            BPDataPoint clone = new BPDataPoint();
            clone.SrNo = srNo;
            // Order matters: ReadingDate first writes X, then X restores the source value, which
            // can differ if the point was moved. Swapping these two lines would reset X to the
            // date.
            clone.ReadingDate = ReadingDate;
            clone.X = X;
            clone.Y = Y;
            clone.IsAwake = IsAwake;
            clone.IsFake = IsFake;
            
            clone.IsTagged = IsTagged;
            
            clone.AwakeThreshold = AwakeThreshold;
            clone.AsleepThreshold = AsleepThreshold;
            
            // Fields are written directly because OriginalX and OriginalY are read-only.
            clone.originalX = OriginalX;
            clone.originalY = OriginalY;

            clone.AwakeThreshold = AwakeThreshold;
            clone.AsleepThreshold = AsleepThreshold;
            // The constructors never set Threshold, so Clone is the only place that carries it
            // over.
            clone.Threshold = Threshold;

            return clone;
        }
        #endregion
    }
}
