namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>
    /// Tells whether the frame can be send, received or both by an ECU.
    /// </summary>
    [System.Serializable]
    public enum EFrameDirection
    {
        /// <summary>
        /// NOT_USED differs from BOTH because the frame is not handled by the ECU.
        /// </summary>
        RECEIVE, 
        SEND, 
        BOTH,
        NOT_USED
    }
}
