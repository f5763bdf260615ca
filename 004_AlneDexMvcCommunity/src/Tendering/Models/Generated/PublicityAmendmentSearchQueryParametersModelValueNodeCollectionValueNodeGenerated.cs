using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicityAmendmentSearchQueryParametersModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<PublicityAmendmentSearchQueryParametersModelValueNode, PublicityAmendmentSearchQueryParametersModel>
    {

        /// <summary> (Generated) </summary>
        protected PublicityAmendmentSearchQueryParametersModelValueNodeCollectionValueNodeGenerated(): base()
        {
        }
    }
}
