// Stand-in for the generated piece that the first commit lacks (its siblings of the other search rows, e.g. ErrorMessageSearchQueryResultSetModel's, are in src/Common/Models/Generated).
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable()]
    public abstract class ExternalIntegrationMessageSearchQueryResultSetModelValidatorGenerated : NodeValidator<ExternalIntegrationMessageSearchQueryResultSetModel>
    {
        protected override bool OnValidate(ExternalIntegrationMessageSearchQueryResultSetModel node)
        {
            return true;
        }
    }
}
