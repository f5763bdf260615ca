// Stand-in for the product's own generated code (not in the first commit): the perspectives of the request contract documents' dialog
// that generates a contract document from a template, as the screen's model names them (it reads Default for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum RequestContractDocumentsGenerateContractDocFromTemplatePerspectiveEnum
    {
        Default
    }
}
