namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    /// <summary>
    /// Describes the different kind of a startup synchronisation mode.
    /// </summary>
    /// <remarks>
    /// A node is a cold starter, the coldstart attribute is set, if a 
    /// node shall enter the startup state on the bus independently from 
    /// other nodes. [5.1.2] (node = algorithm running on a CC) <br/>
    /// A node is a coldstart follower (coldstart attribute is inhibited), 
    /// if the measurement of the stable frame train is acceptable. [5.1.2]
    /// </remarks>
    public enum EStartupSyncMode
    {
        /// <summary>
        /// Not marked Serializable. The remarks describe coldstart behaviour, while the members
        /// name the mode as HARD or SMOOTH.
        /// </summary>
        HARD,
        SMOOTH
    }
}
