/*
 * Serves the GET action that marks a shopping cart as paid, and fixes the names, screen code, page
 * and package ids used by the screen framework. MarkAsPaid stores its query arguments in instance
 * fields and, when model storage is on, builds a fresh model. It then checks credits and the
 * before-action hook, and only then runs MarkAsPaidInternal. When the model is initialised,
 * InitModelInternal calls the catalogs service with a request that FillInitModelRequestMessage
 * fills from those stored fields, and FillModel copies the reply onto the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ContextHandler;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Catalogs;
using AlneDex.Mvc.Community.Catalogs.Controllers;

namespace AlneDex.Mvc.Community.Catalogs.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the hand-written controller, which overrides MarkAsPaidInternal; every
    /// other hook here is a virtual or override with a default body.
    /// </summary>
    public abstract class MarkShoppingCartAsPaidControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidModel>
    {

        #region Constants

        const string AREA_NAME = "Catalogs";

        #endregion




        private const string CONTROLLER_NAME = "MarkShoppingCartAsPaid";
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        private const string VIEW_NAME = "MarkShoppingCartAsPaid";
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Prefix for the credit key used in MarkAsPaid, so the full key is
        /// "Community.Catalogs.MarkShoppingCartAsPaid.MarkShoppingCartAsPaid.MarkAsPaid".
        /// </summary>
        public override string ScreenCode{ get { return "Community.Catalogs.MarkShoppingCartAsPaid"; } } 
        

        /// <summary>
        /// Not assigned in this class, so CreateModel passes null and MarkAsPaid falls back to
        /// perspective 0 unless a derived class sets it.
        /// </summary>
        private AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidPerspectiveEnum? _currentPerspective = null;
        /// <summary>
        /// These fields hold the current request's action arguments between MarkAsPaid and
        /// FillInitModelRequestMessage, so they are only valid within one request.
        /// </summary>
        string _markAsPaidStoreProvider = null;
        long? _markAsPaidSalesContractId = null;
        long? _markAsPaidCartId = null;
        string _markAsPaidMarketplace = null;
        string _markAsPaidPaymentNoteReference = null;
        string _markAsPaidNewCartState = null;


        #region Breadcrumb Section

         private List<string> availableScreenCodes;
         /// <summary>
         /// Creates the list on first call and returns that same instance after that, so anything
         /// added by a caller stays for the controller's lifetime; it starts empty.
         /// </summary>
         public override List<string> BreadCrumbAvailabledScreenCodes()
         {
             if (availableScreenCodes == null)
             {
                 availableScreenCodes = new List<string>();
             }
             return availableScreenCodes;
         }

        #endregion

        #region Initialization Section

        /// <summary>
        /// Runs the base initialisation before the OnAfterInitializeElements hook, so the hook sees
        /// elements that are already set up.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            OnAfterInitializeElements();
        }

        #endregion

        /// <summary>
        /// The switch has no cases, so this and the two overloads below return null for every
        /// perspective and key unless a derived class overrides them.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
            }
            return returnValue;
        }

        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
            }
            return returnValue;
        }

        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
            }
            return returnValue;
        }

        #region Initialize Model Section

        protected virtual void CleanElements()
        {

        }


        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {

        }

        /// <summary>
        /// Builds the model with the MarkAsPaid init action, which is the only init action that
        /// GetHyperLink and FillInitModelRequestMessage handle.
        /// </summary>
        protected override AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidModel(AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidInitActionEnum.MarkAsPaid, _currentPerspective);
        }

        #endregion





        #region Action MarkAsPaid Section

        /// <summary>
        /// Arguments must be stored before the model is built, because
        /// ProcessMarkAsPaidBoundArguments and the init request read them later in the same
        /// request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MarkAsPaid(string storeProvider, long? salesContractId, long? cartId, string marketplace, string paymentNoteReference, string newCartState)
        {
            _markAsPaidStoreProvider = storeProvider; 
            _markAsPaidSalesContractId = salesContractId; 
            _markAsPaidCartId = cartId; 
            _markAsPaidMarketplace = marketplace; 
            _markAsPaidPaymentNoteReference = paymentNoteReference; 
            _markAsPaidNewCartState = newCartState; 

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null _currentPerspective is turned into the enum's zero value, because this
                // constructor call takes a non-nullable perspective.
                Model = new AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidModel(AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidInitActionEnum.MarkAsPaid, _currentPerspective != null ? (AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidPerspectiveEnum)_currentPerspective : 0);
                // Order matters here: the model must exist before the attribute, bound-argument
                // and default-value hooks run, and the context URL is updated last, after the
                // model is complete.
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessMarkAsPaidBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // The result stays an empty result on any path that doesn't replace it, which includes
            // AJAX requests whose checks fail.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction(this.ScreenCode + ".MarkShoppingCartAsPaid.MarkAsPaid"))
            {
                if (ExecuteBeforeActionMetaAction("MarkAsPaid"))
                {
                    result = MarkAsPaidInternal();
                    ExecuteAfterActionMetaAction("MarkAsPaid");

                    // Credits are consumed only after the action body and the after-action hook
                    // have run and the action reports success; a failed action consumes none.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MarkShoppingCartAsPaid.MarkAsPaid", "MarkShoppingCartAsPaid", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("MarkAsPaid");
                    // On a failed before-action check, a normal request gets the view re-rendered
                    // with the message added, while an AJAX request gets the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the failed before-action case, but with the
                // insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
        /// Returns an empty result when InitModel leads to a redirect, so no view is rendered over
        /// it; AvoidInitializingElements skips element and view-action setup but still renders the
        /// view.
        /// </summary>
        protected virtual ActionResult MarkAsPaidInternal()
        {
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
        /// Empty hook for copying the stored arguments onto the model; MarkAsPaid calls it before
        /// SetModelDefaultValues.
        /// </summary>
        protected virtual void ProcessMarkAsPaidBoundArguments()
        {
        }

        /// <summary>
        /// For the Default perspective this gives
        /// "Catalogs/MarkShoppingCartAsPaid/MarkAsPaid?Perspective=Default"; the stored action
        /// arguments are not included in the link.
        /// </summary>
        protected virtual string GetMarkAsPaidHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Catalogs/MarkShoppingCartAsPaid/MarkAsPaid");

            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// Returns null when there is no model or its init action isn't MarkAsPaid.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidInitActionEnum.MarkAsPaid:
                        link = this.GetMarkAsPaidHyperLink();
                        break;
                }
            }
            return link;
        }
        #region Object Placement in Page Section

        /// <summary>
        /// With no model the id falls back to the Default page; with a model whose perspective
        /// isn't Default the result is null.
        /// </summary>
        protected override string GetPageId() 
        {
            string pageId = null;  
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidPerspectiveEnum.Default:
                        pageId = "12001358";
                        break;
                }
            }
            else
            {            
                pageId = "12001358";
            }
            return pageId;                 
        }
        
        /// <summary>
        /// Unlike GetPageId, there is no fallback here: with no model, or a perspective that isn't
        /// Default, the result is null.
        /// </summary>
        protected override string GetPackageId() 
        {
            string packageId = null;  
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidPerspectiveEnum.Default:
                        packageId = "catalogs.12001358";
                        break;
                }
            }              
            return packageId; 
        }

        #endregion



        #region Initialization Controller (Model) Section        
        
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // whatever MarkAsPaid built.
            if (!AvoidCallingInitTransaction)
            {
                InitMarkShoppingCartAsPaidModelResponseMessage resp;
                // The client is disposed as soon as the call returns; FillModel works only on the
                // response it got back.
                using (CatalogsServiceClient cli = new CatalogsServiceClient())
                {
                    InitMarkShoppingCartAsPaidModelRequestMessage req = new InitMarkShoppingCartAsPaidModelRequestMessage(CurrentUserContext);

                    FillInitModelRequestMessage(req);

                    resp = cli.InitMarkShoppingCartAsPaidModel(req);
                }
                FillModel(resp);
                // The page name is set after FillModel, so it replaces any page name set in
                // OnAfterFillModel.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "MarkShoppingCartAsPaid"));
            }
        }

        protected virtual void FillModel(InitMarkShoppingCartAsPaidModelResponseMessage resp)
        {
            // A null response message leaves the model's value untouched; setting OriginalValue to
            // the same value marks the freshly loaded message as unchanged.
            if (resp.ResponseMessage != null)
            {
                Model.ResponseMessage.Value = resp.ResponseMessage;
                Model.ResponseMessage.OriginalValue = Model.ResponseMessage.Value;
            }

            OnAfterFillModel();
        }

        /// <summary>
        /// Only the MarkAsPaid init action fills the request; any other action sends it with just
        /// the user context from the constructor.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitMarkShoppingCartAsPaidModelRequestMessage req)
        {
            switch (Model.InitAction)
            {
                case AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidInitActionEnum.MarkAsPaid:
                    req.StoreProvider = _markAsPaidStoreProvider;
                    // salesContractId and cartId must have been supplied: .Value on a null
                    // nullable throws InvalidOperationException before the service is called.
                    req.SalesContractId = _markAsPaidSalesContractId.Value;
                    req.CartId = _markAsPaidCartId.Value;
                    req.Marketplace = _markAsPaidMarketplace;
                    req.PaymentNoteReference = _markAsPaidPaymentNoteReference;
                    req.NewCartState = _markAsPaidNewCartState;
                    // The action name is sent as the enum member's name, "MarkAsPaid".
                    req.ControllerInitActionName = AlneDex.Mvc.Community.Catalogs.Models.MarkShoppingCartAsPaidInitActionEnum.MarkAsPaid.ToString();
                    break;
            }

        }
        #endregion
    }

}
