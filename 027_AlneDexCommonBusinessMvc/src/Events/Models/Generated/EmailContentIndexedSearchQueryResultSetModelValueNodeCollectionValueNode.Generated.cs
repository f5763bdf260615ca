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
    /// Represents value node collection of EmailContentIndexedSearchQueryResultSetModel objects.
    /// </summary>
    [Serializable]
    public abstract class EmailContentIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : 
        MVCModelValueNodeCollectionBase<EmailContentIndexedSearchQueryResultSetModelValueNode, 
            EmailContentIndexedSearchQueryResultSetModel>
    {
	}
}
