// Stand-in for the product's own generated code (not in the first commit): the init actions of the RequestContractDocuments screen, as its
// generated controller and model name them (the model reads Index for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum RequestContractDocumentsInitActionEnum
    {
        Index,
        Amendment,
        View
    }
}
