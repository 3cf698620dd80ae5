namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>
    /// This <code>enum</code> identifies the different types of a torneTec IO 
    /// -Board. </summary>
    [System.Serializable]
    public enum ESupportedIOBoardType
    {
        /// <summary>
        /// DS1507's description also covers DS1506, so the member name does not match the displayed
        /// text.
        /// </summary>
        [System.ComponentModel.Description("DS4501")]
        DS4501,
        [System.ComponentModel.Description("DS1506/DS1507")]
        DS1507,
        [System.ComponentModel.Description("DS4505")]
        DS4505,
        [System.ComponentModel.Description("DS2671")]
        DS2671
    }
}
