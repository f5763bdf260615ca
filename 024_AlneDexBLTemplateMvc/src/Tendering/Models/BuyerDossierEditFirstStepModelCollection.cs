/*
 * Adds nothing to its Generated base collection class; the one constructor only calls the
 * parameterless base constructor.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierEditFirstStepModelCollection : BuyerDossierEditFirstStepModelCollectionGenerated
    {
        public BuyerDossierEditFirstStepModelCollection() : base()
        {
        }
    }
}
