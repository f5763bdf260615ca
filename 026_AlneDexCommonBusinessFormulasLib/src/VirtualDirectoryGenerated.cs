namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class VirtualDirectoryGenerated : EnvironmentHostObject
	{
		
		private VirtualDirectoryDeployMethodChoice deployMethodField;
		
		private string pathField;
		
		private bool enableAnonymousAuthField;
		
		private bool enableNTLMAuthField;
		
		private bool enableBasicAuthField;
		
		private string applicationPoolField;
		
		private string enabledProtocolsField;
		
		private LayerEnum layerField;

		private bool copyBinField;

		public VirtualDirectoryGenerated()
		{
			this.enableAnonymousAuthField = false;
			this.enableNTLMAuthField = false;
			this.enableBasicAuthField = false;
			this.applicationPoolField = "";
			this.enabledProtocolsField = "";
			this.copyBinField = false;
		}
		
		public virtual VirtualDirectoryDeployMethodChoice DeployMethod
		{
			get
			{
				return this.deployMethodField;
			}
			set
			{
				this.deployMethodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual string Path
		{
			get
			{
				return this.pathField;
			}
			set
			{
				this.pathField = value;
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
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual LayerEnum Layer
		{
			get
			{
				return this.layerField;
			}
			set
			{
				this.layerField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public virtual bool CopyBin
		{
			get
			{
				return this.copyBinField;
			}
			set
			{
				this.copyBinField = value;
			}
		}
	}
}
