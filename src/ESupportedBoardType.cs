namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    /// <summary>
    /// This <code>enum</code> identifies the different types of a torneTec HIL-
    /// Board. </summary>
    [System.Serializable]
    public enum ESupportedBoardType
    {
        /// <summary>
        /// The Description strings repeat the member names. Code that reads the descriptions for
        /// display depends on them.
        /// </summary>
        [System.ComponentModel.Description("DS1005")]
        DS1005,
        [System.ComponentModel.Description("DS1006")]
        DS1006,
        [System.ComponentModel.Description("DS1401")]
        DS1401,
        [System.ComponentModel.Description("DS2510")]
        DS2510
    }
}
