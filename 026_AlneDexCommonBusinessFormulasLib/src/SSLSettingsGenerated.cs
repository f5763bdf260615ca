namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
	using System.Xml.Serialization;
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/configurationManagementModel", IsNullable=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	public class SSLSettingsGenerated
	{
		
		private CertificateRef sSLCertificateField;
		
		private SSLConnectionTypeEnum policyField;
		
		private bool use128BitEncryptionForSSLconnectionsField;
		
		private bool use128BitEncryptionForSSLconnectionsFieldSpecified;
		
		public virtual CertificateRef SSLCertificate
		{
			get
			{
				return this.sSLCertificateField;
			}
			set
			{
				this.sSLCertificateField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual SSLConnectionTypeEnum Policy
		{
			get
			{
				return this.policyField;
			}
			set
			{
				this.policyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public virtual bool Use128BitEncryptionForSSLconnections
		{
			get
			{
				return this.use128BitEncryptionForSSLconnectionsField;
			}
			set
			{
				this.use128BitEncryptionForSSLconnectionsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public virtual bool Use128BitEncryptionForSSLconnectionsSpecified
		{
			get
			{
				return this.use128BitEncryptionForSSLconnectionsFieldSpecified;
			}
			set
			{
				this.use128BitEncryptionForSSLconnectionsFieldSpecified = value;
			}
		}
	}
}
