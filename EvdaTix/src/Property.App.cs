namespace EvdaTix
{
    // The name the questionnaire list of the study subjects reads an answer under.
    public partial class Property
    {
        /// <summary>The answer of a questionnaire item (its free text).</summary>
        public string Value
        {
            get { return Other; }
            set { Other = value; }
        }
    }
}
