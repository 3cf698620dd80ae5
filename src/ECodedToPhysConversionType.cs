namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces {
    /// <summary>
    /// Describes the different kind of conversions from coded to physical 
    /// and vice versa.
    /// </summary>
    [System.Serializable]
    public enum ECodedToPhysConversionType {
        /// <summary>
        /// NOT_SUPPORTED marks conversions that cannot be represented by the other members.
        /// </summary>
        IDENTICAL,
        LINEAR,
        TEXTTABLE,
        SCALE_LINEAR_TEXTTABLE,
        NOT_SUPPORTED
    }
}
