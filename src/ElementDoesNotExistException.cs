namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    
    ///<summary>Thrown if the demanded element does not exist.</summary>
    public class ElementDoesNotExistException: ApplicationException
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so handlers reading ElementId
        /// must allow for a missing id.
        /// </summary>
        readonly string m_ElementId;

        /// <summary>Default constructor. Initializes a new instance of the <see cref="ElementDoesNotExistException"/> class without a specified 
        /// message. The default message describing the error is provided by the system.</summary>
        public ElementDoesNotExistException()
        {}
        
        /// <summary>Initializes a new instance of the <see cref="ElementDoesNotExistException"/> class with a specified 
        /// message.</summary>
        ///<param name="elementId">element id</param>
        public ElementDoesNotExistException(String elementId)
        {
            // No message is passed to the base class, so the exception text is the system default
            // and the id is available only through ElementId.
            m_ElementId = elementId;
        }

        /// <summary>The element id which is not existing.</summary>
        public String ElementId
        {
            get { return m_ElementId; }
        }
    }
}
