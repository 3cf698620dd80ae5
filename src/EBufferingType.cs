namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>Describe the buffering type of the buffer.</summary>
    [System .Serializable]
    public enum EBufferingType
    {
        /// <summary>
        /// Underlying values follow declaration order, so SINGLE is 0 and is the default.
        /// </summary>
        SINGLE, 
        DOUBLE
    }
}
