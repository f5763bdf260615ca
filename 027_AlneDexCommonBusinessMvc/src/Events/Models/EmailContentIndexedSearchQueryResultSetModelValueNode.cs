using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {
    /// <summary>
	/// Represents EmailContentIndexedSearchQueryResultSetModel ValueNode
	/// </summary>
    [Serializable]
    public class EmailContentIndexedSearchQueryResultSetModelValueNode : EmailContentIndexedSearchQueryResultSetModelValueNodeGenerated {
		/// <summary>
        /// Initializes a new instance of the EmailContentIndexedSearchQueryResultSetModelValueNode class.
        /// </summary>
        public EmailContentIndexedSearchQueryResultSetModelValueNode() : base() { }
		
        /// <summary>
        /// Initializes a new instance of the EmailContentIndexedSearchQueryResultSetModelValueNode class.
        /// </summary>
        /// <param name="value">The value with which to initialize the node. This will be set to the Value property of the newly created node.</param>
        public EmailContentIndexedSearchQueryResultSetModelValueNode(EmailContentIndexedSearchQueryResultSetModel value) : base(value) { }
    }
}
