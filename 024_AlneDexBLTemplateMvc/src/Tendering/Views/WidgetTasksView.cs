using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels.BusinessObjects;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Types;
using AlneDex.Services.Marketplace.Contracts.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
    /// <summary>
    /// Empty subclass. Put widget-specific behaviour here, not in the generated base class.
    /// </summary>
    public class WidgetTasksView : WidgetTasksViewGenerated {
        public WidgetTasksView() : base() { 
        }
    }
}
