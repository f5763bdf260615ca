/*
 * Concrete, serializable validator for the management model; it adds nothing, so it uses the
 * generated base, whose OnValidate returns true for every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerCatalogManagementModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogManagementModelValidatorGenerated
    {

    }
    
}
