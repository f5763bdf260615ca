using System.Xml.Serialization;

namespace AlneDex.Entities.EldeDex {
    /// <summary>
    /// This enumerate contains all entities of the Entities Model that have to be indexed to show on a management search 	
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [XmlTypeAttribute(Namespace = "http://www.procurement.example/alnedex/entities")]
    [XmlRootAttribute(Namespace = "http://www.procurement.example/alnedex/entities", IsNullable = false)]
    public enum EntitiesToIndexListShowInManagement {
        /// <summary>
        /// Dummy parameter - all entities names are irrelevant for automatic business transactions generation
        /// </summary>
        Dummy = 0, 
    }
}
