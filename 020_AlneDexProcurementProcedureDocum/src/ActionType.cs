namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.indracompany.com/mdastudio/models/docs", IsNullable=true)]
    public partial class ActionType : ActionTypeGenerated
    {
        /// <summary>
        /// Get strongly typed name (enum)
        /// </summary>
        /// <returns></returns>
        public ActionTypeName GetStrongName(string docUniqueName)
        {
            return (ActionTypeName)Enum.Parse(typeof(ActionTypeName), $"{docUniqueName}_{this.Name}");
        }
    }
}
