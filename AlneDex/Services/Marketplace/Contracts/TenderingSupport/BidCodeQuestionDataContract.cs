// Stand-in for the product's own code: a tender question asking for the bid code (a known type of the evaluation operations).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public class BidCodeQuestionDataContract
    {
    }
}
