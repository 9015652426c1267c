namespace AutoPrinterReplace
{
    /// <summary>
    /// インクの色の種類
    /// </summary>
    public enum InkColor
    {
        /// <summary> 未定義 </summary>
        Undefined
        ,
        /// <summary> Yellow </summary>
        Yellow
        ,
        /// <summary> Magenta </summary>
        Magenta
        ,
        /// <summary> Cyan </summary>
        Cyan
        ,
        /// <summary> Black </summary>
        Black
        ,
        /// <summary> Photo-Magenta </summary>
        LightMagenta
        ,
        /// <summary> Photo-Cyan </summary>
        LightCyan
        ,
    }

    /// <summary>
    /// インク残量管理に用いるインクの状態
    /// </summary>
    public enum InkState
    {
        /// <summary> Unknown </summary>
        Unknown
        ,
        /// <summary> Normal </summary>
        Normal
        ,
        /// <summary> Low </summary>
        Low
        ,
        /// <summary> End </summary>
        End
        ,
        /// <summary> Empty </summary>
        NotExists
        ,
    }

    /// <summary>
    /// インク情報管理
    /// </summary>
    public struct InkCartridge
    {
        /// <summary> インクの色  </summary>
        public InkColor Color;
        /// <summary> インクの状態  </summary>
        public InkState State;
        /// <summary> インクの残量 </summary>
        public long Remaining;
    }

    /// <summary>
    /// デバイスイベントの種類
    /// </summary>
    public enum EventType
    {
        /// <summary> DBT_DEVICEARRIVAL </summary>
        Insertion
        ,
        /// <summary> DBT_DEVICEREMOVECOMPLETE </summary>
        Removal
        ,
    }

    /// <summary>
    /// 自動ノズルチェックモードの状態
    /// </summary>
    public enum MNT_AUTONOZZLECHECK_MODE_TYPE
    {
        /// <summary> MNT_AUTONOZZLECHECK_MODE_OFF </summary>
        MNT_AUTONOZZLECHECK_MODE_OFF,
        /// <summary> MNT_AUTONOZZLECHECK_MODE_PAPERSAVE </summary>
        MNT_AUTONOZZLECHECK_MODE_PAPERSAVE,
        /// <summary> MNT_AUTONOZZLECHECK_MODE_STD </summary>
        MNT_AUTONOZZLECHECK_MODE_STD,
        /// <summary> MNT_AUTONOZZLECHECK_MODE_HIGHQUALITY </summary>
        MNT_AUTONOZZLECHECK_MODE_HIGHQUALITY,
        /// <summary> MNT_AUTONOZZLECHECK_MODE_FACTORYRESET </summary>
        MNT_AUTONOZZLECHECK_MODE_FACTORYRESET,
    }
}
