namespace torneTec.FlexRayMM.FlexRayDataModel.Interfaces
{
    using System;
    ///<summary>Represent a parameter of an element.</summary>
    ///<remarks>It can not be created by the user. It is created automatically together with
    ///a new element.</remarks>
    public interface IParameter
    {
        /// <summary>The id of the parameter.</summary>
        String Id { get; }

        /// <summary>Returns the type of this parameter.</summary>
        Type Type { get; }

        /// <summary>Returns the minimum value of this parameter. The minimum value is set by the 
        /// system.</summary>
        /// <remarks>Can be <code>null</code>. Additionally the type of the minimum value depends on
        /// the type <see cref="IParameter.Type"/> of this parameter.</remarks>
        object Min { get; set;}

        /// <summary>Returns the actual value of this parameter. The value has to be set by 
        /// the user.</summary>
        /// <remarks>Can be <code>null</code>. Additionally the type of the value depends on
        /// the type <see cref="IParameter.Type"/> of this parameter.</remarks>
        object Value { get; set; }

        /// <summary>Returns the maximum value of this parameter. The maximum value is set by the 
        /// system.</summary>
        /// <remarks>Can be <code>null</code>. Additionally the type of the maximum value depends on
        /// the type <see cref="IParameter.Type"/> of this parameter.</remarks>
        object Max { get; set; }

        /// <summary>Tells whether a value of this parameter is configured or not.</summary>
        /// <returns><code>true</code> if and only if value is not null, otherwise 
        /// <code>false</code>.</returns>
        bool Configured { get; }

        /// <summary>Returns whether this parameter can be configured or it is hard 
        /// coded in the database.</summary>
        bool Configurable { get; set; }
    }
}
