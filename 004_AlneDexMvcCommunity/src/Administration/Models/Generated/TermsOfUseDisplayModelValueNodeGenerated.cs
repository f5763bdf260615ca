using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated <see cref="MVCModelValueNodeBase{TermsOfUseDisplayModel}"/> for view <c>TermsOfUseDisplay</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///</remarks>
    [Serializable]
    public abstract class TermsOfUseDisplayModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseDisplayModel>
    {
        /// <summary>
        /// Creates a node with no model attached.
        /// </summary>
        public TermsOfUseDisplayModelValueNodeGenerated() :base(){}
        /// <summary>
        /// Wraps an existing display model as the value of this node.
        /// </summary>
        public TermsOfUseDisplayModelValueNodeGenerated(TermsOfUseDisplayModel value) : base(value){}

    }
}
