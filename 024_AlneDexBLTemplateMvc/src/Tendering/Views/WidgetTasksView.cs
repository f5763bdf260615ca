/*
 * Concrete tasks widget view that takes the div binding from its generated base unchanged.
 */
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
    public class WidgetTasksView : WidgetTasksViewGenerated {
        public WidgetTasksView() : base() { 
        }
    }
}
