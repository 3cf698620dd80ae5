namespace torneTec.FlexRayMM.FlexRayDataModel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;

    ///<summary>The data structure of the elements, a cache of domain objects over the tables
    ///Element, Connection and Parameter of its database.</summary>
    public class DataStructure : IDataStructure, IDataStructureSuperUser
    {
        const String ElementTable = "Element";
        const String ConnectionTable = "Connection";
        const String ParameterTable = "Parameter";
        const String RootId = "ROOT";

        readonly DataSet m_Database;
        readonly IDictionary<String, Element> m_Elements = new Dictionary<String, Element>();

        ///<summary>Initializes a new instance of the <see cref="DataStructure"/> class over the
        ///opened database, adds the tables that the database lacks and builds the structure.</summary>
        ///<param name="database">the opened database.</param>
        public DataStructure(DataSet database)
        {
            m_Database = database;
            AddTable(ElementTable, new DataColumn("Id", typeof(String)), new DataColumn("Type", typeof(String)));
            AddTable(ConnectionTable, new DataColumn("ParentId", typeof(String)), new DataColumn("ChildId", typeof(String)));
            AddTable(ParameterTable, new DataColumn("ElementId", typeof(String)), new DataColumn("Id", typeof(String)),
                new DataColumn("Type", typeof(String)), new DataColumn("Min", typeof(object)),
                new DataColumn("Value", typeof(object)), new DataColumn("Max", typeof(object)),
                new DataColumn("Configurable", typeof(bool)));
            RebuildStructureAndUpdate();
        }

        /// <summary>Returns the root element, <code>null</code> if there is none.</summary>
        public IElementSuperUser GetRootElement()
        {
            List<Element> roots = FindAll(EElementType.ROOT);
            return roots.Count == 0 ? null : roots[0];
        }

        IElement IDataStructure.GetRootElement()
        {
            return (IElement)GetRootElement();
        }

        /// <summary>Returns the demanded element.</summary>
        /// <param name="elementId">the element id of the wanted element.</param>
        /// <exception cref="ElementDoesNotExistException">The demanded element is not available in this structure.</exception>
        public IElementSuperUser GetElement(String elementId)
        {
            return Find(elementId);
        }

        IElement IDataStructure.GetElement(String elementId)
        {
            return Find(elementId);
        }

        /// <summary>Returns the elements of the demanded type.</summary>
        /// <param name="elementType">the element type of the wanted elements.</param>
        public IList<IElementSuperUser> GetElements(EElementType elementType)
        {
            return new List<IElementSuperUser>(FindAll(elementType));
        }

        IList<IElement> IDataStructure.GetElements(EElementType elementType)
        {
            return new List<IElement>(FindAll(elementType));
        }

        ///<summary>Determines whether the element with the element id is available.</summary>
        ///<param name="elementId">the element id to test</param>
        public bool ContainsElement(String elementId)
        {
            return m_Elements.ContainsKey(elementId);
        }

        ///<summary>Returns the Dictionary of all available elements, where the key is the element id</summary>
        public IDictionary<String, IElement> Elements
        {
            get
            {
                IDictionary<String, IElement> elements = new Dictionary<String, IElement>();
                foreach (Element element in m_Elements.Values)
                {
                    elements.Add(element.Id, element);
                }
                return elements;
            }
        }

        ///<summary>Copies this current data structure into the given data structure.</summary>
        ///<param name="destination">the destination of the copy operation.</param>
        ///<exception cref="ArgumentNullException">If the given destination is <code> null</code>.</exception>
        public void CopyTo(IDataStructureSuperUser destination)
        {
            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }
            foreach (Element element in m_Elements.Values)
            {
                IElementSuperUser copy = destination.ContainsElement(element.Id)
                    ? destination.GetElement(element.Id)
                    : destination.CreateElement(element.Id, element.Type);
                foreach (IParameter parameter in element.GetParameters().Values)
                {
                    IParameter target = copy.GetParameter(parameter.Id);
                    if (target != null)
                    {
                        target.Value = parameter.Value;
                        target.Min = parameter.Min;
                        target.Max = parameter.Max;
                        target.Configurable = parameter.Configurable;
                    }
                }
            }
            foreach (DataRow row in m_Database.Tables[ConnectionTable].Select())
            {
                try
                {
                    destination.ConnectElements((String)row["ParentId"], (String)row["ChildId"]);
                }
                catch (ElementsAlreadyConnectedException)
                {
                    // the destination holds this connection already
                }
            }
        }

        /// <summary>Creates an element of the demanded type with its parameters in the database
        /// and adds it to the data structure.</summary>
        /// <param name="elementId">the element id of the element, that has to be created</param>
        /// <param name="elementType">the element type of the element, that has to be created</param>
        /// <exception cref="ElementAlreadyExistsException">If the element already exists.</exception>
        public IElementSuperUser CreateElement(String elementId, EElementType elementType)
        {
            if (ContainsElement(elementId))
            {
                throw new ElementAlreadyExistsException(elementId);
            }
            DataRow elementRow = m_Database.Tables[ElementTable].NewRow();
            elementRow["Id"] = elementId;
            elementRow["Type"] = elementType.ToString();
            m_Database.Tables[ElementTable].Rows.Add(elementRow);

            DataRow parameterRow = m_Database.Tables[ParameterTable].NewRow();
            parameterRow["ElementId"] = elementId;
            parameterRow["Id"] = Element.ShortNameParameter;
            parameterRow["Type"] = typeof(String).FullName;
            parameterRow["Configurable"] = true;
            m_Database.Tables[ParameterTable].Rows.Add(parameterRow);

            IDictionary<String, IParameter> parameters = new Dictionary<String, IParameter>();
            parameters.Add(Element.ShortNameParameter, new Parameter(parameterRow));
            Element element = new Element(elementId, elementType, parameters);
            m_Elements.Add(elementId, element);
            return element;
        }

        /// <summary>Deletes the element out of the data structure and the database and 
        /// removes it from the parent and children lists.</summary>
        /// <param name="elementId">the element id of the element, that has to be deleted</param>
        /// <exception cref="ElementDoesNotExistException">if the demanded element id does not exist.</exception>
        public void DeleteElement(String elementId)
        {
            Find(elementId);
            foreach (DataRow row in m_Database.Tables[ConnectionTable].Select())
            {
                String parentId = (String)row["ParentId"];
                String childId = (String)row["ChildId"];
                if (parentId == elementId || childId == elementId)
                {
                    Unregister(m_Elements[parentId], m_Elements[childId]);
                    row.Delete();
                }
            }
            DeleteRows(ElementTable, "Id", elementId);
            DeleteRows(ParameterTable, "ElementId", elementId);
            m_Elements.Remove(elementId);
        }

        /// <summary>Connects the two elements into a parent and child structure.</summary>
        /// <param name="parentId">The parent element</param>
        /// <param name="childId">The child element</param>
        /// <exception cref="ElementDoesNotExistException">if either element id does not exist.</exception>
        /// <exception cref="ElementsAlreadyConnectedException">If the two elements are already connected.</exception>
        public void ConnectElements(String parentId, String childId)
        {
            Element parent = Find(parentId);
            Element child = Find(childId);
            if (FindConnection(parentId, childId) != null)
            {
                throw new ElementsAlreadyConnectedException(parentId, childId);
            }
            DataRow row = m_Database.Tables[ConnectionTable].NewRow();
            row["ParentId"] = parentId;
            row["ChildId"] = childId;
            m_Database.Tables[ConnectionTable].Rows.Add(row);
            Register(parent, child);
        }

        /// <summary>Disconnects the two elements.</summary>
        /// <param name="parentId">The parent element</param>
        /// <param name="childId">The child element</param>
        /// <exception cref="ElementDoesNotExistException">if either element id does not exist.</exception>
        /// <exception cref="ElementsNotConnectedException">If the two elements are not connected.</exception>
        public void DisconnectElements(String parentId, String childId)
        {
            Element parent = Find(parentId);
            Element child = Find(childId);
            DataRow row = FindConnection(parentId, childId);
            if (row == null)
            {
                throw new ElementsNotConnectedException(parentId, childId);
            }
            row.Delete();
            Unregister(parent, child);
        }

        ///<summary>Removes all cashed domain objects. The root entry is also removed.</summary>
        public void Clear()
        {
            m_Elements.Clear();
        }

        ///<summary>Clears the data model including the root and rebuilds it from the database.
        ///A database without a root element gets one.</summary>
        public void RebuildStructureAndUpdate()
        {
            Clear();
            IDictionary<String, IDictionary<String, IParameter>> parameters = new Dictionary<String, IDictionary<String, IParameter>>();
            foreach (DataRow row in m_Database.Tables[ParameterTable].Select())
            {
                String elementId = (String)row["ElementId"];
                if (!parameters.ContainsKey(elementId))
                {
                    parameters.Add(elementId, new Dictionary<String, IParameter>());
                }
                parameters[elementId].Add((String)row["Id"], new Parameter(row));
            }
            foreach (DataRow row in m_Database.Tables[ElementTable].Select())
            {
                String elementId = (String)row["Id"];
                EElementType elementType = (EElementType)Enum.Parse(typeof(EElementType), (String)row["Type"]);
                IDictionary<String, IParameter> elementParameters;
                if (!parameters.TryGetValue(elementId, out elementParameters))
                {
                    elementParameters = new Dictionary<String, IParameter>();
                }
                m_Elements.Add(elementId, new Element(elementId, elementType, elementParameters));
            }
            foreach (DataRow row in m_Database.Tables[ConnectionTable].Select())
            {
                Register(m_Elements[(String)row["ParentId"]], m_Elements[(String)row["ChildId"]]);
            }
            if (GetRootElement() == null)
            {
                CreateElement(RootId, EElementType.ROOT);
            }
        }

        void AddTable(String tableName, params DataColumn[] columns)
        {
            if (!m_Database.Tables.Contains(tableName))
            {
                m_Database.Tables.Add(tableName).Columns.AddRange(columns);
            }
        }

        Element Find(String elementId)
        {
            Element element;
            if (!m_Elements.TryGetValue(elementId, out element))
            {
                throw new ElementDoesNotExistException(elementId);
            }
            return element;
        }

        List<Element> FindAll(EElementType elementType)
        {
            List<Element> elements = new List<Element>();
            foreach (Element element in m_Elements.Values)
            {
                if (element.Type == elementType)
                {
                    elements.Add(element);
                }
            }
            return elements;
        }

        DataRow FindConnection(String parentId, String childId)
        {
            foreach (DataRow row in m_Database.Tables[ConnectionTable].Select())
            {
                if ((String)row["ParentId"] == parentId && (String)row["ChildId"] == childId)
                {
                    return row;
                }
            }
            return null;
        }

        void DeleteRows(String tableName, String columnName, String value)
        {
            foreach (DataRow row in m_Database.Tables[tableName].Select())
            {
                if ((String)row[columnName] == value)
                {
                    row.Delete();
                }
            }
        }

        static void Register(Element parent, Element child)
        {
            parent.RegisterChild(child);
            child.RegisterParent(parent);
        }

        static void Unregister(Element parent, Element child)
        {
            parent.UnregisterChild(child);
            child.UnregisterParent(parent);
        }
    }
}
