using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated {
    /// <summary>
    /// Wraps a whole search-result row as a single value, so it can sit in a tree or a value-node
    /// collection like a scalar.
    /// </summary>
    [Serializable]
    public abstract class EmailContentIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<EmailContentIndexedSearchQueryResultSetModel> {
        /// <summary>
        /// Initializes a new instance of the EmailContentIndexedSearchQueryResultSetModelValueNode class.
        /// </summary>
        public EmailContentIndexedSearchQueryResultSetModelValueNodeGenerated()
            : base() { }

        /// <summary>
        /// Initializes a new instance of the EmailContentIndexedSearchQueryResultSetModelValueNode class.
        /// </summary>
        /// <param name="value">The value with which to initialize the node. This will be set to the Value property of the newly created node.</param>
        public EmailContentIndexedSearchQueryResultSetModelValueNodeGenerated(EmailContentIndexedSearchQueryResultSetModel value)
            : base(value) { }
    }
}
