/*
 * Concrete classes for the lookup-by-codes parameters: a node collection, a value node collection
 * and the validator. Each adds only a parameterless constructor that defers to its generated base,
 * so every behaviour comes from the generated file.
 */
#region Using Directives

using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models {
    [Serializable]
    public class GetCompanyByCodeInMarketplaceQueryParametersModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyByCodeInMarketplaceQueryParametersModelCollectionGenerated {
        public GetCompanyByCodeInMarketplaceQueryParametersModelCollection() : base() {

            }
    
    }

    [Serializable]
    public class GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated {
        public GetCompanyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode() : base() {

            }
    
    }

    /// <summary>
    /// Installed by the generated parameters model constructor. It inherits an OnValidate that
    /// returns true whatever Codes holds, an empty collection included.
    /// </summary>
    [Serializable]
    public class GetCompanyByCodeInMarketplaceQueryParametersModelValidator : AlneDex.Mvc.Community.Companies.Models.Generated.GetCompanyByCodeInMarketplaceQueryParametersModelValidatorGenerated {
        public GetCompanyByCodeInMarketplaceQueryParametersModelValidator() : base() {

            }
    
    }
}
