/*
 * Generated validator base for the management model: its OnValidate override ignores the node and
 * returns true, so no rule here can fail validation of the model.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerCatalogManagementModelValidatorGenerated : NodeValidator<BuyerCatalogManagementModel>
    {
        protected override bool OnValidate(BuyerCatalogManagementModel node)
        {
            bool flag = true;
            return flag;
        }       
    } // END class
    
}
