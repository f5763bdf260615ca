namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class FTPSiteGenerated : EnvironmentHostObject
	{
		
		private System.Collections.Generic.List<BindingRef> bindingsField;
		
		private Authentication authenticationField;
		
		private SSLSettings sSLSettingsField;
		
		private System.Collections.Generic.List<Rule> authorizationField;
		
		private string baseDirField;
		
		private string applicationPoolField;
		
		public FTPSiteGenerated()
		{
			this.applicationPoolField = "";
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Binding", IsNullable=false)]
		public virtual System.Collections.Generic.List<BindingRef> Bindings
		{
			get
			{
				return this.bindingsField;
			}
			set
			{
				this.bindingsField = value;
			}
		}
		
		public virtual Authentication Authentication
		{
			get
			{
				return this.authenticationField;
			}
			set
			{
				this.authenticationField = value;
			}
		}
		
		public virtual SSLSettings SSLSettings
		{
			get
			{
				return this.sSLSettingsField;
			}
			set
			{
				this.sSLSettingsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public virtual System.Collections.Generic.List<Rule> Authorization
		{
			get
			{
				return this.authorizationField;
			}
			set
			{
				this.authorizationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string BaseDir
		{
			get
			{
				return this.baseDirField;
			}
			set
			{
				this.baseDirField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute("")]
		public virtual string ApplicationPool
		{
			get
			{
				return this.applicationPoolField;
			}
			set
			{
				this.applicationPoolField = value;
			}
		}
	}
}
