using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Linq;

namespace AlneDex.BusinessItemLibraryProperties
{
	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public partial class PropertiesType
		: PropertiesTypeGenerated
	{

        /// <summary>
        /// Get from Properties configuration, by property name.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public PropertyTypeBase this[string propertyName] {
            get {
                if (Items == null || Items.Count == 0) throw new Exception("Empty or null collection : Items.");
                var prop = Items.SingleOrDefault(o => o.Name == propertyName);
                if (prop == null) throw new Exception(string.Format("Property named \"{0}\" not found.", propertyName));
                return prop;
            }
        }
        /// <summary>
        /// Get from Properties configuration, by property enumerative-type.
        /// </summary>
        /// <param name="propertyType"></param>
        /// <returns></returns>
        public PropertyTypeBase this[PropertyTypeEnum propertyType] {
            get {
                if (Items == null || Items.Count == 0) throw new Exception("Empty or null collection : Items.");
                var prop = Items.SingleOrDefault(o => o.PropertyType == propertyType);
                if (prop == null) throw new Exception(string.Format("Property of type \"{0}\" not found.", Enum.GetName(typeof(PropertyTypeEnum), propertyType)));
                return prop;
            }
        }

		public KeyValuePairInsertTable GetLineValuesToSum()
		{
			if (Items == null || Items.Count == 0) throw new Exception("Empty or null collection : Items.");
			KeyValuePairInsertTable inTable = null;
			foreach (var o in Items)
			{
				if (o is PropertyFormulaType)
				{
					var prop = o as PropertyFormulaType;
					var kvp = prop.GetLineValueToSum();
					if (kvp != null)
					{
						if (inTable == null) inTable = new KeyValuePairInsertTable();
						inTable.Add(kvp);
					}
				}
			}
			return inTable;
		}

        public PropertyTypeBase FindProperty(PropertyTypeEnum propType)
        {
            PropertyTypeBase prop = null;
            if (Items!=null && Items.Count>0)
            prop = Items.Find(o => o.PropertyType == propType);
            return prop;
        }
	}
}
