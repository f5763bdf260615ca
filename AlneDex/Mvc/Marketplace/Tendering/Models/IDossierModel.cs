// Stand-in for the product's own code: a dossier as the workflow views of part 024 read it (its procedure team, the unique name
// of its profile's document and its own unique identifier), with the members those views read (no part holds it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

    public interface IDossierModel : IMVCModel
    {
        ProcedureTeamModelValueNode Team { get; }

        StringValueNode ProfileDocUniqueName { get; }

        StringValueNode UniqueIdentifier { get; }

        // The dossier's id and the unique identifier of the procedure instance (PPI) it belongs to.
        Int64ValueNode Id { get; }

        StringValueNode PPI { get; }
    }
}
