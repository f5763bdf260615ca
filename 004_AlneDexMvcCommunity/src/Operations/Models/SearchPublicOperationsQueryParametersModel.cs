/*
 * The concrete, serializable query-parameters model. It adds no members, and its constructor only
 * chains to base(), which builds the seven child nodes and attaches
 * SearchPublicOperationsQueryParametersModelValidator.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
    [System.SerializableAttribute()]
    public class SearchPublicOperationsQueryParametersModel : SearchPublicOperationsQueryParametersModelGenerated
    {
        public SearchPublicOperationsQueryParametersModel()
            : base()
        {}
    }
}
