// Stand-in for the product's own generated code (not in the first commit): the perspectives of the
// ProcurementContractAttachmentsAndObservationsPopUp screen, as its generated controller and model name them: its one perspective
// (page 10006933), which the model's fallback (Default) and the Index's (__DEFAULT__) name.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum
    {
        Tendering_ProcurementContractAttachmentsAndObservationsPopUp_000,
        Default = Tendering_ProcurementContractAttachmentsAndObservationsPopUp_000,
        __DEFAULT__ = Tendering_ProcurementContractAttachmentsAndObservationsPopUp_000
    }
}
