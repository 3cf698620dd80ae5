namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>The different kind of Endianess.</summary>
    [System .Serializable]
    public enum EEndianessType
    {
        /// <summary>
        /// LITTLE_ENDIAN is 0 and is the default value.
        /// </summary>
        LITTLE_ENDIAN,
        BIG_ENDIAN
    }
}
