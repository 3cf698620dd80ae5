namespace torneTec.FlexRayMM.FlexRayDataModel
{
    using System;
    using System.Data;
    using torneTec.FlexRayMM.FlexRayDataModel.Interfaces;

    ///<summary>A parameter of an element, kept in its row of the Parameter table of the database.
    ///A <code>null</code> value stands for <see cref="DBNull"/> in the row.</summary>
    public class Parameter : IParameter
    {
        readonly DataRow m_Row;

        ///<summary>Initializes a new instance of the <see cref="Parameter"/> class over its row.</summary>
        ///<param name="row">the row of the Parameter table that holds this parameter.</param>
        public Parameter(DataRow row)
        {
            m_Row = row;
        }

        /// <summary>The id of the parameter.</summary>
        public String Id
        {
            get { return (String)m_Row["Id"]; }
        }

        /// <summary>Returns the type of this parameter.</summary>
        public Type Type
        {
            get { return System.Type.GetType((String)m_Row["Type"]); }
        }

        /// <summary>The minimum value of this parameter.</summary>
        public object Min
        {
            get { return Read("Min"); }
            set { Write("Min", value); }
        }

        /// <summary>The actual value of this parameter.</summary>
        public object Value
        {
            get { return Read("Value"); }
            set { Write("Value", value); }
        }

        /// <summary>The maximum value of this parameter.</summary>
        public object Max
        {
            get { return Read("Max"); }
            set { Write("Max", value); }
        }

        /// <summary><code>true</code> if and only if the value is not null.</summary>
        public bool Configured
        {
            get { return Value != null; }
        }

        /// <summary>Whether this parameter can be configured or it is hard coded in the database.</summary>
        public bool Configurable
        {
            get { return (bool)m_Row["Configurable"]; }
            set { m_Row["Configurable"] = value; }
        }

        object Read(String columnName)
        {
            object value = m_Row[columnName];
            return value == DBNull.Value ? null : value;
        }

        void Write(String columnName, object value)
        {
            m_Row[columnName] = value ?? DBNull.Value;
        }
    }
}
