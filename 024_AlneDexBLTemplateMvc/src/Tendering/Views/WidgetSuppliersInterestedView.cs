/*
 * Concrete suppliers-interested widget view whose constructor only chains to the generated base,
 * which binds the form and table during initialization.
 */
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels.BusinessObjects;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
    public class WidgetSuppliersInterestedView : WidgetSuppliersInterestedViewGenerated {
        public WidgetSuppliersInterestedView() : base() { 
        }
    }
}
