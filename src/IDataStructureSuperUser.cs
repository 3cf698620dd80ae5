namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    using System.Collections.Generic;

    ///<summary>Describe operation which are used by the MFRM Cockpit.
    ///If a element has to be created or the structure has to be changed,
    ///then this <see cref="IDataStructureSuperUser"/> has to be used.</summary>
    public interface IDataStructureSuperUser
    {
        /// <summary>Returns the root element.</summary>
        IElementSuperUser GetRootElement();

        /// <summary>Returns the demanded element.</summary>
        /// <param name="elementId">the element id of the wanted element.</param>
        /// <returns>The demanded element.</returns>
        /// <exception cref="ElementDoesNotExistException">The demanded element is not available in this structure.</exception>
        IElementSuperUser GetElement(String elementId);

        /// <summary>Returns the elements of the demanded type.</summary>
        /// <param name="elementType">the element type of the wanted elements.</param>
        /// <returns>The elements of the demanded type as an IList.</returns>
        IList<IElementSuperUser> GetElements(EElementType elementType);

        ///<summary>Determines whether the element with the element id is available.</summary>
        ///<param name="elementId">the element id to test</param>
        ///<returns><c>true</c> if the element is available, otherwise <c>false</c>.</returns>
        bool ContainsElement(String elementId);

        ///<summary>Copies this current data structure into the given data structure.</summary>
        ///<param name="destination">the destination of the copy operation.</param>
        ///<exception cref="ArgumentNullException">If the given destination is <code> null</code>.</exception>
        void CopyTo(IDataStructureSuperUser destination);

        /// <summary>
        /// This method creates an element with the demanded element type and
        /// add it to the data structure. 
        /// </summary>
        /// <param name="elementId">the element id of the element, that has to be created</param>
        /// <param name="elementType">the element type of the element, that has to be created</param>
        /// <returns>The element, that has been created.</returns>
        /// <exception cref="ElementAlreadyExistsException">
        /// If the element already exists.
        /// </exception>
        IElementSuperUser CreateElement(String elementId, EElementType elementType);

        /// <summary>
        /// This method deletes the element out of the data structure and 
        /// removes them form the parent and children lists.
        /// </summary>
        /// <param name="elementId">the element id of the element, that has to be deleted</param>
        /// <exception cref="ElementDoesNotExistException">
        /// if the demanded element id does not exist.
        /// </exception>
        void DeleteElement(String elementId);

        /// <summary>
        /// This method connects the two element into a parent and child structure.
        /// </summary>
        /// <param name="parentId">The parent element</param>
        /// <param name="childId">The child element</param>
        /// <exception cref="ElementDoesNotExistException">
        /// if either the parent or child element id does not exist.
        /// </exception>
        /// <exception cref="ElementsAlreadyConnectedException">
        /// If the two elements are already connected, then an exception  
        /// will be thrown.
        /// </exception>
        void ConnectElements(String parentId, String childId);

        /// <summary>
        /// This method disconnects the two elements. 
        /// </summary>
        /// <param name="parentId">The parent element</param>
        /// <param name="childId">The child element</param>
        /// <exception cref="ElementDoesNotExistException">
        /// if either the parent or the child element id does not exist.
        /// </exception>
        /// <exception cref="ElementsNotConnectedException">
        /// If the two elements are not connected in any way, then 
        /// an exception will be thrown.
        /// </exception>
        void DisconnectElements(String parentId, String childId);

        ///<summary>Removes all cashed domain objects. The root entry is also removed.</summary>
        void Clear();

        ///<summary> Clears the data model including the root and rebuilds it from the
        /// database. All existing references to old elements are no longer valid. Requests 
        /// referring to existing elements may be incorrect. The GUI will use this 
        /// over the complete life time of MFRM.<br/>
        /// Intended usage: after opening a database.</summary>
        void RebuildStructureAndUpdate();
    }
}
