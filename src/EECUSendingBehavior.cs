namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>
    /// Describe the different kind of behaviours of an ecu for sending a 
    /// signal value if there is no valid signal value available from the
    /// application software of the ecu.
    /// </summary>
    public enum EECUSendingBehavior
    {
        /// <summary>
        /// Not marked Serializable, unlike most enums here. ERROR is 0 and is the default value.
        /// </summary>
        ERROR,
        DEFAULT,
        LAST_VALUE,
        NOT_AVAILABLE,
        NOT_DEFINED,
        NOT_VALID,
        OTHER,
        VALID
    }
}
