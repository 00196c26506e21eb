using System;

namespace EvdaTix
{
    // A new study (StudyView) and the names its list reads.
    public partial class Study
    {
        public Study()
            : base("", "")
        {
            initAllFields();
        }

        public DateTime EndDate { get { return CompletionDate; } }
        public string AllocationStrategy { get { return Allocation; } }
    }
}
