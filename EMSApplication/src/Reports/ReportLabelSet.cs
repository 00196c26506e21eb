using System;
using System.Text;

namespace EMSApplication.Reports
{
    /// <summary>
    /// Holds the captions for report fields, read from form resources once when an instance is
    /// built. Every property is a plain settable string, so a caller can replace a caption
    /// afterwards without touching the resources.
    /// </summary>
    public class ReportLabelSet
    {
        // Patient labels
        public String IDLb { get; set; }
        public String MRNLb { get; set; }
        public String FirstNameLb { get; set; }
        public String LastNameLb { get; set; }
        public String BirthDateLb { get; set; }
        public String GenderLb { get; set; }
        public String AgeLb { get; set; }
        public String WeightLb { get; set; }
        public String HeightLb { get; set; }
        public String AddressLb { get; set; }

        // Test General Labels
        public String OrderLb { get; set; }
        public String PrintDateLb { get; set; }
        public String TestDateLb { get; set; }
        public String BrachialBPLb { get; set; }
        public String PhysicianCommentsLb { get; set; }

        // MAP General Labels
        public String PeriodLb { get; set; }
        public String OverallLb { get; set; }
        public String AwakeLb { get; set; }
        public String AsleepLb { get; set; }
        public String SamplesLb { get; set; }
        public String AsleepDipLb { get; set; }
        public String TimeLb { get; set; }
        public String MeanSYSLb { get; set; }
        public String MeanDIALb { get; set; }
        public String MeanHRLb { get; set; }
        public String BPLoadSYSLb { get; set; }
        public String BPLoadDIALb { get; set; }

        public String SignatureLb { get; set; }
        public String DateLb { get; set; }

        public String AmbulatoryRepLb { get; set; }
        public String SysLb { get; set; }
        public String DiaLb { get; set; }
        public String MAPLb { get; set; }
        public String MeasLb { get; set; }
        public String HrLb { get; set; }

        public String RefPhysLb { get; set; }
        public String ReportPhysLb { get; set; }

        public String CodeLb { get; set; }
        public String NotesLb { get; set; }

        public String PPlb { get; set; }

        public String FromLb { get; set; }
        public String ToLb { get; set; }
        public String DeseaseLb { get; set; }
        public String TradeNameLb { get; set; }
        public String ActiveLb { get; set; }
        public String DosageLb { get; set; }
        public String MedHistLb { get; set; }
        public String MedicLb { get; set; }

        public String BPUnitLb { get; set; }

        public String SummaryLb { get; set; }
        public String ValueLb { get; set; }
        public String GoalLb { get; set; }
        public String ValidLb { get; set; }

        public String MeanValuesLb { get; set; }
        public String MaxValueLb { get; set; }
        public String MinValueLb { get; set; }

        
        /// <summary>
        /// Each property is filled from Program.m_FormResources, using the property's own name as
        /// the key. Renaming either the property or the resource entry alone breaks the match for
        /// that label.
        /// </summary>
        public ReportLabelSet()
        {
            // Any exception thrown by a lookup is swallowed, so construction always completes.
            // Labels assigned before the failing key keep their text, and every label after it
            // stays null, so callers may receive null captions.
            try
            {
                // The assignment order differs from the declaration order. It only decides which
                // labels are already set when a later lookup throws.
                IDLb = Program.m_FormResources.GetString("IDLb");
                MRNLb = Program.m_FormResources.GetString("MRNLb");
                FirstNameLb = Program.m_FormResources.GetString("FirstNameLb");
                LastNameLb = Program.m_FormResources.GetString("LastNameLb");
                BirthDateLb = Program.m_FormResources.GetString("BirthDateLb");
                GenderLb = Program.m_FormResources.GetString("GenderLb");
                AgeLb = Program.m_FormResources.GetString("AgeLb");
                WeightLb = Program.m_FormResources.GetString("WeightLb");
                HeightLb = Program.m_FormResources.GetString("HeightLb");
                PhysicianCommentsLb = Program.m_FormResources.GetString("PhysicianCommentsLb");
                AddressLb = Program.m_FormResources.GetString("AddressLb");
                OrderLb = Program.m_FormResources.GetString("OrderLb");
                TestDateLb = Program.m_FormResources.GetString("TestDateLb");
                PrintDateLb = Program.m_FormResources.GetString("PrintDateLb");
                BrachialBPLb = Program.m_FormResources.GetString("BrachialBPLb");
                AsleepDipLb = Program.m_FormResources.GetString("AsleepDipLb");
                AsleepLb = Program.m_FormResources.GetString("AsleepLb");
                AwakeLb = Program.m_FormResources.GetString("AwakeLb");
                OverallLb = Program.m_FormResources.GetString("OverallLb");
                PeriodLb = Program.m_FormResources.GetString("PeriodLb");
                SamplesLb = Program.m_FormResources.GetString("SamplesLb");
                TimeLb = Program.m_FormResources.GetString("TimeLb");
                MeanSYSLb = Program.m_FormResources.GetString("MeanSYSLb");
                MeanDIALb = Program.m_FormResources.GetString("MeanDIALb");
                MeanHRLb = Program.m_FormResources.GetString("MeanHRLb");
                BPLoadSYSLb = Program.m_FormResources.GetString("BPLoadSYSLb");
                BPLoadDIALb = Program.m_FormResources.GetString("BPLoadDIALb");
                SignatureLb = Program.m_FormResources.GetString("SignatureLb");
                DateLb = Program.m_FormResources.GetString("DateLb");
                SysLb = Program.m_FormResources.GetString("SysLb");
                DiaLb = Program.m_FormResources.GetString("DiaLb");
                HrLb = Program.m_FormResources.GetString("HrLb");
                MeasLb = Program.m_FormResources.GetString("MeasLb");
                RefPhysLb = Program.m_FormResources.GetString("RefPhysLb");
                ReportPhysLb = Program.m_FormResources.GetString("ReportPhysLb");
                CodeLb = Program.m_FormResources.GetString("CodeLb");
                NotesLb = Program.m_FormResources.GetString("NotesLb");
                // The key keeps the property's spelling, so the resource entry must be named the
                // same way.
                DeseaseLb = Program.m_FormResources.GetString("DeseaseLb");
                TradeNameLb = Program.m_FormResources.GetString("TradeNameLb");
                ActiveLb = Program.m_FormResources.GetString("ActiveLb");
                DosageLb = Program.m_FormResources.GetString("DosageLb");
                FromLb = Program.m_FormResources.GetString("FromLb");
                ToLb = Program.m_FormResources.GetString("ToLb");
                MedHistLb = Program.m_FormResources.GetString("MedHistLb");
                MedicLb = Program.m_FormResources.GetString("MedicLb");
                BPUnitLb = Program.m_FormResources.GetString("BPUnitLb");
                SummaryLb = Program.m_FormResources.GetString("SummaryLb");
                ValueLb = Program.m_FormResources.GetString("ValueLb");
                GoalLb = Program.m_FormResources.GetString("GoalLb");
                ValidLb = Program.m_FormResources.GetString("ValidLb");
                MeanValuesLb = Program.m_FormResources.GetString("MeanValuesLb");
                MaxValueLb = Program.m_FormResources.GetString("MaxValueLb");
                MinValueLb = Program.m_FormResources.GetString("MinValueLb");
                MAPLb = Program.m_FormResources.GetString("MAPLb");
                // The key is written exactly as the property is, with a lowercase l, unlike the Lb
                // ending used elsewhere. The resource entry has to match it.
                PPlb = Program.m_FormResources.GetString("PPlb");
            }
            catch
            { }
        }
    }
}
