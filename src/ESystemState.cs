namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>
    /// Describes the different kind of clamps or system states.
    /// </summary>
    public enum ESystemState
    {
	    /// <summary>
	    /// Each clamp has an ON and an OFF member. The pairs are listed in order, so 15 ON is 0 and
	    /// 15 OFF is 1.
	    /// </summary>
	    CLAMP_15_ON,
	    CLAMP_15_OFF,
	    CLAMP_30_ON,
	    CLAMP_30_OFF,
	    CLAMP_87_ON,
	    CLAMP_87_OFF,
	    CLAMP_RADIO_ON,
	    CLAMP_RADIO_OFF
    }
}
