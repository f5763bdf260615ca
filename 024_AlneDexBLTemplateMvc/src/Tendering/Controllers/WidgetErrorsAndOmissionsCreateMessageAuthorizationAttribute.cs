/*
 * Concrete authorization attribute that takes all its rules from the generated base class.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public class WidgetErrorsAndOmissionsCreateMessageAuthorizationAttribute : WidgetErrorsAndOmissionsCreateMessageAuthorizationAttributeGenerated
    {

    }
}
