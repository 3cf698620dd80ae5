/*
 * Lists the supported communication controller types. Each member's Description attribute holds
 * its display text, and the implicit values run from MFR4200 = 0 to ERay_IP_Core = 5.
 */
namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    using System.ComponentModel;
    
    /// <summary>
    /// This <code>enum</code> identifies the different types of a Communication
    /// Controller.
    /// </summary>
    [System.Serializable]
    public enum ESupportedCCType
    {
        [Description("DECOMSYS::FlexIM(MFR4200)")]
        MFR4200,
        [Description("DS4340(PFR4300)")]
        DS4340,
        [Description("DECOMSYS::FlexIM(V11 IP-Core)")]
        FPGAv11,
        [Description("DECOMSYS::FlexIM(E-Ray)")]
        ERay,
        /// <summary>
        /// Shares the DS4340 board name and differs only in the controller named in its
        /// description.
        /// </summary>
        [Description("DS4340(PFR4310)")]
        DS4340_2,
        [Description("Bosch E-Ray IP-Core")]
        ERay_IP_Core,
    }
}
