namespace torneTec.FlexRayMM.FlexRayDataModel
{
    using System;
    using System.Collections.Generic;
    using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;

    ///<summary>An element of the data structure with its parameters, its children and its parents.</summary>
    public class Element : IElement, IElementSuperUser
    {
        ///<summary>The name of the parameter that holds the short name of an element.</summary>
        internal const String ShortNameParameter = "ShortName";

        readonly String m_Id;
        readonly EElementType m_Type;
        readonly IDictionary<String, IParameter> m_Parameters;
        readonly IList<IElementSuperUser> m_Children = new List<IElementSuperUser>();
        readonly IList<IElementSuperUser> m_Parents = new List<IElementSuperUser>();

        ///<summary>Initializes a new instance of the <see cref="Element"/> class.</summary>
        ///<param name="elementId">the unique element id of the element.</param>
        ///<param name="elementType">the element type of the element.</param>
        ///<param name="parameters">the parameters of the element, where the key is the parameter name.</param>
        public Element(String elementId, EElementType elementType, IDictionary<String, IParameter> parameters)
        {
            m_Id = elementId;
            m_Type = elementType;
            m_Parameters = parameters;
        }

        /// <summary>Returns the demanded parameter of this element, <code>null</code> if it has none of that name.</summary>
        /// <param name="parameterName">the parameter name of the wanted parameter.</param>
        public IParameter GetParameter(String parameterName)
        {
            IParameter parameter;
            m_Parameters.TryGetValue(parameterName, out parameter);
            return parameter;
        }

        /// <summary>Returns all parameters of this element, where the key is the parameter name.</summary>
        public IDictionary<String, IParameter> GetParameters()
        {
            return new Dictionary<String, IParameter>(m_Parameters);
        }

        /// <summary>Returns the children of the given element type of this element.</summary>
        /// <param name="childType">The element type to get its children.</param>
        public IList<IElement> GetChildren(EElementType childType)
        {
            return OfType(m_Children, childType);
        }

        /// <summary>Returns the parents of the given element type of this element.</summary>
        /// <param name="parentType">The element type to get its parents.</param>
        public IList<IElement> GetParents(EElementType parentType)
        {
            return OfType(m_Parents, parentType);
        }

        /// <summary>The given child element is registered as child element.</summary>
        /// <param name="childElement">the child element that has to be registered.</param>
        public void RegisterChild(IElementSuperUser childElement)
        {
            m_Children.Add(childElement);
        }

        /// <summary>The given child element is unregistered from this element.</summary>
        /// <param name="childElement">the child element that has to be unregistered.</param>
        public void UnregisterChild(IElementSuperUser childElement)
        {
            m_Children.Remove(childElement);
        }

        /// <summary>The given parent element is registered as parent element.</summary>
        /// <param name="parentElement">the parent element that has to be registered.</param>
        public void RegisterParent(IElementSuperUser parentElement)
        {
            m_Parents.Add(parentElement);
        }

        /// <summary>The given parent element is unregistered from this element.</summary>
        /// <param name="parentElement">the parent element that has to be unregistered.</param>
        public void UnregisterParent(IElementSuperUser parentElement)
        {
            m_Parents.Remove(parentElement);
        }

        /// <summary>Returns the element type of this element.</summary>
        public EElementType Type
        {
            get { return m_Type; }
        }

        /// <summary>Returns the unique element id of this element.</summary>
        public String Id
        {
            get { return m_Id; }
        }

        /// <summary>Returns the value of the short name parameter of this element, 
        /// <code>null</code> if the element has none.</summary>
        public String ShortName
        {
            get
            {
                IParameter parameter = GetParameter(ShortNameParameter);
                return parameter == null ? null : (String)parameter.Value;
            }
        }

        static IList<IElement> OfType(IList<IElementSuperUser> elements, EElementType elementType)
        {
            IList<IElement> result = new List<IElement>();
            foreach (IElementSuperUser element in elements)
            {
                if (element.Type == elementType)
                {
                    result.Add((IElement)element);
                }
            }
            return result;
        }
    }
}
