namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    /// <summary>The different content types of a FlexRay frame.</summary>
    [System.Serializable]
    public enum EFrameContentType
    {
        /// <summary>
        /// NOT_SUPPORTED and OTHER are separate values; new members added in the middle would shift
        /// the values after them.
        /// </summary>
        APPLICATION,
        TPL,
        NM,
        NOT_SUPPORTED,
        XCP_PRE_CONFIGURED,
        XCP_RUNTIME_CONFIGURED,
        SERVICE,
        BAP,
        OTHER
    }
}
