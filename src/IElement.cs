namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    using System.Collections.Generic;

    ///<summary>Defines the operations which can be used by the MFRM Cockpit.
    ///If the data model has to be changed,
    ///then <see cref="IElementSuperUser"/> has to be used.</summary>
    public interface IElement
    {
        /// <summary>Returns the demanded parameter of this element.</summary>
        /// <param name="parameterName">the parameter name of the wanted parameter.</param>
        /// <returns>The demanded parameter.</returns>
        IParameter GetParameter(String parameterName);

        /// <summary>Returns all parameters of this element.</summary>
        /// <returns>All the parameters of this element as an IDictionary.</returns>
        /// The keys of the dictionary collection is the name of the parameter 
        /// and the value is the <see cref="IParameter"/>.
        IDictionary<String, IParameter> GetParameters();

        /// <summary>
        /// Returns all children of this element as an IList of the given element 
        /// type.
        /// </summary>
        /// <param name="childType">The element type to get its children.</param>
        /// <returns>Returns the children of the given element type of this 
        /// element as an IList.</returns>
        IList<IElement> GetChildren(EElementType childType);

        /// <summary>
        /// Returns all parents of this element as an IList of the given element 
        /// type.
        /// </summary>
        /// <param name="parentType">The element type to get its parents.</param>
        /// <returns>Returns the parents of the given element type of this element 
        /// as an IList.</returns>
        IList<IElement> GetParents(EElementType parentType);

        /// <summary>Returns the element type of this element.</summary>
        EElementType Type { get; }

        /// <summary>Returns the unique element id of this element.</summary>
        String Id { get; }

        /// <summary>Returns the short name of this element, 
        /// if the element possesses this element.</summary>
        String ShortName { get; }
    }
}
