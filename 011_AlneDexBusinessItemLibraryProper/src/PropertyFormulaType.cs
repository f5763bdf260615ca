using System.Collections.Generic;

using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities.Common;

using LanlaTec.Common.Exceptions;

namespace AlneDex.BusinessItemLibraryProperties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    [XmlIncludeAttribute(typeof(NumberType))]
    [XmlIncludeAttribute(typeof(PriceType))]
    [XmlIncludeAttribute(typeof(NumberBaseType))]
    public class PropertyFormulaType : PropertyFormulaTypeGenerated
    {
        public KeyValuePair GetLineValueToSum()
        {
            KeyValuePair result = null;
            if (this.Calculations != null && this.Calculations.ItemElementName == ItemChoiceType.GrandTotal)
            {
                if (string.IsNullOrEmpty(this.Calculations.Item))
                    throw new EmptyStringException("Expression");

                result = new Fenlalio.CommonLibrary.Entities.Common.KeyValuePair()
                {
                    Key = this.Name,
                    Value = this.Calculations.Item
                };
            }
            return result;
        }
    }
}
