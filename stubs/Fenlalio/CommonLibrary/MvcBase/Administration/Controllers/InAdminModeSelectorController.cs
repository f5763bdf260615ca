// Stand-in for the maker's framework: the controller of the administrator mode selector, included in the
// management screens. Its element "MainForm" shows only when the signed-in user is in an administrator mode;
// the company and user choice itself needs the administration service, which is not rebuilt, so the element
// holds no fields.
namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class InAdminModeSelectorController : MVCControllerBase<InAdminModeSelectorModel>
    {
        public override string ReleaseName => "Fenlalio";

        public override string AreaName => "Administration";

        public override string ControllerName => "InAdminModeSelector";

        public override string ViewName => "InAdminModeSelectorView";

        public override string ScreenCode => "InAdminModeSelector";

        protected override InAdminModeSelectorModel CreateModel() => new InAdminModeSelectorModel();

        // Creates the selector's model; an including screen builds the elements itself (AvoidInitializingElements).
        public virtual ActionResult Index()
        {
            InitializeModel(!AvoidCallingInitTransaction);
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeMainFormElement();
                OnAfterInitializeElements();
            }
            return new EmptyResult();
        }

        public virtual void InitializeMainFormElement()
        {
            var mainForm = new MVCViewDiv
            {
                Id = "divInAdminModeSelector",
                Name = "divInAdminModeSelector",
                IsVisible = new BooleanValueWrapper(CurrentUserContext.InAnAdministratorMode && Model.IsEnabled)
            };
            ViewData["MainForm"] = mainForm;
        }
    }
}
