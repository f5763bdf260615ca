using System.Xml.Serialization;
using System.Collections.Generic;

namespace AlneDex.BusinessItemLibraryProperties
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class ItemLineExceptionGenerated {
        
        private System.Collections.Generic.List<ItemLineExceptionState> stateField;
        
        private System.Collections.Generic.List<ItemLineExceptionPriceListType> priceListTypeField;
        
        private bool mandatoryField;
        
        private PropertyDisplayModesType modeField;
        
        private bool modeFieldSpecified;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ItemLineExceptionGenerated() {
            this.mandatoryField = ((bool)(false));
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("State")]
        public virtual System.Collections.Generic.List<ItemLineExceptionState> State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceListType")]
        public virtual System.Collections.Generic.List<ItemLineExceptionPriceListType> PriceListType {
            get {
                return this.priceListTypeField;
            }
            set {
                this.priceListTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool Mandatory {
            get {
                return this.mandatoryField;
            }
            set {
                this.mandatoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PropertyDisplayModesType Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ModeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
    }

}
