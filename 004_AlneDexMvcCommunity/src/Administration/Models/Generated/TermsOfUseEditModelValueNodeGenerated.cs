using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated <see cref="MVCModelValueNodeBase{TermsOfUseEditModel}"/> for view <c>TermsOfUseEdit</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///</remarks>
    [Serializable]
    public abstract class TermsOfUseEditModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseEditModel>
    {
        /// <summary>
        /// Node without a model value.
        /// </summary>
        public TermsOfUseEditModelValueNodeGenerated() :base(){}
        /// <summary>
        /// Holds the given edit model as its value.
        /// </summary>
        public TermsOfUseEditModelValueNodeGenerated(TermsOfUseEditModel value) : base(value){}

    }
}
