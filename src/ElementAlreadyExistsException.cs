namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    
    ///<summary>Thrown if the demanded element already exists.</summary>
    public class ElementAlreadyExistsException: ApplicationException
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, so handlers reading ElementId
        /// must allow for a missing id.
        /// </summary>
        readonly string m_ElementId;

        /// <summary>Default constructor. Initializes a new instance of the <see cref="ElementAlreadyExistsException"/> class without a specified 
        /// message. The default message describing the error is provided by the system.</summary>
        public ElementAlreadyExistsException()
        {}
        
        /// <summary>Initializes a new instance of the <see cref="ElementAlreadyExistsException"/> class with a specified 
        /// message.</summary>
        ///<param name="elementId">element id</param>
        public ElementAlreadyExistsException(String elementId)
        {
            // No message is passed to the base class, so the exception text is the system default
            // and the id is available only through ElementId.
            m_ElementId = elementId;
        }

        /// <summary>The element id which was already existing.</summary>
        public String ElementId
        {
            get { return m_ElementId; }
        }
    }
}
