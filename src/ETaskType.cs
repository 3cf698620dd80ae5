namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>Describes the different task types.</summary>
    public enum ETaskType
    {
        /// <summary>
        /// The order is not grouped: APPLICATION sits between the two communication types.
        /// </summary>
        COMMUNICATION_DYNAMIC,
        APPLICATION,
        COMMUNICATION_STATIC,
        GST
    }
}
