/*
 * Value node base for a single CommercialAgreementItemModel on MVCEntityModelValueNodeBase. One
 * constructor takes no value, and the other passes the given model straight to the base; neither
 * stores anything itself.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CommercialAgreementItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<CommercialAgreementItemModel>
    {
        public CommercialAgreementItemModelValueNodeGenerated() : base()
        {
        }

        public CommercialAgreementItemModelValueNodeGenerated(CommercialAgreementItemModel value) : base(value)
        {
        }

    }
}
