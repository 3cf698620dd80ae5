namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>Describe the different bits counting policy type.</summary>
    [System .Serializable]
    public enum EBitCountingPolicyType
    {
        /// <summary>
        /// Serialized as member names or values, so reordering or renaming members can break stored
        /// data.
        /// </summary>
        SAWTOOTH,
        MONOTONE
    }
}
