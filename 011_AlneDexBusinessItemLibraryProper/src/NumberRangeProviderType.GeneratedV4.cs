using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class NumberRangeProviderTypeGenerated : OptionListProviderBaseType {
        
        private decimal startField;
        
        private decimal endField;
        
        private decimal stepField;
        
        private bool stepFieldSpecified;
        
        /// <remarks/>
        public virtual decimal Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        public virtual decimal End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
        
        /// <remarks/>
        public virtual decimal Step {
            get {
                return this.stepField;
            }
            set {
                this.stepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool StepSpecified {
            get {
                return this.stepFieldSpecified;
            }
            set {
                this.stepFieldSpecified = value;
            }
        }
    }
}
