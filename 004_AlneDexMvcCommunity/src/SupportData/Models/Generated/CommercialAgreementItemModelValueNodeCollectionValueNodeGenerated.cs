/*
 * Collection value node base holding CommercialAgreementItemModelValueNode items for
 * CommercialAgreementItemModel values; its protected constructor forwards to the base and nothing
 * more.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CommercialAgreementItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CommercialAgreementItemModelValueNode, CommercialAgreementItemModel>
    {
        protected CommercialAgreementItemModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

    }
}
