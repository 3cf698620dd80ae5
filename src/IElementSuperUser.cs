namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    using System.Collections.Generic;
    
    ///<summary>Defines the operations which can be used by the MFRM Cockpit,
    ///if the data model has to be changed.</summary>
    public interface IElementSuperUser
    {
        /// <summary>Returns the demanded parameter of this element.</summary>
        /// <param name="parameterName">the parameter name of the wanted parameter.</param>
        /// <returns>The demanded parameter.</returns>
        IParameter GetParameter(String parameterName);

        /// <summary>Returns all parameters of this element.</summary>
        /// <returns>All the parameters of this element as an IDictionary.</returns>
        IDictionary<String, IParameter> GetParameters();

        /// <summary>
        /// Returns all children of this element as an IList of the given element 
        /// type.
        /// </summary>
        /// <param name="ChildType">The element type to get its children.</param>
        /// <returns>Returns the children of the given element type of this 
        /// element as an IList.</returns>
        IList<IElement> GetChildren(EElementType ChildType);

        /// <summary>
        /// Returns all parents of this element as an IList of the given element 
        /// type.
        /// </summary>
        /// <param name="ParentType">The element type to get its parents.</param>
        /// <returns>Returns the parents of the given element type of this element 
        /// as an IList.</returns>
        IList<IElement> GetParents(EElementType ParentType);

        /// <summary>
        /// The given child element is registered as child element. 
        /// </summary>
        /// <param name="childElement">
        /// the child element that has to be registered.
        /// </param>
        void RegisterChild(IElementSuperUser childElement);

        /// <summary>
        /// The given child element is unregistered from this element. 
        /// </summary>
        /// <param name="childElement">
        /// the child element that has to be unregistered.
        /// </param>
        void UnregisterChild(IElementSuperUser childElement);

        /// <summary>
        /// The given parent element is registered as parent element. 
        /// </summary>
        /// <param name="parentElement">
        /// the parent element that has to be registered.
        /// </param>
        void RegisterParent(IElementSuperUser parentElement);

        /// <summary>
        /// The given parent element is unregistered from this element. 
        /// </summary>
        /// <param name="parentElement">
        /// the parent element that has to be unregistered.
        /// </param>
        void UnregisterParent(IElementSuperUser parentElement);

        /// <summary>Returns the element type of this element.</summary>
        EElementType Type { get; }

        /// <summary>Returns the unique element id of this element.</summary>
        String Id { get; }
    }
}
