// Stand-in for the product's own generated code (not in the first commit): the perspectives of the RequestAttestationDocuments screen,
// as its generated controller and model and the ChangeAddtionalInformationSupport dialog name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum RequestAttestationDocumentsPerspectiveEnum
    {
        Default,
        Create,
        Update,
        ViewProcedure,
        Amendment
    }
}
