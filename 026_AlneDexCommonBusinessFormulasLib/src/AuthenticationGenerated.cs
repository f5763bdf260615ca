namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class AuthenticationGenerated
	{
		
		private bool anonymousField;
		
		private bool basicField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual bool Anonymous
		{
			get
			{
				return this.anonymousField;
			}
			set
			{
				this.anonymousField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual bool Basic
		{
			get
			{
				return this.basicField;
			}
			set
			{
				this.basicField = value;
			}
		}
	}
}
