/*
 * Thin subclass of the Generated value node that adds no members and passes both base constructors
 * through unchanged, so a node can be built empty or around a given model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierEditFirstStepModelValueNode : BuyerDossierEditFirstStepModelValueNodeGenerated
    {
        public BuyerDossierEditFirstStepModelValueNode() : base()
        {
        }

        public BuyerDossierEditFirstStepModelValueNode(BuyerDossierEditFirstStepModel value) : base(value)
        {
        }
    }
}
