namespace NH301.IO.NR_Recorder.Record.Section0.Descriptor
{
    /// <summary>
    /// Values are implicit, 0 to 4. Order defines the stored model code.
    /// </summary>
    public enum Model
    {
        Unspecified,    //0 but had seen 3 (on old code)
        NR302,          //1 but had seen 5 (on old code)  V5
        NR307,          //2
        NR314,          //3 (on old code mids to NR307)
        NR1207          //4 - auto assigned!!
    }

}
