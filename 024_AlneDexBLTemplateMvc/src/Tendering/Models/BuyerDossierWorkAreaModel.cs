/*
 * Serializable work area model that adds nothing to its generated base except a public
 * constructor.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    [Serializable]
    public class BuyerDossierWorkAreaModel : BuyerDossierWorkAreaModelGenerated
    {
        /// <summary>
        /// Both values are nullable and are passed on to the base unchanged.
        /// </summary>
        public BuyerDossierWorkAreaModel(BuyerDossierWorkAreaInitActionEnum? initAction, BuyerDossierWorkAreaPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }

    }
}
