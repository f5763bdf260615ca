/*
 * Serves a read-only screen for one membership's administrative user data, which is loaded through
 * a users service call. Index takes an optional id and, when model storage is enabled, builds a
 * fresh model and runs its setup hooks in a fixed order. It then checks credits and the
 * before-action meta action, and only if both pass does it call IndexInternal. IndexInternal
 * reaches InitModelInternal through InitModel, which sends the init request and copies the
 * response into the model through FillModel. Virtual hooks (ProcessIndexBoundArguments, FillModel,
 * FillInitModelRequestMessage, CompaniesOrderByInternal) let a subclass change each stage.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Users;

    public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserDisplayModel>
    {
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Index(Int64? id)
        {
            // The id is kept in a field before any other step, so request-building code that runs
            // later can read it.
            _indexId = id;
            // When storage is disabled the existing Model is used as is, and none of the setup
            // hooks below run.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to Submit, which is the only perspective
                // GetPageId and GetPackageId map to an id.
                Model = new MembershipAdministrativeUserDisplayModel(MembershipAdministrativeUserDisplayInitActionEnum.Index,
                _currentPerspective ?? MembershipAdministrativeUserDisplayPerspectiveEnum.Submit
                );
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult builtResponse = new EmptyResult();
            // If either the credit check or the before-action check fails, an AJAX request gets an
            // EmptyResult, while a normal request gets the view with a failure message.
            if (this.HasCreditsToPerformAction("MembershipAdministrativeUserDisplay.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    builtResponse = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // The view action is credited only after a successful run, so failed runs cost
                    // no credits.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserDisplay.Index", "MembershipAdministrativeUserDisplay", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        builtResponse = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    builtResponse = View(ViewName, Model);
                }
            }
            return builtResponse;
        }
        /// <summary>
        /// IndexInternal will Initialize Model. 
        /// Populate Model's data.
        /// Initialize Element's Attributes.
        /// Initialize Element's Values.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // A redirect started while the model was initialising ends the action with an empty
            // result, so no view is rendered over it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Elements and view actions are skipped when AvoidInitializingElements is set, but the
            // view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        /// <summary>
        /// Method where the bound arguments are processed and will change the way the code for Index is handled.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder builtHyperLink = new StringBuilder();
            builtHyperLink.Append("Users/MembershipAdministrativeUserDisplay/Index");
            // For the Submit perspective this yields
            // "Users/MembershipAdministrativeUserDisplay/Index?Perspective=Submit"; the id is not
            // part of the link.
            builtHyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return builtHyperLink.ToString();
        }
        protected override string GetHyperLink()
        {
            string actionHyperLinkName = null;
            if (Model != null)
            {
                // Returns null when there is no model or when the init action is anything other
                // than Index.
                switch (Model.InitAction)
                {
                    case MembershipAdministrativeUserDisplayInitActionEnum.Index:
                        actionHyperLinkName = GetIndexHyperLink();
                        break;
                    default:
                        break;
                }
            }
            return actionHyperLinkName;
        }
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                // Submit maps to "12005372" and any other perspective gives null.
                switch (Model.CurrentPerspective)
                {
                    case MembershipAdministrativeUserDisplayPerspectiveEnum.Submit: //Cstm - 21/11/2013 16:56:03 Generating pageId with respect to perspective
                        pageId = "12005372";
                        break;
					default:
						break;
                }
            }
			else
			{
				// With no model the same id is still returned.
				pageId = "12005372";
			}
            return pageId;
        }
        protected override string GetPackageId()
        {
            string packageId = null;
            // Unlike GetPageId, a missing model yields null here.
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case MembershipAdministrativeUserDisplayPerspectiveEnum.Submit: //Cstm - 21/11/2013 16:56:03 Generating packageId with respect to perspective
                        packageId ="users.12005372";
                        break;
					default:
						break;
                }
            }
            return packageId;
        }
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CompaniesOrderBy(string columnId, string sort)
        {
            return CompaniesOrderByInternal(columnId, sort);
        }
        protected virtual ActionResult CompaniesOrderByInternal(string columnId, string sort)
        {
            // By default nothing is sorted and an empty result is returned, so ordering has to
            // come from an override.
            return new EmptyResult();
        }
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // whatever it already holds.
            if (!AvoidCallingInitTransaction)
            {
                InitMembershipAdministrativeUserDisplayModelResponseMessage responseType;
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    InitMembershipAdministrativeUserDisplayModelRequestMessage request = new InitMembershipAdministrativeUserDisplayModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    // The client is disposed when the using block ends, before FillModel runs, so
                    // FillModel works only on the returned message.
                    responseType = client.InitMembershipAdministrativeUserDisplayModel(request);
                }
                FillModel(responseType);
                // The page name comes from the screen label lookup, not from the service response.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "MembershipAdministrativeUserDisplay"));
            }
        }
        /// <summary>
        /// Each field is copied only when the response carries it, and empty lists count as absent,
        /// so the model's earlier value stays.
        /// </summary>
        protected virtual void FillModel(InitMembershipAdministrativeUserDisplayModelResponseMessage resp)
        {
            if (resp.IsAdministrator.HasValue)
            {
                Model.IsAdministrator.Value = resp.IsAdministrator;
                // After each copy, Value and OriginalValue hold the same result.
                Model.IsAdministrator.OriginalValue = Model.IsAdministrator.Value;
            }
            if (resp.AdministrativeModes != null && resp.AdministrativeModes.Count > 0)
            {
                // The adapter is passed both the current model value and the response data, and
                // its result replaces Value.
                Model.AdministrativeModes.Value = CommonModelsAdapter.Transform(Model.AdministrativeModes.Value, resp.AdministrativeModes);
                Model.AdministrativeModes.OriginalValue = Model.AdministrativeModes.Value;
            }
            if (resp.Portals != null && resp.Portals.Count > 0)
            {
                Model.Portals.Value = AdministrationModelsAdapter.Transform(Model.Portals.Value, resp.Portals);
                Model.Portals.OriginalValue = Model.Portals.Value;
            }
            if (resp.Marketplaces != null && resp.Marketplaces.Count > 0)
            {
                Model.Marketplaces.Value = AdministrationModelsAdapter.Transform(Model.Marketplaces.Value, resp.Marketplaces);
                Model.Marketplaces.OriginalValue = Model.Marketplaces.Value;
            }
            if (resp.Membership != null)
            {
                Model.Membership.Value = UsersModelsAdapter.Transform(Model.Membership.Value, resp.Membership);
                Model.Membership.OriginalValue = Model.Membership.Value;
            }
            if (resp.User != null)
            {
                Model.User.Value = UsersModelsAdapter.Transform(Model.User.Value, resp.User);
                Model.User.OriginalValue = Model.User.Value;
            }
            if (resp.Company != null)
            {
                Model.Company.Value = CompaniesModelsAdapter.Transform(Model.Company.Value, resp.Company);
                Model.Company.OriginalValue = Model.Company.Value;
            }
            if (resp.MembershipCompanies != null && resp.MembershipCompanies.Count > 0)
            {
                Model.MembershipCompanies.Value = CompaniesModelsAdapter.Transform(Model.MembershipCompanies.Value, resp.MembershipCompanies);
                Model.MembershipCompanies.OriginalValue = Model.MembershipCompanies.Value;
            }
            // OnAfterFillModel runs after every field has been handled, so it sees the model fully
            // loaded.
            OnAfterFillModel();
        }
        protected virtual void FillInitModelRequestMessage(InitMembershipAdministrativeUserDisplayModelRequestMessage req)
        {
            // Only the Index init action sets ControllerInitActionName, to the text "Index"; any
            // other action leaves it unset.
            switch (Model.InitAction)
            {
                case MembershipAdministrativeUserDisplayInitActionEnum.Index:
                    req.ControllerInitActionName = MembershipAdministrativeUserDisplayInitActionEnum.Index.ToString();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Three toolbar items: Back, Edit and ClosePopUp.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            Edit,
            ClosePopUp,
        }
        private ToolBarEnum? GetSelectedToolBarItem()
        {
            // Delegates to the base toolbar lookup, which returns null when no item is selected.
            return GetToolBarSelectedItem();
        }
        private static IValueWrapper<string> GetFolderLabelWrapper(string folderName, string folderLabel)
        {
            // The folder name is ignored, and the result wraps only the label.
            return new StringValueWrapper(folderLabel);
        }
        private static Boolean GetDefaultFlag()
        {
            // Always returns false.
            return false;
        }
        private static IValueWrapper<string> GetSecondaryFolderLabelWrapper(string folderName, string folderLabel)
        {
            // Works like GetFolderLabelWrapper: the name is ignored and only the label is wrapped.
            return new StringValueWrapper(folderLabel);
        }
    }
}
