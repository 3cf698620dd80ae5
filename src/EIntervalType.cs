namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    /// <summary>Describes the different types of the interval. <br/>
    /// Example: [lower, upper].</summary>
    [System .Serializable]
    public enum EIntervalType
    {
        /// <summary>the interval is closed [lower, upper].</summary>
        CLOSED, 
        /// <summary>the interval is open [-infinite, upper] or [lower, infinite].</summary>
        OPEN,
        /// <summary>the interval is infinite [-infinite, infinite]</summary>
        INFINITE
    }
}
