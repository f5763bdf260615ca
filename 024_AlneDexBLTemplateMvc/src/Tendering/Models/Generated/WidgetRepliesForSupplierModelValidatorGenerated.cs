/*
 * Base validator for WidgetRepliesForSupplierModel whose OnValidate returns true without reading
 * the node, so validation through this class always passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class WidgetRepliesForSupplierModelValidatorGenerated: NodeValidator<WidgetRepliesForSupplierModel> 
    { 
        /// <summary>
        /// Called when the model validation is triggered
        /// </summary>
        protected override bool OnValidate(WidgetRepliesForSupplierModel node)
        { 
               
              // The result starts as true and nothing changes it before the return.
              bool result = true;


            return result;
            
        }
    }
}
