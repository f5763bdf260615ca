namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class FTPSiteCollectionGenerated {
        private System.Collections.Generic.List<FTPSite> fTPSiteField;

        [System.Xml.Serialization.XmlElementAttribute("FTPSite")]
        public virtual System.Collections.Generic.List<FTPSite> FTPSite {
            get {
                return this.fTPSiteField;
            }
            set {
                this.fTPSiteField = value;
            }
        }
    }
}
