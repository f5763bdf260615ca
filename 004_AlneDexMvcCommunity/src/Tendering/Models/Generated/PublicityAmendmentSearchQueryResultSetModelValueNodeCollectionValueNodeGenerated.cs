using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicityAmendmentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<PublicityAmendmentSearchQueryResultSetModelValueNode, PublicityAmendmentSearchQueryResultSetModel>
    {

        /// <summary> (Generated) </summary>
        protected PublicityAmendmentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated(): base()
        {
        }
    }
}
