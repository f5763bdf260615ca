using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated <see cref="NodeBase<TermsOfUseDisplayModel>"/> for view <c>TermsOfUseDisplay</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///You might want to inherit the <see cref="TermsOfUseDisplayModelCollection"/> class instead, to add further validation/properties etc.
    ///</remarks>
    [Serializable]
    public abstract class TermsOfUseDisplayModelCollectionGenerated : NodeBase<TermsOfUseDisplayModel>
     
    {
    }
}
