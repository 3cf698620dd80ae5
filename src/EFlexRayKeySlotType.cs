namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{ 
    ///<summary>Defines the trigger type of a key slot.</summary>
    [System.Serializable]
    public enum EFlexRayKeySlotType
    {
        /// <summary>The slot is triggered as sync frame.</summary>
        Sync, 
        /// <summary>The slot is triggered as startup sync frame.</summary>
        StartupSync,
        /// <summary>The slot is triggered as neither sync nor startup sync frame.</summary>
        None
    }
}
