/*
 * Handles the clarifications widget's supplier and buyer views and its two create-clarification
 * actions, and sets up the widget model for them. SupplierView and BuyerView store their posted
 * arguments in fields, build a fresh model when model storage is enabled, copy the arguments into
 * it, fill defaults, and then run the internal action behind a before-action gate. The create
 * actions reuse the current model and only render the view. GetHyperLink, GetPageId and
 * GetPackageId derive a link and fixed identifiers from the model's init action and perspective.
 * InitModelInternal fills the model from the tendering service's init call.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Xml.Serialization;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Validation.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides access to WidgetClarifications controller generated logic
    /// </summary>
    public abstract partial class WidgetClarificationsControllerGenerated : BusinessLineControllerBase<WidgetClarificationsModel>
    {
        /// <summary>
        /// Runs after the bound arguments are copied in, so a value that is already set is kept and
        /// only missing flags get a default. For example, BuyerView posted with canCreateMessage
        /// false keeps false, but a null argument leaves the flag without a value here, so it
        /// becomes true; SupplierView never binds this flag, so it ends up true unless the model
        /// already set it.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CanCreateMessage.HasValue)
            {
                Model.CanCreateMessage.Value = true;
            }

            if (!Model.IsCreateClarificationAvailable.HasValue)
            {
                Model.IsCreateClarificationAvailable.Value = false;
            }
        }

        /// <summary>
        /// Gives Clarifications an empty node tree before anything else touches the model, so later
        /// steps and the view never see the previous request's tree.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
        }

        /// <summary>
        /// Builds the model from the controller's current init action and perspective fields
        /// instead of a fixed action.
        /// </summary>
        protected override WidgetClarificationsModel CreateModel()
        {
            return new WidgetClarificationsModel(_currentInitAction, _currentPerspective);
        }

         #region SupplierViewPerspective
        /// <summary>
        /// This is the main action that will handle HTTP 'post' requests issued to 
        /// 'WidgetClarifications/SupplierView'
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SupplierView(
            string dossierUniqueIdentifier,
            string requestUniqueIdentifier,
            string supplierPPIUniqueIdentifier,
            string buyerPPIUniqueIdentifier,
            bool? isBuyerSide)
        {
            // The arguments are kept in fields first because ProcessSupplierViewBoundArguments
            // reads them later, after the model has been replaced.
            _supplierViewDossierUniqueIdentifier = dossierUniqueIdentifier;
            _supplierViewRequestUniqueIdentifier = requestUniqueIdentifier;
            _supplierViewSupplierPPIUniqueIdentifier = supplierPPIUniqueIdentifier;
            _supplierViewBuyerPPIUniqueIdentifier = buyerPPIUniqueIdentifier;
            _supplierViewIsBuyerSide = isBuyerSide;

            // With model storage disabled, none of these steps run, and the action works on
            // whatever Model the controller already holds.
            if (ModelStorageEnabled)
            { 
                //Before assigning Model, we allow for a custom code segment to complete the work (we don't want to code inside method)
                this.BeforeModelInstanciation();
                // A perspective already chosen on the controller takes precedence; SupplierView is
                // used only when none is set.
                Model = new WidgetClarificationsModel(WidgetClarificationsInitActionEnum.SupplierView, _currentPerspective ?? WidgetClarificationsPerspectiveEnum.SupplierView);
                this.AfterModelInstanciation();
                // The order matters: attributes first, then the posted arguments, then defaults,
                // so the defaults only fill gaps the arguments left. The context URL is updated
                // last, once the model holds every value.
                InitializeModelAttributes();
                ProcessSupplierViewBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult internalResult = new EmptyResult();
            // When the before-action hook refuses, a failure message is added. A normal request
            // re-renders the view with the current model, and an Ajax request gets an EmptyResult.
            if (ExecuteBeforeActionMetaAction("SupplierView"))
            {
                internalResult = SupplierViewInternal();
                // The after-action hook runs only on the path where the internal action ran.
                ExecuteAfterActionMetaAction("SupplierView");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("SupplierView");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    internalResult = View(ViewName, Model);
                }
            }
            return internalResult;
        }

        protected virtual ActionResult SupplierViewInternal()
        {

            // After InitModel, a pending redirect returns an EmptyResult so no view is rendered on
            // top of it.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }


            // AvoidInitializingElements lets a caller skip building view elements and actions,
            // while the model is still initialized.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies each stored argument into its model wrapper, including nulls, so a missing
        /// argument leaves that value empty for SetModelDefaultValues to handle.
        /// </summary>
        protected virtual void ProcessSupplierViewBoundArguments()
        {
            Model.DossierUniqueIdentifier.Value = _supplierViewDossierUniqueIdentifier;
            Model.RequestUniqueIdentifier.Value = _supplierViewRequestUniqueIdentifier;
            Model.SupplierPPIUniqueIdentifier.Value = _supplierViewSupplierPPIUniqueIdentifier;
            Model.BuyerPPIUniqueIdentifier.Value = _supplierViewBuyerPPIUniqueIdentifier;
            Model.IsBuyerSide.Value = _supplierViewIsBuyerSide;
        }

        /// <summary>
        /// Builds the relative SupplierView link from the model. The perspective always comes first
        /// after '?', and isFirstCall stays false, so every other value that is present is added
        /// with '&amp;'. If the wrappers format as their values, a model with perspective
        /// SupplierView, dossier D1 and IsBuyerSide false gives
        /// Tendering/WidgetClarifications/SupplierView?Perspective=SupplierView&amp;DossierUniqueIdentifier=D1&amp;IsBuyerSide=False.
        /// </summary>
        protected virtual string GetSupplierViewHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Tendering/WidgetClarifications/SupplierView");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            bool isFirstCall = false;

            // Only values that are present go into the link, so an absent identifier leaves no
            // empty key behind.
            if (Model.DossierUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("DossierUniqueIdentifier={0}", Model.DossierUniqueIdentifier);
                isFirstCall = false;
            }

            if (Model.RequestUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("RequestUniqueIdentifier={0}", Model.RequestUniqueIdentifier);
                isFirstCall = false;
            }

            if (Model.SupplierPPIUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("SupplierPPIUniqueIdentifier={0}", Model.SupplierPPIUniqueIdentifier);
                isFirstCall = false;
            }

            if (Model.BuyerPPIUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("BuyerPPIUniqueIdentifier={0}", Model.BuyerPPIUniqueIdentifier);
                isFirstCall = false;
            }

            // The wrapper object itself is passed to AppendFormat, so the text depends on its
            // string form.
            if (Model.IsBuyerSide.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("IsBuyerSide={0}", Model.IsBuyerSide);
                isFirstCall = false;
            }

            return sb.ToString();
        }
#endregion

        #region BuyerViewPerspective
        /// <summary>
        /// This is the main action that will handle HTTP 'post' requests issued to 
        /// 'WidgetClarifications/BuyerView'
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BuyerView(
            string dossierUniqueIdentifier,
            string requestUniqueIdentifier,
            string buyerPPIUniqueIdentifier,
            bool? isBuyerSide,
            bool? canCreateMessage)
        {
            // Same pattern as SupplierView, but BuyerView takes no supplier identifier and does
            // take canCreateMessage.
            _buyerViewDossierUniqueIdentifier = dossierUniqueIdentifier;
            _buyerViewRequestUniqueIdentifier = requestUniqueIdentifier;
            _buyerViewBuyerPPIUniqueIdentifier = buyerPPIUniqueIdentifier;
            _buyerViewIsBuyerSide = isBuyerSide;
            _buyerViewCanCreateMessage = canCreateMessage;

            if (ModelStorageEnabled)
            { 
                //Before assigning Model, we allow for a custom code segment to complete the work (we don't want to code inside method)
                this.BeforeModelInstanciation();
                // The BuyerView perspective is the fallback only when no perspective is already
                // set on the controller.
                Model = new WidgetClarificationsModel(WidgetClarificationsInitActionEnum.BuyerView, _currentPerspective ?? WidgetClarificationsPerspectiveEnum.BuyerView);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                // Binding before the defaults lets a posted canCreateMessage value override the
                // true default.
                ProcessBuyerViewBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult internalResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("BuyerView"))
            {
                internalResult = BuyerViewInternal();
                ExecuteAfterActionMetaAction("BuyerView");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("BuyerView");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    internalResult = View(ViewName, Model);
                }
            }
            return internalResult;
        }

        protected virtual ActionResult BuyerViewInternal()
        {

            // Same flow as SupplierViewInternal: the model is initialized, a redirect ends with an
            // EmptyResult, and element setup is optional.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }


            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Unlike the supplier binding, this one also sets CanCreateMessage, and it does so even
        /// when the argument is null.
        /// </summary>
        protected virtual void ProcessBuyerViewBoundArguments()
        {
            Model.DossierUniqueIdentifier.Value = _buyerViewDossierUniqueIdentifier;
            Model.RequestUniqueIdentifier.Value = _buyerViewRequestUniqueIdentifier;
            Model.BuyerPPIUniqueIdentifier.Value = _buyerViewBuyerPPIUniqueIdentifier;
            Model.IsBuyerSide.Value = _buyerViewIsBuyerSide;
            Model.CanCreateMessage.Value = _buyerViewCanCreateMessage;
        }

        /// <summary>
        /// Follows the same rules as GetSupplierViewHyperLink, with CanCreateMessage added at the
        /// end and no supplier identifier, so a link made from one view does not carry the other
        /// view's fields.
        /// </summary>
        protected virtual string GetBuyerViewHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Tendering/WidgetClarifications/BuyerView");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            bool isFirstCall = false;

            if (Model.DossierUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("DossierUniqueIdentifier={0}", Model.DossierUniqueIdentifier);
                isFirstCall = false;
            }

            if (Model.RequestUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("RequestUniqueIdentifier={0}", Model.RequestUniqueIdentifier);
                isFirstCall = false;
            }

            if (Model.BuyerPPIUniqueIdentifier.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("BuyerPPIUniqueIdentifier={0}", Model.BuyerPPIUniqueIdentifier);
                isFirstCall = false;
            }

            if (Model.IsBuyerSide.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("IsBuyerSide={0}", Model.IsBuyerSide);
                isFirstCall = false;
            }

            if (Model.CanCreateMessage.HasValue)
            {
                sb.Append(isFirstCall ? '?' : '&');
                sb.AppendFormat("CanCreateMessage={0}", Model.CanCreateMessage);
                isFirstCall = false;
            }

            return sb.ToString();
        }
#endregion

        /// <summary>
        /// Picks the link builder by the model's init action. It returns null when there is no
        /// model or when the init action is neither of the two views.
        /// </summary>
        protected override string GetHyperLink()
        {

            string result = null;

            if (Model != null)
            {
                if (Model.InitAction == WidgetClarificationsInitActionEnum.SupplierView)
                {
                    result = GetSupplierViewHyperLink();
                }
                else if (Model.InitAction == WidgetClarificationsInitActionEnum.BuyerView)
                {
                    result = GetBuyerViewHyperLink();
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the perspective to a fixed page identifier. The default enum value is tested first,
        /// so if either named perspective equals that default, it takes the first branch. With no
        /// model, the default perspective's identifier is returned, and a perspective matching no
        /// branch yields null.
        /// </summary>
        protected override string GetPageId()
        {

            string result = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == default(WidgetClarificationsPerspectiveEnum))
                {
                    result = "10006623";
                }
                else if (Model.CurrentPerspective == WidgetClarificationsPerspectiveEnum.BuyerView)
                {
                    result = "10006632";
                }
                else if (Model.CurrentPerspective == WidgetClarificationsPerspectiveEnum.SupplierView)
                {
                    result = "10006641";
                }
            }
            else
            {
                result = "10006623";
            }

            return result;
        }

        /// <summary>
        /// Uses the same perspective mapping as GetPageId but with a prefixed identifier. Unlike
        /// GetPageId, it returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {

            string result = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == default(WidgetClarificationsPerspectiveEnum))
                {
                    result = "tendering.10006623";
                }
                else if (Model.CurrentPerspective == WidgetClarificationsPerspectiveEnum.BuyerView)
                {
                    result = "tendering.10006632";
                }
                else if (Model.CurrentPerspective == WidgetClarificationsPerspectiveEnum.SupplierView)
                {
                    result = "tendering.10006641";
                }
            }

            return result;
        }

        #region CreateSupplierClarification
        /// <summary>
        /// This is the main action that will handle HTTP 'post' requests issued to 
        /// 'WidgetClarifications/CreateSupplierClarification'
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        [WidgetClarificationsCreateSupplierClarificationAuthorizationAttribute]
        public ActionResult CreateSupplierClarification(string messageBoxName, string prevCtxLbl)
        {
            // These values are stored in fields, but the bound-arguments step below has an empty
            // body, so by default neither value reaches the model.
            _createSupplierClarificationMessageBoxName = messageBoxName;
            _createSupplierClarificationPrevCtxLbl = prevCtxLbl;

            // This action does not rebuild the model; it keeps the model the controller already
            // has and only refreshes the context URL.
            if (ModelStorageEnabled)
            { 
                ProcessCreateSupplierClarificationBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult internalResult = new EmptyResult();
            // Same gate as the view actions: a refusal adds a message and re-renders the view,
            // except on Ajax requests.
            if (ExecuteBeforeActionMetaAction("CreateSupplierClarification"))
            {
                internalResult = CreateSupplierClarificationInternal();
                ExecuteAfterActionMetaAction("CreateSupplierClarification");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CreateSupplierClarification");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    internalResult = View(ViewName, Model);
                }
            }
            return internalResult;
        }

        /// <summary>
        /// Renders the view with the existing model without calling InitModel, so no service call
        /// is made on this path.
        /// </summary>
        protected virtual ActionResult CreateSupplierClarificationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// An override is where the stored message box name and context label can be applied to the
        /// model.
        /// </summary>
        protected virtual void ProcessCreateSupplierClarificationBoundArguments()
        { 
        }
#endregion

        #region CreateBuyerClarification

        /// <summary>
        /// This is the main action that will handle HTTP 'post' requests issued to 
        /// 'WidgetClarifications/CreateBuyerClarification'
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        [WidgetClarificationsCreateBuyerClarificationAuthorizationAttribute]
        public ActionResult CreateBuyerClarification()
        {
            // Takes no arguments and skips both model creation and the context URL update; it
            // works only on the current model.
            ActionResult internalResult = new EmptyResult();
            if (ExecuteBeforeActionMetaAction("CreateBuyerClarification"))
            {
                internalResult = CreateBuyerClarificationInternal();
                ExecuteAfterActionMetaAction("CreateBuyerClarification");
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CreateBuyerClarification");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    internalResult = View(ViewName, Model);
                }
            }
            return internalResult;
        }

        /// <summary>
        /// Like CreateSupplierClarificationInternal, it builds elements and actions and renders the
        /// view from the current model without initializing it.
        /// </summary>
        protected virtual ActionResult CreateBuyerClarificationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
#endregion

        /// <summary>
        /// When AvoidCallingInitTransaction is set, nothing happens here, so the model keeps its
        /// bound and default values and CurrentPageName is not set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitWidgetClarificationsModelResponseMessage result = null;
                // The using block disposes the service client right after the single init call,
                // and the response is used only after that.
                using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitWidgetClarificationsModelRequestMessage initService = new InitWidgetClarificationsModelRequestMessage(this.CurrentUserContext);
                    // Lets the request message be filled with model values before it is sent; the
                    // message is built with the current user context.
                    FillInitModelRequestMessage(initService);
                    result = client.InitWidgetClarificationsModel(initService); 
                }
                
                // Fills the model from the service response before the page name is set, so the
                // name is not overwritten by that fill.
                FillModel(result); 
     
                // Sets the page name from the screen label lookup, passing the screen code and the
                // literal text given here.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Clarifications Widget"));
            }
        }
    }
}
