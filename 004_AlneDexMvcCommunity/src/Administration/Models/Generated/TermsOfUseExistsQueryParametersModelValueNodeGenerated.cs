using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated <see cref="MVCModelValueNodeBase{TermsOfUseExistsQueryParametersModel}"/> for view <c>TermsOfUseExistsQueryParameters</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///</remarks>
    [Serializable]
    public abstract class TermsOfUseExistsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseExistsQueryParametersModel>
    {
        /// <summary>
        /// Parameter node with no model attached.
        /// </summary>
        public TermsOfUseExistsQueryParametersModelValueNodeGenerated() :base(){}
        /// <summary>
        /// Wraps a parameter model so it can sit in the node tree.
        /// </summary>
        public TermsOfUseExistsQueryParametersModelValueNodeGenerated(TermsOfUseExistsQueryParametersModel value) : base(value){}

    }
}
