/*
 * Abstract serializable base for the edit-model collection; it adds nothing to
 * NodeBase<OpportunityBudgetEditModel> but a protected parameterless constructor, so any behavior
 * comes from the base or subclasses.
 */
using System;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.DataContract;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Views;


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated
{
    [Serializable]
    public abstract class OpportunityBudgetEditModelCollectionGenerated : NodeBase<OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Protected, so only derived classes such as OpportunityBudgetEditModelCollection can
        /// create it.
        /// </summary>
        protected OpportunityBudgetEditModelCollectionGenerated () : base ()
        {
        }
    }
}
