// Stand-in for the product's own code (not in the first commit): the tile of an opportunity dossier that holds the supplier's
// opportunity dossier workspace detail's model (its parent), and whether the opportunity is shown projected (the detail then hides
// the buyer's logo).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public class OpportunityDossierTile
    {
        public bool IsOpportunityProjected { get; set; }
    }
}
