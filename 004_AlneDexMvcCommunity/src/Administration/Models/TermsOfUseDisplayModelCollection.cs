using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{

    ///<summary>
    ///Node <c>TermsOfUseDisplayModelCollection</c> for the <c>TermsOfUseDisplay</c> view.
    ///</summary>
    /// <remarks>
    /// The <c>TermsOfUseDisplayModelCollection</c> is used for modeling the <c>TermsOfUseDisplayModel[]</c>, also seen as <c>TermsOfUseDisplayModel.Collection</c>.
    /// </remarks>
    [Serializable]
    public class TermsOfUseDisplayModelCollection : TermsOfUseDisplayModelCollectionGenerated
    {
    }
}
