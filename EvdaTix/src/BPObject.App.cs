namespace EvdaTix
{
    // The names the ABPM review reads a blood-pressure norm row under.
    public partial class BPObject
    {
        /// <summary>The norm row's code (its ID), as a patient's norm codes name it.</summary>
        public string SNCODE { get { return ID.ToString(); } }

        /// <summary>Whether the row holds the awake-time norm.</summary>
        public bool IsDay { get { return Day; } }

        /// <summary>Whether the row is an office (professional) norm: those rows carry a height, the home rows none.</summary>
        public bool IsBot { get { return Height > 0; } }
    }
}
