namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>Describe the different direction of the buffer.</summary>
    [System .Serializable]
    public enum EBufferDirection
    {
        /// <summary>
        /// Values are ordered as RECEIVE, SEND, BOTH; BOTH is a separate value, not a combination
        /// of flags.
        /// </summary>
        RECEIVE, 
        SEND, 
        BOTH
    }
}
