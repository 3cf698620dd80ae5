using System;
namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces 
{
    /// <summary>Describe the different Diagnostic Address types.</summary>
    [Serializable]
    public enum EDiagnosticAddressType
    {
        /// <summary>
        /// OTHER covers address kinds outside the first three.
        /// </summary>
        PHYSICAL,
        FUNCTIONAL,
        TESTER,
        OTHER
    }
}
