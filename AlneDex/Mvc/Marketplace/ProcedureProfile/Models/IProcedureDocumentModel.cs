// Stand-in for the product's own code: a procedure document (a request, an inbox, a reply ...) as the procedure profile engine's
// screens hand it to their base (CurrentDocument): its identifier and the procedure profile instance (PPI) it belongs to, which the
// procedure profile runtime puts on a business transaction's request, and its serial number (part 024's identifiers summary widget shows it).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface IProcedureDocumentModel
    {
        StringValueNode UniqueIdentifier { get; }

        StringValueNode PPI { get; }

        StringValueNode SerialNumber { get; }
    }
}
