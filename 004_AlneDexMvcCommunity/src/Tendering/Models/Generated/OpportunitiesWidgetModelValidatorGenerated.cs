/*
 * Provides the abstract validation base for OpportunitiesWidgetModel, whose OnValidate override
 * performs no checks and reports every node as valid.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering;


    /// <summary>
    /// Used to implement validation on the OpportunitiesWidgetModel.
    /// </summary>
    [Serializable]
    public abstract class OpportunitiesWidgetModelValidatorGenerated : 
        NodeValidator<OpportunitiesWidgetModel>
    {
        /// <inheritDocs />
        protected override bool OnValidate(OpportunitiesWidgetModel node)
        {
            // The result starts as valid, and with nothing between this line and the return,
            // OnValidate always returns true.
            bool res = true;

   
            return res;
        }
    }
}
