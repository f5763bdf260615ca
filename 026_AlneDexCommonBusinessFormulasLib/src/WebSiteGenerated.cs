namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class WebSiteGenerated : EnvironmentHostObject
	{
		
		private System.Collections.Generic.List<BindingRef> bindingsField;
		
		private System.Collections.Generic.List<VirtualDirectory> virtualDirectoriesField;
		
		private string baseDirField;
		
		private bool enableAnonymousAuthField;
		
		private bool enableNTLMAuthField;
		
		private bool enableBasicAuthField;
		
		private string applicationPoolField;
		
		private string enabledProtocolsField;

		public WebSiteGenerated()
		{
			this.enableAnonymousAuthField = false;
			this.enableNTLMAuthField = false;
			this.enableBasicAuthField = false;
			this.enabledProtocolsField = "";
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
		
		[System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
		public virtual System.Collections.Generic.List<VirtualDirectory> VirtualDirectories
		{
			get
			{
				return this.virtualDirectoriesField;
			}
			set
			{
				this.virtualDirectoriesField = value;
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
		[System.ComponentModel.DefaultValueAttribute(false)]
		public virtual bool EnableAnonymousAuth
		{
			get
			{
				return this.enableAnonymousAuthField;
			}
			set
			{
				this.enableAnonymousAuthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public virtual bool EnableNTLMAuth
		{
			get
			{
				return this.enableNTLMAuthField;
			}
			set
			{
				this.enableNTLMAuthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public virtual bool EnableBasicAuth
		{
			get
			{
				return this.enableBasicAuthField;
			}
			set
			{
				this.enableBasicAuthField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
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
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute("")]
		public virtual string EnabledProtocols
		{
			get
			{
				return this.enabledProtocolsField;
			}
			set
			{
				this.enabledProtocolsField = value;
			}
		}
	}
}
