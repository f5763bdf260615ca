/*
 * Concrete validator for EventCatalogModel; each new model assigns an instance as its Validator,
 * and the inherited OnValidate accepts every model.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable()]
    public class EventCatalogModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogModelValidatorGenerated
    {
        public EventCatalogModelValidator()
            : base()
        {
        }
    }
}
