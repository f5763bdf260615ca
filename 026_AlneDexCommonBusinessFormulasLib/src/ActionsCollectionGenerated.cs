namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class ActionsCollectionGenerated
	{
		
		private System.Collections.Generic.List<object> actionsBeforeField;
		
		private System.Collections.Generic.List<object> actionsAfterField;
		
		[System.Xml.Serialization.XmlArrayItemAttribute(typeof(StopApplicationPool), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute(typeof(RecycleIndex), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute(typeof(StopWindowsService), IsNullable=false)]
		public virtual System.Collections.Generic.List<object> ActionsBefore
		{
			get
			{
				return this.actionsBeforeField;
			}
			set
			{
				this.actionsBeforeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(typeof(RecycleIndex), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute(typeof(StartApplicationPool), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute(typeof(StartWindowsService), IsNullable=false)]
		public virtual System.Collections.Generic.List<object> ActionsAfter
		{
			get
			{
				return this.actionsAfterField;
			}
			set
			{
				this.actionsAfterField = value;
			}
		}
	}
}
