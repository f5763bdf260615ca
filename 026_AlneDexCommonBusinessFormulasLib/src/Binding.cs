namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FTPBinding))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NETTCPBinding))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(HTTPSBinding))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(HTTPBinding))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	public class Binding : BindingGenerated
	{
		
	}
}
