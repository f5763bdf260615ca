namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public class MachineCollectionGenerated {
        private System.Collections.Generic.List<Machine> machineField;

        [System.Xml.Serialization.XmlElementAttribute("Machine")]
        public virtual System.Collections.Generic.List<Machine> Machine {
            get {
                return this.machineField;
            }
            set {
                this.machineField = value;
            }
        }
    }
}
