using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{

    ///<summary>
    ///Node <c>TermsOfUseEditModelCollection</c> for the <c>TermsOfUseEdit</c> view.
    ///</summary>
    /// <remarks>
    /// The <c>TermsOfUseEditModelCollection</c> is used for modeling the <c>TermsOfUseEditModel[]</c>, also seen as <c>TermsOfUseEditModel.Collection</c>.
    /// </remarks>
    [Serializable]
    public class TermsOfUseEditModelCollection : TermsOfUseEditModelCollectionGenerated
    {
    }
}
