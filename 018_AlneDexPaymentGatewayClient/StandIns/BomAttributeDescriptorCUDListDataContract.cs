// Stand-in for the rest of the part's generated client: BomAttributeDescriptorCUDListDataContract, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the BOM attribute descriptors to create, update and delete: its members are those of <see cref="CUDListDataContractOfBomAttributeDescriptorCreateBomAttributeDescriptorUpdate7QrB7CKG"/>.</summary>
    [DataContract(Name = "BomAttributeDescriptorCUDListDataContract", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class BomAttributeDescriptorCUDListDataContract : CUDListDataContractOfBomAttributeDescriptorCreateBomAttributeDescriptorUpdate7QrB7CKG
    {
    }
}
