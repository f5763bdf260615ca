using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using System.Collections.Generic;

namespace AlneDex.BusinessItemLibraryProperties
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public partial class DisplayOptionsTypeGenerated {
        
        private System.Collections.Generic.List<ScreenConfigurationType> screenConfigurationField;
        
        private sbyte xField;
        
        private bool xFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScreenConfiguration")]
        public virtual System.Collections.Generic.List<ScreenConfigurationType> ScreenConfiguration {
            get {
                return this.screenConfigurationField;
            }
            set {
                this.screenConfigurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual sbyte X {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool XSpecified {
            get {
                return this.xFieldSpecified;
            }
            set {
                this.xFieldSpecified = value;
            }
        }
    }
}
