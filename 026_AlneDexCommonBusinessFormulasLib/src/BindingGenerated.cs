namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FTPBinding))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(HTTPSBinding))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(HTTPBinding))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NETTCPBinding))]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel", IsNullable = true)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://models.example/mdastudio/models/configurationManagementModel")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class BindingGenerated
	{
		
		private string nameField;
		
		private string ipField;
		
		private string portField;
		
		private string hostNameField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string IP
		{
			get
			{
				return this.ipField;
			}
			set
			{
				this.ipField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Port
		{
			get
			{
				return this.portField;
			}
			set
			{
				this.portField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string HostName
		{
			get
			{
				return this.hostNameField;
			}
			set
			{
				this.hostNameField = value;
			}
		}
	}
}
