/*
 * Concrete validator for best-match result sets. With no rules of its own, it relies on the
 * inherited OnValidate, which returns true for any node. The generated model constructor
 * instantiates it.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{

    [Serializable()]
    public class GetBestMatchSupportDataQueryResultSetModelValidator:AlneDex.Mvc.Community.SupportData.Models.Generated.GetBestMatchSupportDataQueryResultSetModelValidatorGenerated
    {
        public GetBestMatchSupportDataQueryResultSetModelValidator()
            : base()
        {
        }
    }
}
