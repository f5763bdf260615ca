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
    /// Represents the EmailContentIndexedSearchQueryResultSetModel
    /// </summary>
    [Serializable]
    public class EmailContentIndexedSearchQueryResultSetModel : EmailContentIndexedSearchQueryResultSetModelGenerated {

        /// <summary>
        /// Initializes a new instance of the EmailContentIndexedSearchQueryResultSetModel class.
        /// </summary>
        public EmailContentIndexedSearchQueryResultSetModel() : base() { }
    }
}
