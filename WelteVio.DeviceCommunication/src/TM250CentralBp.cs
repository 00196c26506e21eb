namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// CBP Reading of the Device.
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250CentralBp
    {
        /// <summary>
        /// Cbp Index
        /// </summary>
        public short cIndex;

        /// <summary>
        /// Central Pressure Sys
        /// </summary>
        public short cSYS;
        /// <summary>
        /// Central Presssure Dia
        /// </summary>
        public short cDIA;
        /// <summary>
        /// Central Pressure MAP
        /// </summary>
        public short cMAP;
        /// <summary>
        /// Central HeartRateko
        /// </summary>
        public short cHR;
        /// <summary>
        /// Cbp Battery Status
        /// </summary>
        public byte cBPS;
        /// <summary>
        ///  Central Pressure Ai x
        /// </summary>
        public short cAIx;
        /// <summary>
        /// Central Pressure Ai x at 75% of HR
        /// </summary>
        public short cAIxAt75;
        /// <summary>
        /// Central Pressure AP
        /// </summary>
        public short cAP;
        /// <summary>
        /// Central Pressure Pulse Pressure
        /// </summary>
        public short cPP;
        /// <summary>
        /// Quality Code
        /// </summary>
        public byte cQC;
        /// <summary>
        /// Central Pressure Deconvolution Code
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] cDC;
        /// <summary>
        /// Central Pressure Error Code
        /// </summary>
        public byte cEC;
        /// <summary>
        /// Inflation Pressure 1
        /// </summary>
        public byte cSP1;
        /// <summary>
        /// Peak Pressure 
        /// </summary>
        public byte cSP2;
        /// <summary>
        /// Central Pressure Test Code
        /// </summary>
        public short cTC;
        /// <summary>
        /// Spare
        /// </summary>
        public byte spare1;
        /// <summary>
        /// Spare
        /// </summary>
        public byte spare2;
        /// <summary>
        /// Spare
        /// </summary>
        public byte spare3;
    }
}
