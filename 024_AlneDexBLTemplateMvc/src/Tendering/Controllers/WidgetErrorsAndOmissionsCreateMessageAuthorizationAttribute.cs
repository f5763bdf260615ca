namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    using Fenlalio.CommonLibrary.Common.Core;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.BaseView;
    using Fenlalio.ReferenceData.Services.Contracts.ProcessRoles;
    using Fenlalio.ReferenceData.Mvc.Client.MetaModels;

    public class WidgetErrorsAndOmissionsCreateMessageAuthorizationAttribute : WidgetErrorsAndOmissionsCreateMessageAuthorizationAttributeGenerated
    {

    }
}
