// Stand-in for the product's own code: a print template offered in a drop-down.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Office")]
    public class PDocPrintTemplateDropDownDataContract
    {
    }
}
