/*
 * Abstract serializable value node that wraps one OpportunityBudgetEditModel through
 * MVCModelValueNodeBase, offering an empty constructor and one that takes the model.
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
    public abstract class OpportunityBudgetEditModelValueNodeGenerated : MVCModelValueNodeBase<OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Leaves setup to the base class's own parameterless constructor, which is also needed for
        /// serialization-style creation.
        /// </summary>
        public OpportunityBudgetEditModelValueNodeGenerated ()
        {
        }

        /// <summary>
        /// Forwards the given model unchanged to the base constructor, so a null model is handled
        /// however the base handles it.
        /// </summary>
        public OpportunityBudgetEditModelValueNodeGenerated (OpportunityBudgetEditModel value) : base (value)
        {
        }
    }
}
