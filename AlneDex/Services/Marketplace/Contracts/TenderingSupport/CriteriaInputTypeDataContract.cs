// Stand-in for the product's own code: how an evaluation criterion is entered.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public enum CriteriaInputTypeDataContract
    {
    }
}
