// Stand-in for the product's own code: the marketplace configuration of a phase of a buyer dossier (its label, and whether it is
// executed outside the platform); its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class DossierPhaseConfigurationModel : Generated.DossierPhaseConfigurationModelGenerated
    {
    }
}
