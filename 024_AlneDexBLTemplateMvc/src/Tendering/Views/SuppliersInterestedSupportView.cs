/*
 * Concrete support view that adds nothing of its own; all control binding comes from the generated
 * base, whose virtual InitControls it could override.
 */
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels.BusinessObjects;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
    public class SuppliersInterestedSupportView : SuppliersInterestedSupportViewGenerated {
        public SuppliersInterestedSupportView() : base() { 
        }
    }
}
