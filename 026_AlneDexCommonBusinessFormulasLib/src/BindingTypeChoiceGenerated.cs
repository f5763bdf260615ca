namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class BindingTypeChoiceGenerated
	{
		
		private Binding itemField;
		
		[System.Xml.Serialization.XmlElementAttribute("FTP", typeof(FTPBinding))]
		[System.Xml.Serialization.XmlElementAttribute("HTTP", typeof(HTTPBinding))]
		[System.Xml.Serialization.XmlElementAttribute("HTTPS", typeof(HTTPSBinding))]
		public virtual Binding Item
		{
			get
			{
				return this.itemField;
			}
			set
			{
				this.itemField = value;
			}
		}
	}
}
