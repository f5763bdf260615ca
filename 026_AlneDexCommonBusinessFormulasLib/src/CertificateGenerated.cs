namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class CertificateGenerated
	{
		
		private System.Collections.Generic.List<SecurityCollection> privateKeyField;
		
		private string nameField;
		
		private string filePathField;
		
		private string thumbprintField;
		
		private string passwordField;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Security", IsNullable=false)]
		public virtual System.Collections.Generic.List<SecurityCollection> PrivateKey
		{
			get
			{
				return this.privateKeyField;
			}
			set
			{
				this.privateKeyField = value;
			}
		}
		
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
		public virtual string FilePath
		{
			get
			{
				return this.filePathField;
			}
			set
			{
				this.filePathField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Thumbprint
		{
			get
			{
				return this.thumbprintField;
			}
			set
			{
				this.thumbprintField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Password
		{
			get
			{
				return this.passwordField;
			}
			set
			{
				this.passwordField = value;
			}
		}
	}
}
