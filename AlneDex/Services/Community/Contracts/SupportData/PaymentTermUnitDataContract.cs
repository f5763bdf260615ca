// Stand-in for the product's own code: the enumeration PaymentTermUnitDataContract of the Community support data service, which no part
// ships (the unit of a payment term option, held in the option model's enumeration value node; no file names a value).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public enum PaymentTermUnitDataContract
    {
    }
}
