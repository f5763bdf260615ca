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
    /// Represents Value Node Collection of EmailContentIndexedSearchQueryResultSetModel objects.
    /// </summary>
    [Serializable]
    public class EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated {

        /// <summary>
        /// Initializes a new instance of the EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode class.
        /// </summary>
        public EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }
}
