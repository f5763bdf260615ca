/*
 * Abstract serializable base wrapping one FrameworkAgreementPillarItemModel as a value node
 * through MVCEntityModelValueNodeBase; one constructor starts empty, the other passes the given
 * model straight to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FrameworkAgreementPillarItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<FrameworkAgreementPillarItemModel>
    {
        public FrameworkAgreementPillarItemModelValueNodeGenerated() { }

        public FrameworkAgreementPillarItemModelValueNodeGenerated(FrameworkAgreementPillarItemModel value) : base(value) 
        { 
        }
    }
}
