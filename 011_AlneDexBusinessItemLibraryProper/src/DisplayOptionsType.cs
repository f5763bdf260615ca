using System;
using System.Xml.Serialization;
using System.Linq;

namespace AlneDex.BusinessItemLibraryProperties
{
	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public partial class DisplayOptionsType
		: DisplayOptionsTypeGenerated
	{
        public ScreenConfigurationType this[string screenConfigurationName]
        {
            get
            {
                if (ScreenConfiguration == null || ScreenConfiguration.Count == 0) throw new Exception("Empty or null collection : ScreenConfiguration.");
                var config = ScreenConfiguration.SingleOrDefault(o => o.Name == screenConfigurationName);
                if (config == null) throw new Exception(string.Format("ScreenConfiguration named \"{0}\" not found.", screenConfigurationName));
                return config;
            }
        }

	}
}
