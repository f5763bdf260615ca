using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Serialization.Serializers;

using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public class PublicityAmendmentSearchQueryResultSetModel: PublicityAmendmentSearchQueryResultSetModelGenerated
    {

        /// <summary> (Generated) </summary>
        public PublicityAmendmentSearchQueryResultSetModel(): base()
        {
        }
    }
}
