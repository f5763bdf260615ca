/*
 * Abstract serializable collection type that binds MVCModelValueNodeBase-style value nodes of
 * OpportunityBudgetEditModelValueNode to their model type OpportunityBudgetEditModel through the
 * generic base; it defines only a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.DataContract;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Views;


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated
{
    [Serializable]
    public abstract class OpportunityBudgetEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunityBudgetEditModelValueNode, OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Protected so only the concrete OpportunityBudgetEditModelValueNodeCollectionValueNode
        /// can be instantiated; it just calls the base constructor.
        /// </summary>
        protected OpportunityBudgetEditModelValueNodeCollectionValueNodeGenerated () : base ()
        {
        }
    }
}
