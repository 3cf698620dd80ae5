/*
 * Names the two kinds of data structure; the enum is serializable.
 */
namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    ///<summary>The different data structures.</summary>
    [System.Serializable]
    public enum EDataStructureType
    {
        ECUNetwork,
        torneTecNode
    }
}
