namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    using Generated;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Translation;
    using Fenlalio.ReferenceData.Mvc.Services;

    /// <summary>
    /// Partial subclass of the abstract generated controller; every factory method there is
    /// virtual, so overrides placed here change one element without touching the generated file.
    /// </summary>
    public partial class RequestAmendmentViewController : RequestAmendmentViewControllerGenerated
    {


    }
}
