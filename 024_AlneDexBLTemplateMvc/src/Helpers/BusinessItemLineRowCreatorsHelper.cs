/*
 * Helps build view rows for business item lines by attaching update-view-model triggers to a view
 * element's trigger collection.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using m = AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    #region BusinessItemLinesViewCreatorHelpers

    public static class BusinessItemLineRowCreatorsHelper
    {
        #region AddTriggers

        /// <summary>
        /// Wraps each of the four strings in a StringValueWrapper and appends a new trigger, so
        /// calling it twice with the same arguments adds two triggers. A null collection throws
        /// NullReferenceException at Add.
        /// </summary>
        public static void AddViewModelUpdateTrigger(string viewModelName, string viewModelKey, string propertyName, string propertyKey, MVCViewElementTriggerCollection elementTrigger)
        {
            MVCViewElementUpdateViewModelTrigger updateValueTrigger = new MVCViewElementUpdateViewModelTrigger();
            updateValueTrigger.ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(viewModelName);

            updateValueTrigger.ViewModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(viewModelKey);
            updateValueTrigger.PropertyName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(propertyName);
            updateValueTrigger.PropertyKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(propertyKey);

            elementTrigger.Add(updateValueTrigger);
        }

        #endregion
    }

    #endregion
}
