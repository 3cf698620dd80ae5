/*
 * Each test gets a new instance, so it starts from the chain ROOT, Cluster1, ECU1, Frame1, Signal1
 * built in a fresh DataSet. Changes go through the super-user view, and reads go through the
 * cockpit view of the same object. Several tests rebuild the structure or open a second
 * DataStructure over the same DataSet, to check that state lives in the tables and not only in the
 * cached objects.
 */
namespace torneTec.FlexRayMM.FlexRayDataModel.Tests
{
    using System;
    using System.Data;
    using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;
    using Xunit;

    ///<summary>The jobs of the data structure, run as the cockpit calls them: through its interfaces.</summary>
    public class DataStructureTests
    {
        /// <summary>
        /// The DataSet is kept so tests can count its rows directly and reopen it.
        /// </summary>
        readonly DataSet m_Database = new DataSet();
        readonly DataStructure m_DataStructure;
        readonly IDataStructureSuperUser m_SuperUser;
        readonly IDataStructure m_Cockpit;

        public DataStructureTests()
        {
            m_DataStructure = new DataStructure(m_Database);
            m_SuperUser = m_DataStructure;
            m_Cockpit = m_DataStructure;
            // "ROOT" resolves because the constructor's rebuild added a root with that id to the
            // empty database.
            Add("ROOT", "Cluster1", EElementType.CLUSTER);
            Add("Cluster1", "ECU1", EElementType.ECU);
            Add("ECU1", "Frame1", EElementType.ECU_FRAME);
            Add("Frame1", "Signal1", EElementType.ECU_SIGNAL);
        }

        /// <summary>
        /// No short name is set here, so each ShortName parameter starts with a null value.
        /// </summary>
        void Add(String parentId, String elementId, EElementType elementType)
        {
            m_SuperUser.CreateElement(elementId, elementType);
            m_SuperUser.ConnectElements(parentId, elementId);
        }

        [Fact]
        public void StructureIsWalkedByIdTypeChildrenAndParents()
        {
            IElement root = m_Cockpit.GetRootElement();
            Assert.Equal("ROOT", root.Id);
            Assert.Equal(EElementType.ROOT, root.Type);
            IElement cluster = Assert.Single(root.GetChildren(EElementType.CLUSTER));
            IElement ecu = Assert.Single(cluster.GetChildren(EElementType.ECU));
            Assert.Empty(cluster.GetChildren(EElementType.ECU_FRAME));
            IElement frame = Assert.Single(ecu.GetChildren(EElementType.ECU_FRAME));
            Assert.Same(frame, m_Cockpit.GetElement("Frame1"));
            Assert.Same(frame, Assert.Single(m_Cockpit.GetElements(EElementType.ECU_FRAME)));
            IElement signal = Assert.Single(frame.GetChildren(EElementType.ECU_SIGNAL));
            Assert.Same(frame, Assert.Single(signal.GetParents(EElementType.ECU_FRAME)));
            Assert.Empty(signal.GetParents(EElementType.ECU));
            Assert.True(m_Cockpit.ContainsElement("Signal1"));
            // Five elements: the root plus the four added in the constructor.
            Assert.Equal(5, m_Cockpit.Elements.Count);
            Assert.Same(ecu, m_Cockpit.Elements["ECU1"]);
        }

        [Fact]
        public void ParametersAreKeptInTheDatabase()
        {
            IElement ecu = m_Cockpit.GetElement("ECU1");
            IParameter shortName = ecu.GetParameter("ShortName");
            Assert.Null(ecu.GetParameter("Unknown"));
            // CreateElement adds only the ShortName parameter, so the dictionary has a single
            // entry, and its value is the same parameter object.
            Assert.Same(shortName, Assert.Single(ecu.GetParameters()).Value);
            Assert.Equal(typeof(String), shortName.Type);
            Assert.True(shortName.Configurable);
            // The Value column is DBNull, which reads as null, so the parameter is not configured.
            Assert.False(shortName.Configured);
            Assert.Null(ecu.ShortName);

            shortName.Value = "EngineControl";
            shortName.Min = 1;
            shortName.Configurable = false;
            Assert.True(shortName.Configured);
            Assert.Equal("EngineControl", ecu.ShortName);

            // The second structure keeps the existing tables and finds the existing root, so it
            // creates nothing new. It only wraps the same rows, which shows the values were
            // written to the database.
            IParameter other = new DataStructure(m_Database).GetElement("ECU1").GetParameter("ShortName");
            Assert.Equal("EngineControl", other.Value);
            Assert.Equal(1, other.Min);
            Assert.Null(other.Max);
            Assert.False(other.Configurable);

            // Null is stored as DBNull and reads back as null.
            shortName.Value = null;
            Assert.False(shortName.Configured);
        }

        [Fact]
        public void ErrorsCarryTheirIds()
        {
            Assert.Equal("X", Assert.Throws<ElementDoesNotExistException>(() => m_Cockpit.GetElement("X")).ElementId);
            Assert.Equal("X", Assert.Throws<ElementDoesNotExistException>(() => m_SuperUser.DeleteElement("X")).ElementId);
            // The parent id is looked up before the child, so the missing id here is the child.
            Assert.Equal("X", Assert.Throws<ElementDoesNotExistException>(() => m_SuperUser.ConnectElements("ECU1", "X")).ElementId);
            Assert.Equal("X", Assert.Throws<ElementDoesNotExistException>(() => m_SuperUser.DisconnectElements("X", "ECU1")).ElementId);
            Assert.Equal("ECU1", Assert.Throws<ElementAlreadyExistsException>(() => m_SuperUser.CreateElement("ECU1", EElementType.CC)).ElementId);

            ElementsAlreadyConnectedException connected = Assert.Throws<ElementsAlreadyConnectedException>(() => m_SuperUser.ConnectElements("Cluster1", "ECU1"));
            Assert.Equal("Cluster1", connected.ParentElementId);
            Assert.Equal("ECU1", connected.ChildElementId);
            // Connections are directed: only Cluster1 to ECU1 is stored, so the reversed pair is
            // not found.
            ElementsNotConnectedException notConnected = Assert.Throws<ElementsNotConnectedException>(() => m_SuperUser.DisconnectElements("ECU1", "Cluster1"));
            Assert.Equal("ECU1", notConnected.ParentElementId);
            Assert.Equal("Cluster1", notConnected.ChildElementId);

            Assert.Throws<ArgumentNullException>(() => m_SuperUser.CopyTo(null));
        }

        [Fact]
        public void DeleteAndDisconnectLeaveNoTrace()
        {
            IElement frame = m_Cockpit.GetElement("Frame1");
            IElement cluster = m_Cockpit.GetElement("Cluster1");
            // Deleting ECU1 removes both of its connection rows and unlinks both neighbours in
            // memory.
            m_SuperUser.DeleteElement("ECU1");
            Assert.False(m_Cockpit.ContainsElement("ECU1"));
            Assert.Empty(frame.GetParents(EElementType.ECU));
            Assert.Empty(cluster.GetChildren(EElementType.ECU));

            m_SuperUser.DisconnectElements("Frame1", "Signal1");
            Assert.Empty(frame.GetChildren(EElementType.ECU_SIGNAL));
            Assert.Empty(m_Cockpit.GetElement("Signal1").GetParents(EElementType.ECU_FRAME));

            m_SuperUser.RebuildStructureAndUpdate();
            Assert.False(m_Cockpit.ContainsElement("ECU1"));
            Assert.Empty(m_Cockpit.GetElement("Frame1").GetChildren(EElementType.ECU_SIGNAL));
            // Select skips deleted rows. Of the four connections, two went with ECU1 and one was
            // disconnected, which leaves only ROOT to Cluster1.
            Assert.Single(m_Database.Tables["Connection"].Select());
            // There were five ShortName rows, and ECU1's row was deleted.
            Assert.Equal(4, m_Database.Tables["Parameter"].Select().Length);
        }

        [Fact]
        public void CopyToRebuildsTheStructureInTheDestination()
        {
            m_SuperUser.GetElement("Signal1").GetParameter("ShortName").Value = "EngineSpeed";
            m_SuperUser.GetElement("Signal1").GetParameter("ShortName").Max = 8;
            // The destination already has its own ROOT, so CopyTo reuses that root instead of
            // creating one.
            IDataStructure destination = new DataStructure(new DataSet());
            m_SuperUser.CopyTo((IDataStructureSuperUser)destination);
            // On the second copy, every element already exists and every connection throws
            // ElementsAlreadyConnectedException. CopyTo swallows that exception, so the counts
            // below stay unchanged.
            m_SuperUser.CopyTo((IDataStructureSuperUser)destination);

            Assert.Equal(5, destination.Elements.Count);
            IElement signal = destination.GetElement("Signal1");
            Assert.Equal(EElementType.ECU_SIGNAL, signal.Type);
            Assert.Equal("EngineSpeed", signal.ShortName);
            Assert.Equal(8, signal.GetParameter("ShortName").Max);
            Assert.Equal("Frame1", Assert.Single(signal.GetParents(EElementType.ECU_FRAME)).Id);
            Assert.Equal("Cluster1", Assert.Single(destination.GetRootElement().GetChildren(EElementType.CLUSTER)).Id);
        }

        [Fact]
        public void ClearThenRebuildGivesNewObjectsOfTheSameStructure()
        {
            IElement oldFrame = m_Cockpit.GetElement("Frame1");
            oldFrame.GetParameter("ShortName").Value = "EngineStatus";
            // Clear empties only the cache and leaves the rows in place, so no root is found
            // afterwards.
            m_SuperUser.Clear();
            Assert.False(m_Cockpit.ContainsElement("Frame1"));
            Assert.Null(m_Cockpit.GetRootElement());

            m_SuperUser.RebuildStructureAndUpdate();
            IElement frame = m_Cockpit.GetElement("Frame1");
            // The rebuild makes new objects over the same rows. The short name written through the
            // old parameter is still there, and no second root is added.
            Assert.NotSame(oldFrame, frame);
            Assert.Equal("EngineStatus", frame.ShortName);
            Assert.Equal("ECU1", Assert.Single(frame.GetParents(EElementType.ECU)).Id);
            Assert.Equal("Signal1", Assert.Single(frame.GetChildren(EElementType.ECU_SIGNAL)).Id);
            Assert.Single(m_Cockpit.GetElements(EElementType.ROOT));
            Assert.Equal(5, m_Cockpit.Elements.Count);
        }
    }
}
