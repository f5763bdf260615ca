namespace AlneDex.BusinessItemLibraryProperties
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class FormConfigurationTypeGenerated : ConfigurationBaseType {
        
        private System.Collections.Generic.List<FormConfigurationLineType> lineField;
        
        private FormConfigurationHiddenLineType hiddenLineField;
        
        [System.Xml.Serialization.XmlElementAttribute("Line")]
        public virtual System.Collections.Generic.List<FormConfigurationLineType> Line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
        
        public virtual FormConfigurationHiddenLineType HiddenLine {
            get {
                return this.hiddenLineField;
            }
            set {
                this.hiddenLineField = value;
            }
        }
    }
}
