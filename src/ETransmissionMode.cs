namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    ///<summary>Describes the different transmission modes.</summary>
    public enum ETransmissionMode
    {
        /// <summary>
        /// EXTERNAL is 0 and is the default value.
        /// </summary>
        EXTERNAL,
        INTERNAL
    }
}
