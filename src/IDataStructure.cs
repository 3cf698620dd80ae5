namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    using System.Collections.Generic;

    ///<summary>Describe operation which are used by the MFRM Cockpit.
    ///If a element has to created or the structure has to changed, 
    ///then <see cref="IDataStructureSuperUser" /> has to be used.</summary>
    public interface IDataStructure
    {
        /// <summary>Returns the root element.</summary>
        IElement GetRootElement();

        /// <summary>Returns the demanded element.</summary>
        /// <param name="elementId">the element id of the wanted element.</param>
        /// <returns>The demanded element.</returns>
        /// <exception cref="ElementDoesNotExistException">The demanded element is not available in this structure.</exception>
        IElement GetElement(String elementId);

        /// <summary>Returns the demanded element.</summary>
        /// <param name="elementType">the element type of the wanted elements.</param>
        /// <returns>The demanded elements of demanded type as an enumerator.</returns>
        IList<IElement> GetElements(EElementType elementType);

        ///<summary>Determines whether the element with the element id is available.</summary>
        ///<param name="elementId">the element id to test</param>
        ///<returns>if the element is available, otherwise <c>false</c>.</returns>
        bool ContainsElement(String elementId);

        ///<summary>Returns the Dictionary of all available elements, where the key is the element id</summary>
        IDictionary<String, IElement> Elements {get;}
    }
}
