using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated <see cref="MVCModelValueNodeCollectionBase<TermsOfUseDisplayModelValueNode,TermsOfUseDisplayModel>"/> for view <c>TermsOfUseDisplay</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///</remarks>
    [Serializable]
    public abstract class TermsOfUseDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseDisplayModelValueNode, TermsOfUseDisplayModel>

    {
    }
}
