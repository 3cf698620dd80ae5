namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    ///<summary>The different kind of a subPDU.</summary>
    ///<remarks>A subPDU could be static or dynamic.</remarks>
    public enum ESubPDUType
    {
        /// <summary>
        /// Only STATIC and DYNAMIC exist, matching the two FlexRay segments.
        /// </summary>
        STATIC, 
        DYNAMIC
    }
}
