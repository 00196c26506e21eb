using System;

namespace EvdaTix
{
    // The names the study plan list (StudyView) reads a planned test under.
    public partial class PlanTest
    {
        /// <summary>A new planned test of a study (StudyView).</summary>
        public PlanTest()
            : base("", "")
        {
            initdata();
        }

        public string Plan { get { return PlanName; } }
        public string Optional { get { return OptionalValue; } }
        public int Stage { get { return StageNumber; } }
        public string Test_Type { get { return TestTypeDesc; } }
        public string TestName { get { return TestTypeDesc; } }
        public DateTime Start_CalcDelay { get { return StartDate; } }
        public DateTime End_CalcDelay { get { return EndDate; } }
        public DateTime TestDate_CalcDelay { get { return TestDate; } }
    }
}
