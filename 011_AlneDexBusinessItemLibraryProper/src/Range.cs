using System;

using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BusinessItemLibraryProperties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/businessItemConfigurationModel", IsNullable=true)]
    public class Range : RangeGenerated
    {
        public bool Validate(decimal? value, out ValidationMessage message)
        {
            message = null;
            bool isOk = true;
            if (value.HasValue)
            {
                decimal minimum = this.MinSpecified ? this.Min : decimal.MinValue;
                decimal maximum = this.MaxSpecified ? this.Max : decimal.MaxValue;
                if (value < minimum || value > maximum)
                {
                    message = new ValidationMessage()
                    {
                        Text = string.Format("Value out is of range"),
                        MessageType = MessageType.Error
                    };
                    isOk = false;
                }
                else if (this.PositiveSpecified && this.Positive && value <= 0)
                {
                    message = new ValidationMessage()
                    {
                        Text = string.Format("Value must be positive"),
                        MessageType = MessageType.Error
                    };
                    isOk = false;
                }
                else if (this.NotNegativeSpecified)
                {
                    if (this.NotNegative &&  value < 0)
                    {
                        message = new ValidationMessage()
                        {
                            Text = string.Format("Value must be greater or equal to zero"),
                            MessageType = MessageType.Error
                        };
                        isOk = false;
                    }
                    else if (!this.NotNegative && value >= 0)
                    {
                        message = new ValidationMessage()
                        {
                            Text = string.Format("Value must be negative"),
                            MessageType = MessageType.Error
                        };
                        isOk = false;
                    }
                }

            }
            return isOk;
        }
    }
}
