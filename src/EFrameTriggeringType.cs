namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    using System.ComponentModel;

    ///<summary>Describes the different types which describe how a FlexRay frame 
    ///is send on the bus of the FlexRay Cluster.</summary>
    [System.Serializable]
    public enum EFrameTriggeringType
    {
        ///<summary>The frame is send in the dynamic segment and is event triggered.</summary>
        [Description("DE")]
        EVENT_DYNAMIC,
        ///<summary>The frame is send in the dynamic segment and is cyclically triggered.</summary>
        [Description("DC")]
        CYCLIC_DYNAMIC,
        ///<summary>The frame is send in the dynamic segment and is event as well as cyclically triggered.</summary>
        [Description("DEC")]
        EVENT_AND_CYCLIC_DYNAMIC,
        ///<summary>The frame is send in the static segment and is cyclically triggered.</summary>
        [Description("SC")]
        CYCLIC_STATIC,
        ///<summary>Triggering type is no not supported by MFRM.</summary>
        [Description("NOT_SUPPORTED")]
        NOT_SUPPORTED,
        ///<summary>The subframe is send in the dynamic segment and is event triggered.</summary>
        [Description("SDE")]
        SUBFRAME_EVENT_DYNAMIC,
        ///<summary>The subframe is send in the dynamic segment and is cyclically triggered.</summary>
        [Description("SDC")]
        SUBFRAME_CYCLIC_DYNAMIC,
        ///<summary>The subframe is send in the dynamic segment and is event as well as cyclically triggered.</summary>
        [Description("SDEC")]
        SUBFRAME_EVENT_AND_CYCLIC_DYNAMIC,
        ///<summary>The subframe is send in the static segment and is event triggered.</summary>
        [Description("SSE")]
        SUBFRAME_EVENT_STATIC,
        ///<summary>The subframe is send in the static segment and is cyclically triggered.</summary>
        [Description("SSC")]
        SUBFRAME_CYCLIC_STATIC,
        ///<summary>The subframe is send in the static segment and is event as well as cyclically triggered.</summary>
        [Description("SSEC")]
        SUBFRAME_EVENT_AND_CYCLIC_STATIC
    }
}
