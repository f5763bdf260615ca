namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    using System.CodeDom.Compiler;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace="http://www.solleren.com/mdastudio/models/configurationManagementModel")]
    [XmlRootAttribute(Namespace="http://www.solleren.com/mdastudio/models/configurationManagementModel", IsNullable=true)]
    public partial class FileRefGenerated
    {
        private string pathField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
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
    }
}
