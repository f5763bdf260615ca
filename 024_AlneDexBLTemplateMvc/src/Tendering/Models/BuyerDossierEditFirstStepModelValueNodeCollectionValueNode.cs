/*
 * Empty subclass of the Generated collection value node; building one only runs the parameterless
 * base constructor, and no members are added here.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierEditFirstStepModelValueNodeCollectionValueNode : BuyerDossierEditFirstStepModelValueNodeCollectionValueNodeGenerated
    {
        public BuyerDossierEditFirstStepModelValueNodeCollectionValueNode() : base()
        {

        }
    }
}
