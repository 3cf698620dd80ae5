namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    
    ///<summary>Thrown if the type of the element is not correct.</summary>
    public class IncorrectElementTypeException: ApplicationException
    {
        /// <summary>
        /// Null unless the two-argument constructor is used.
        /// </summary>
        readonly string m_ElementId;
        /// <summary>
        /// Defaults to the first enum member, ROOT, when the parameterless constructor is used, so
        /// ROOT here can also mean no type was given.
        /// </summary>
        readonly EElementType m_ElementType;

        /// <summary>Default constructor. Initializes a new instance of the <see cref="IncorrectElementTypeException"/> class without a specified 
        /// message. The default message describing the error is provided by the system.</summary>
        public IncorrectElementTypeException()
        {}
        
        /// <summary>Initializes a new instance of the <see cref="IncorrectElementTypeException"/> class with a specified 
        /// message.</summary>
        ///<param name="elementType">element type</param>
        public IncorrectElementTypeException(EElementType elementType)
        {
            // The single-argument form leaves ElementId null and records only the type.
            m_ElementType = elementType;
        }

        /// <summary>Initializes a new instance of the <see cref="IncorrectElementTypeException"/> class with a specified 
        /// message.</summary>
        ///<param name="elementId">element id</param>
        ///<param name="elementType">element type</param>
        public IncorrectElementTypeException(String elementId, EElementType elementType)
        {
            // ElementType holds the expected type, not the actual type of the element.
            m_ElementId = elementId;
            m_ElementType = elementType;
        }

        /// <summary>The element id of the incorrect element.</summary>
        public String ElementId
        {
            get { return m_ElementId; }
        }

        /// <summary>The correct type of the element id which is activated</summary>
        public EElementType ElementType
        {
            get { return m_ElementType; }
        }
    }
}
