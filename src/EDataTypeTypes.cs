namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    /// <summary>Describe the type of the datatype.</summary>
    [System .Serializable]
    public enum EDataTypeTypes
    {
        /// <summary>
        /// A data type is either CODED or PHYSICAL, matching the coded-to-physical conversion.
        /// </summary>
        CODED,
        PHYSICAL
    }
}
