/*
 * Holds the validation hook for MarketplaceModel nodes. OnValidate returns true for any node,
 * because no check modifies the result it starts with.
 */
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class MarketplaceModelValidatorGenerated : NodeValidator<MarketplaceModel>
    {
        protected override bool OnValidate( MarketplaceModel node )
        {
            bool isValid = true;

            return isValid;
        }        
    }
}
