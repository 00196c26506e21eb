namespace EvdaTix
{
    // The names the study plan list (StudyView) reads a planned test under.
    public partial class PlanTest
    {
        public string Plan { get { return PlanName; } }
        public string Optional { get { return OptionalValue; } }
        public int Stage { get { return StageNumber; } }
        public string Test_Type { get { return TestTypeDesc; } }
    }
}
