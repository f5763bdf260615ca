/*
 * Collection node base for commercial agreement item models over NodeBase. Its constructor is
 * protected, so only derived classes such as CommercialAgreementItemModelCollection create
 * instances.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CommercialAgreementItemModelCollectionGenerated : NodeBase<CommercialAgreementItemModel>
    {
        protected CommercialAgreementItemModelCollectionGenerated() : base()
        {
        }
    }
}
