/*
 * Lists the data types a value can take, with implicit values running from UINT8 = 0 to
 * NOT_SUPPORTED = 12.
 */
namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>Describe the different data types.</summary>
    [System .Serializable]
    public enum EDataTypes
    {
        UINT8,
        INT8,
        UINT16,
        INT16,
        UINT32,
        INT32,
        UINT64,
        INT64,
        FLOAT32,
        FLOAT64,
        ASCIISTRING,
        OTHER,
        /// <summary>
        /// As the last member, NOT_SUPPORTED has the highest value, 12.
        /// </summary>
        NOT_SUPPORTED
    }
}
