using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// Contains the object model fields related to the GetPublicOperationByCodeInMarketplace query parameters.
    /// </summary>
    [Serializable]
    public class GetPublicOperationByCodeInMarketplaceQueryParametersModel : GetPublicOperationByCodeInMarketplaceQueryParametersModelGenerated
    {
        /// <summary>
        /// Constructs a new GetPublicOperationByCodeInMarketplaceQueryParametersModel with all of its fields.
        /// </summary>
        public GetPublicOperationByCodeInMarketplaceQueryParametersModel() : base()
        {
        }
    }
}
