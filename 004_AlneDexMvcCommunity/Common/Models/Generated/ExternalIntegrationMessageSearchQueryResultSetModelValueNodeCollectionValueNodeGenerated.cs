// Stand-in for the generated piece that the first commit lacks (its siblings of the other search rows, e.g. ErrorMessageSearchQueryResultSetModel's, are in src/Common/Models/Generated).
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable()]
    public abstract class ExternalIntegrationMessageSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ExternalIntegrationMessageSearchQueryResultSetModelValueNode, ExternalIntegrationMessageSearchQueryResultSetModel>
    {
    }
}
