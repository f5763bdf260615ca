// Stand-in for the business item configuration schema type "LineConfigurationType" that part 011 names and ships
// nowhere: the columns an item line shows, in order.
using System.Collections.Generic;

namespace AlneDex.BusinessItemLibraryProperties
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/mdastudio/models/businessItemConfigurationModel")]
    public class LineConfigurationType
    {
        [System.Xml.Serialization.XmlElementAttribute("Column", typeof(ColumnLineType))]
        public virtual List<ColumnDisplayType> Items { get; set; }
    }
}
