namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupportRegionType))]
    public partial class RegionType : RegionTypeGenerated
    {
        /// <summary>
        /// Get strongly typed name (enum)
        /// </summary>
        /// <returns></returns>
        public RegionTypeName GetStrongName(string docUniqueName)
        {
            return (RegionTypeName)Enum.Parse(typeof(RegionTypeName), $"{docUniqueName}_{this.Name}");
        }
    }
}
