/*
 * Serializable tree node typed to the work area model, built through a parameterless constructor
 * only.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    [Serializable]
    public class BuyerDossierWorkAreaModelCollection : BuyerDossierWorkAreaModelCollectionGenerated
    {
        public BuyerDossierWorkAreaModelCollection() : base() { }

    }
}
