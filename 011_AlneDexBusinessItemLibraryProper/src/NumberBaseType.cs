using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BusinessItemLibraryProperties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [XmlIncludeAttribute(typeof(NumberType))]
    [XmlIncludeAttribute(typeof(PriceType))]
    public class NumberBaseType : NumberBaseTypeGenerated
    {
        public bool Validate(decimal? value, out ValidationMessage message)
        {
            message = null;
            bool isOk = true;
            if (this.Rules != null && this.Rules.Item != null)
            {
                isOk = this.Rules.Item.Validate(value, out message);
            }
            return isOk;
        }
    }
}
