using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.BusinessItemLibraryProperties
{
	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public partial class DocumentsDefaultConfiguration
		: DocumentsDefaultConfigurationGenerated
	{

	}
}
