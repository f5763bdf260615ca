namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	public class BindingTypeChoice : BindingTypeChoiceGenerated
	{
		
	}
}
