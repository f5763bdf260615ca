using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.models-vendor.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.models-vendor.example/mdastudio/models/common", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataContractReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEAttributeReferenceType))]
    public class ReferenceTypeBaseGenerated : TypeBase
    {
        private string nameField;

        private string applicationNameField;

        private string packageNameField;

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
        public virtual string ApplicationName
        {
            get
            {
                return this.applicationNameField;
            }
            set
            {
                this.applicationNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PackageName
        {
            get
            {
                return this.packageNameField;
            }
            set
            {
                this.packageNameField = value;
            }
        }
    }
}
