/*
 * Maps each record row to an image index in the record list's image list, chooses which record
 * list a reload refreshes, and formats durations for the record lists. Each getter casts its row
 * to Test. The flag getters answer -1, which shows no image, when their flag is not set.
 */
using System;
using EvdaTix;

namespace EMSApplication
{
    // The record list's image getters and the reload after a change of the Tests table (Service Broker).
    public partial class PatientView
    {
        private object getRenderer(object row)
        {
            Test t = (Test)row;
            // A record with an empty file name gets the "treatment" image instead of the image for
            // its type.
            if (t.FileName.Equals(""))
                return imageList.Images.IndexOfKey("treatment");
            return imageList.Images.IndexOfKey(Common.getImageName(t.Type));
        }

        private object getRendererPriority(object row)
        {
            return ((Test)row).EmergensyStatus == (int)Common.TestPriorityState.STAT ? imageList.Images.IndexOfKey("priority") : -1;
        }

        private object getRendererReported(object row)
        {
            return ((Test)row).Reported == 1 ? imageList.Images.IndexOfKey("report") : -1;
        }

        private object getRendererPrinted(object row)
        {
            return ((Test)row).Printed == 1 ? imageList.Images.IndexOfKey("print") : -1;
        }

        private object getRendererExported(object row)
        {
            return ((Test)row).Exported == 1 ? imageList.Images.IndexOfKey("export") : -1;
        }

        private object getRendererUploaded(object row)
        {
            Test t = (Test)row;
            if (t.UploadStatus == 0)
                return -1;
            // Zero was handled above, so a positive status shows success and a negative one shows
            // failure.
            return imageList.Images.IndexOfKey(t.UploadStatus > 0 ? "uploaded_ok" : "uploaded_failed");
        }

        /// <summary>Which record list to reload (1: the history, 0: the records of the patient).</summary>
        private int updateTests()
        {
            return toolBarHistory.Pushed ? 1 : 0;
        }

        private void listViewTest(int param)
        {
            // SelectedIndex -1 means no patient is selected, so there is nothing to reload.
            if (m_listViewPatient.SelectedIndex != -1)
                showTests(param);
        }
    }

    /// <summary>Durations as the record lists show them.</summary>
    public static class Conversions
    {
        public static string secondsToString(double seconds)
        {
            // Zero or negative durations show as empty text. For example, 3725 seconds is 1 h 2
            // min 5 s and gives "01:02:05".
            if (seconds <= 0)
                return "";
            return TimeSpan.FromSeconds(seconds).ToString(@"hh\:mm\:ss");
        }
    }
}
