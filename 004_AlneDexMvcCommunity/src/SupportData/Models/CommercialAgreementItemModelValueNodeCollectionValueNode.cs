/*
 * Collection value node whose items are CommercialAgreementItemModelValueNode wrappers; its
 * constructor forwards to the base with no setup.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CommercialAgreementItemModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelValueNodeCollectionValueNodeGenerated
    {
        public CommercialAgreementItemModelValueNodeCollectionValueNode() : base()
        {
        }

    }
}
