/*
 * Lists the kinds of element found in the data model. The values are implicit and run from ROOT =
 * 0 to HIL_LPDU = 25, so inserting a member shifts the value of every member after it.
 */
namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    ///<summary>The different element types what an element could be.</summary>
    [System.Serializable]
    public enum EElementType
    {
        /// <summary>
        /// As value 0, ROOT is what an unassigned EElementType field holds.
        /// </summary>
        ROOT,
        CLUSTER,
        ECU,
        CC,
        CHANNEL,
        IN_PORT,
        OUT_PORT,
        ECU_DIAGNOSTIC_ADDRESS,
        ECU_CODING,
        ECU_FRAME,
        ECU_SIGNAL,
        ECU_SIGNAL_INSTANCE,
        ECU_FRAME_MULTIPLEXER,
        ECU_SUB_FRAME,
        HIL_APPLICATION_TASK,
        HIL_CC_BUFFER,
        HIL_COMMUNICATION_TASK,
        HIL_GROUND_STATE_TASK,
        HIL_FRAME,
        HIL_IN_PORT,
        HIL_OUT_PORT,
        HIL_SIGNAL,
        HIL_SIGNAL_INSTANCE,
        ECU_ABSOLUTELY_SCHEDULED_TIMING,
        ECU_LPDU,
        HIL_LPDU
    }
}
