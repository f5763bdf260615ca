using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {
    /// <summary>
    /// Specifies the validation rules on the EmailContentIndexedSearchQueryResultSetModel
    /// </summary>
    [Serializable]
    public class EmailContentIndexedSearchQueryResultSetModelValidator : EmailContentIndexedSearchQueryResultSetModelValidatorGenerated {

    }
}
