// Stand-in for the rest of the part's generated client: BomAttributeDescriptorUpdate, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a BOM attribute descriptor to update: its members are those of <see cref="BomAttributeDescriptorUpdateDataContractGenerated"/>.</summary>
    [DataContract(Name = "BomAttributeDescriptorUpdate", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class BomAttributeDescriptorUpdate : BomAttributeDescriptorUpdateDataContractGenerated
    {
    }
}
