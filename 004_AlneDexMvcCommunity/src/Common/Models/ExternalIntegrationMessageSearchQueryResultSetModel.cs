namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase;
	
    /// <summary>
    /// Concrete result row. Its Id node is set up by the generated base.
    /// </summary>
    [Serializable()]
	public class ExternalIntegrationMessageSearchQueryResultSetModel : Generated.ExternalIntegrationMessageSearchQueryResultSetModelGenerated
    {     
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalIntegrationMessageSearchQueryResultSetModel" /> class.
        /// </summary>
        public ExternalIntegrationMessageSearchQueryResultSetModel()
        {
        }
    }
}
