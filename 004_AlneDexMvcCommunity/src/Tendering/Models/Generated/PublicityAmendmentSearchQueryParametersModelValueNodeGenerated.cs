using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicityAmendmentSearchQueryParametersModelValueNodeGenerated: MVCModelValueNodeBase<PublicityAmendmentSearchQueryParametersModel>
    {

        /// <summary> (Generated) </summary>
        public PublicityAmendmentSearchQueryParametersModelValueNodeGenerated(): base()
        {
        }

        /// <summary> (Generated) </summary>
        public PublicityAmendmentSearchQueryParametersModelValueNodeGenerated(PublicityAmendmentSearchQueryParametersModel value): base(value)
        {
        }
    }
}
