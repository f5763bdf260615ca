namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class ContextGenerated
	{
		
		private System.Collections.Generic.List<Store> storesField;
		
		private ContextEnum nameField;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public virtual System.Collections.Generic.List<Store> Stores
		{
			get
			{
				return this.storesField;
			}
			set
			{
				this.storesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual ContextEnum Name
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
	}
}
