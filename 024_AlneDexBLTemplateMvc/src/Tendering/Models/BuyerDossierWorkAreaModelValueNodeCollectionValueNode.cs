/*
 * Serializable collection of work area value nodes, typed by both the node class and the model it
 * holds.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
    [Serializable]
    public class BuyerDossierWorkAreaModelValueNodeCollectionValueNode : BuyerDossierWorkAreaModelValueNodeCollectionValueNodeGenerated
    {
        public BuyerDossierWorkAreaModelValueNodeCollectionValueNode() : base() { }
    }
}
