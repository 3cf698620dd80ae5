/*
 * Builds a five-element FlexRay tree under the root that a new DataStructure creates in an empty
 * DataSet, and gives each element a short name. It prints the tree through the read-only interface
 * of the same object. It then shows that reusing an id fails with an exception that carries that
 * id.
 */
namespace torneTec.FlexRayMM.FlexRayDataModel.Examples
{
    using System;
    using System.Data;
    using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;

    ///<summary>Builds a small FlexRay network in a new database and prints its tree.</summary>
    public static class Program
    {
        ///<summary>Runs the example.</summary>
        public static void Main()
        {
            DataStructure dataStructure = new DataStructure(new DataSet("Network"));
            IDataStructureSuperUser superUser = dataStructure;

            // The root's id is read from the structure rather than written out, since the
            // constructor created the root.
            Add(superUser, superUser.GetRootElement().Id, "Cluster1", EElementType.CLUSTER, "PowertrainCluster");
            Add(superUser, "Cluster1", "ECU1", EElementType.ECU, "EngineControl");
            Add(superUser, "Cluster1", "ECU2", EElementType.ECU, "GearboxControl");
            Add(superUser, "ECU1", "Frame1", EElementType.ECU_FRAME, "EngineStatus");
            Add(superUser, "Frame1", "Signal1", EElementType.ECU_SIGNAL, "EngineSpeed");

            // This is the same object, seen through the interface that only reads.
            IDataStructure cockpit = dataStructure;
            Print(cockpit.GetRootElement(), 0);

            try
            {
                // ECU1 already exists, so this throws instead of adding a second element.
                superUser.CreateElement("ECU1", EElementType.ECU);
            }
            catch (ElementAlreadyExistsException exception)
            {
                Console.WriteLine("Element already exists: " + exception.ElementId);
            }
        }

        static void Add(IDataStructureSuperUser superUser, String parentId, String elementId, EElementType elementType, String shortName)
        {
            // GetParameter never returns null here, because CreateElement always adds a ShortName
            // parameter.
            superUser.CreateElement(elementId, elementType).GetParameter("ShortName").Value = shortName;
            superUser.ConnectElements(parentId, elementId);
        }

        static void Print(IElement element, int depth)
        {
            // Indentation is two spaces per level, so Signal1 at depth 4 gets 8 spaces.
            Console.WriteLine(new String(' ', 2 * depth) + element.Type + " " + element.Id + " " + element.ShortName);
            // Children are printed grouped by type, in the order that Enum.GetValues yields the
            // types.
            foreach (EElementType childType in Enum.GetValues(typeof(EElementType)))
            {
                foreach (IElement child in element.GetChildren(childType))
                {
                    Print(child, depth + 1);
                }
            }
        }
    }
}
