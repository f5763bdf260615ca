// Stand-in for the product's own generated code (not in the first commit): the piece of the request attestation documents' generated
// controller that declares its two grids' ordering steps, which its ordering actions call and its controller overrides.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class RequestAttestationDocumentsControllerGenerated
    {
        // Ordering is the controller's: the generated step orders nothing and writes nothing.
        protected virtual ActionResult AdministrativeDocumentTemplateOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult GridOtherDocumentsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
