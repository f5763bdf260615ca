/*
 * Serializable value node holding a work area model, created either empty or around a given model.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    [Serializable]
    public class BuyerDossierWorkAreaModelValueNode : BuyerDossierWorkAreaModelValueNodeGenerated
    {
        public BuyerDossierWorkAreaModelValueNode() : base() { }

        /// <summary>
        /// The model is handed to the base constructor, which stores it.
        /// </summary>
        public BuyerDossierWorkAreaModelValueNode(BuyerDossierWorkAreaModel value) : base(value) { }
    }
}
