// Stand-in for the rest of the part's generated client: SelectedColumnCUDListDataContract, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the selected columns to create, update and delete: its members are those of <see cref="CUDListDataContractOfSelectedColumnCreateSelectedColumnUpdate7QrB7CKG"/>.</summary>
    [DataContract(Name = "SelectedColumnCUDListDataContract", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class SelectedColumnCUDListDataContract : CUDListDataContractOfSelectedColumnCreateSelectedColumnUpdate7QrB7CKG
    {
    }
}
