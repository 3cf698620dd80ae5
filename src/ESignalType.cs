namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    /// <summary>Describe the different signal types.</summary>
    public enum ESignalType
    {
        /// <summary>
        /// Not marked Serializable. OTHER covers signals outside the listed roles.
        /// </summary>
        RESPONSE_ERROR,
        REQUEST,
        ALIVE_COUNTER,
        CHECKSUM,
        OTHER
    }
}
