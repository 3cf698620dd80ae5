namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>Describes the different type of communication tasks.</summary>
    [System .Serializable]
    public enum ECommunciationTaskType
    {
        /// <summary>
        /// USER values come from users and WIZARD values are generated; the deliver and fetch pairs
        /// are named for each segment.
        /// </summary>
        USER_DYNAMIC,
        USER_STATIC,
        WIZARD_DYNAMIC_DELIVER,
        WIZARD_DYNAMIC_FETCH,
        WIZARD_STATIC_DELIVER,
        WIZARD_STATIC_FETCH
    }
}
