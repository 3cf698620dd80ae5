namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>Describe the transmission mode of the buffer.</summary>
    [System.Serializable]
    public enum EBufferTransmissionMode
    {
        /// <summary>
        /// Only two modes exist; code that switches on this enum assumes one of these two.
        /// </summary>
        EVENT,  
        STATE
    }
}
