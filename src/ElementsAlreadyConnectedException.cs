namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    
    ///<summary>Thrown if the demanded elements are already connected.</summary>
    public class ElementsAlreadyConnectedException : ApplicationException 
    {
        /// <summary>
        /// Both ids stay null when the parameterless constructor is used.
        /// </summary>
        readonly string m_ParentElementId;

        readonly string m_ChildElementId;

        /// <summary>Default constructor. Initializes a new instance of the <see cref="ElementsAlreadyConnectedException"/> class without a specified
        /// message. The default message describing the error is provided by the system.</summary>
        public ElementsAlreadyConnectedException()
        {}
        
        /// <summary>Initializes a new instance of the <see cref="ElementsAlreadyConnectedException"/> class with a specified 
        /// message.</summary>
        ///<param name="parentElementId">parent element id</param>
        ///<param name="childElementId">child element id</param>
        public ElementsAlreadyConnectedException(String parentElementId, String childElementId)
        {
            // Parent and child are kept apart because a connection is directional; swapping them
            // would report a different link.
            m_ParentElementId = parentElementId;
            // No message is passed to the base class, so callers must read both properties to
            // learn which link already existed.
            m_ChildElementId  = childElementId;
        }

        /// <summary>The parent element id.</summary>
        public String ParentElementId
        {
            get { return m_ParentElementId; }
        }

        /// <summary>The child element id.</summary>
        public String ChildElementId 
        {
            get { return m_ChildElementId; }
        }
    }
}
