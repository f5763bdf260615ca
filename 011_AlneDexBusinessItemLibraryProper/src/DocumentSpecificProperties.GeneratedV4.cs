using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Collections.Generic;

namespace AlneDex.BusinessItemLibraryProperties
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class DocumentSpecificPropertiesTypeGenerated {
        
        private PropertiesType propertiesField;
        
        private System.Collections.Generic.List<PropertyRef> counterProposalField;
        
        /// <remarks/>
        public virtual PropertiesType Properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PropRef", IsNullable=false)]
        public virtual System.Collections.Generic.List<PropertyRef> CounterProposal {
            get {
                return this.counterProposalField;
            }
            set {
                this.counterProposalField = value;
            }
        }
    }
}
