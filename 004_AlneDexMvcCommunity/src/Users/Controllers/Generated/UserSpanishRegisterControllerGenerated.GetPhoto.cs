/*
 * Handles three POST actions of an abstract partial registration controller and supplies the
 * hyperlink, page id and package id that depend on its model. Each action first stores its raw
 * arguments in members and, when ModelStorageEnabled is true, prepares the model. It then runs
 * only if a credit check and a before-action hook both pass; after running it calls the
 * after-action hook and records a credit view if the action succeeded. When either gate fails, a
 * message is added and non-AJAX requests get the current view, while AJAX requests get an empty
 * result. GetPhoto alone creates a new model and calls InitModel, and InitModelInternal fills a
 * model from the users service.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Base;
using AlneDex.Services.Community.Contracts.Library;
using AlneDex.Services.Community.Contracts.News;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Enums;

using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// View Controller Generated for base.controller.UserSpanishRegister.UserSpanishRegister.cs
    /// Description: Controller dealing specifically with spanish userregistration new requests. Normal user. Not admin.
    /// </summary>
    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
    {
        #region GetPhoto
        
        /// <summary>
        /// GetPhoto - GetPhoto
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult GetPhoto(string imageHash, string photoImage, string cropData)
        {
            // The arguments are kept in members rather than passed on, so the hooks and
            // overridable methods called later in this request can read them.
            _getPhotoImageHash = imageHash;
            _getPhotoPhotoImage = photoImage;
            _getPhotoCropData = cropData;
            // Model preparation runs only when ModelStorageEnabled is true; otherwise the action
            // goes on with whatever Model the controller already holds.
            if(ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective falls back to BodyPortal when _currentPerspective has no value,
                // and the GetPhoto init action set here is what later makes GetHyperLink choose
                // GetGetPhotoHyperLink.
                Model = new UserSpanishRegisterModel(UserSpanishRegisterInitActionEnum.GetPhoto, _currentPerspective.HasValue ? _currentPerspective.Value : UserSpanishRegisterPerspectiveEnum.BodyPortal);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are processed after model attributes are initialized and before
                // default values are set, so an override sees an initialized model and its values
                // can still be affected by SetModelDefaultValues.
                ProcessGetPhotoBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            // Starts as an empty result so that an AJAX request failing either gate returns
            // nothing to render.
            ActionResult result = new EmptyResult();
            // The credit key is the controller and action name; failing this check skips both
            // meta-action hooks and GetPhotoInternal.
            if(HasCreditsToPerformAction("UserSpanishRegister.GetPhoto"))
            {
                if(ExecuteBeforeActionMetaAction("GetPhoto"))
                {
                    result = GetPhotoInternal();
                    ExecuteAfterActionMetaAction("GetPhoto");
                    // Credits are recorded only when IsActionSuccesful reports success after the
                    // after-action hook has run; the recorded key is prefixed with ScreenCode.
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserSpanishRegister.GetPhoto", "UserSpanishRegister", "Community");
                    }
                }
                else
                {
                    // A failed before-action hook adds its message but does not run the
                    // after-action hook or record credits.
                    AddExecuteBeforeActionFailedMessage("GetPhoto");
                    // Non-AJAX requests get the full view with the message; elements are
                    // initialized here because this path does not pass through GetPhotoInternal.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path mirrors the failed-hook path: a message, then the
                // view only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Internal implementation of action GetPhoto that renders a view with the specified model.
        /// </summary>
        protected virtual ActionResult GetPhotoInternal()
        {
            // InitModel runs before the redirect check, so a redirect set during model
            // initialization ends the action here with an empty result instead of a view.
            InitModel();
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // When AvoidInitializingElements is set, the view is rendered with the model as
            // initialized, without elements or view actions.
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Performs view specific initialization for the? BoundArguments on GetPhoto.
        /// </summary>
        protected virtual void ProcessGetPhotoBoundArguments()
        {
        }
        
        /// <summary>
        /// Generates hyperlink to view GetPhoto with current arguments
        /// </summary>
        protected virtual string GetGetPhotoHyperLink()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Users/UserSpanishRegister/GetPhoto");
            // Only the perspective goes into the query string; for example a BodyPortal model
            // gives Users/UserSpanishRegister/GetPhoto?Perspective=BodyPortal, since enum values
            // format by name.
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return stringBuilder.ToString();
        }
        
        /// <inheritdoc />
        protected override string GetHyperLink()
        {
            string result = null;
            // Returns null when there is no model or when its init action is neither Index nor
            // GetPhoto.
            if (Model != null)
            {
                if (Model.InitAction == UserSpanishRegisterInitActionEnum.Index)
                {
                    result = GetIndexHyperLink();
                }
                else
                {
                    if (Model.InitAction == UserSpanishRegisterInitActionEnum.GetPhoto)
                    {
                        result = GetGetPhotoHyperLink();
                    }
                }
            }
            return result;
        }
        
        /// <inheritdoc />
        protected override string GetPageId()
        {
            string result = null;
            // With a model, this id is returned only for the BodyPortal perspective and null for
            // any other; with no model the same id is still returned, unlike GetPackageId, which
            // returns null in that case.
            if (Model != null)
            {
                if (Model.CurrentPerspective == UserSpanishRegisterPerspectiveEnum.BodyPortal)
                {
                    result = "12004911";
                }
            }
            else
            {
                result = "12004911";
            }
            return result;
        }
        
        /// <inheritdoc />
        protected override string GetPackageId()
        {
            string result = null;
            // The package id is the page id prefixed with "users." and is returned only for a
            // model in the BodyPortal perspective.
            if (Model != null)
            {
                if (Model.CurrentPerspective == UserSpanishRegisterPerspectiveEnum.BodyPortal)
                {
                    result = "users.12004911";
                }
            }
            return result;
        }
        #endregion
        
        #region SuggestUsernames
        
        /// <summary>
        /// SuggestUsernames - Suggest Usernames
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult SuggestUsernames(string userName)
        {
            _suggestUsernamesUserName = userName;
            // Unlike GetPhoto, this action creates no new model; it only processes bound arguments
            // against the existing one before the same credit and hook gates.
            if(ModelStorageEnabled)
            {
                ProcessSuggestUsernamesBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("UserSpanishRegister.SuggestUsernames"))
            {
                if(ExecuteBeforeActionMetaAction("SuggestUsernames"))
                {
                    result = SuggestUsernamesInternal();
                    ExecuteAfterActionMetaAction("SuggestUsernames");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserSpanishRegister.SuggestUsernames", "UserSpanishRegister", "Community");
                    }
                }
                else
                {
                    // As in GetPhoto, a failed hook adds a message and renders the view only for
                    // non-AJAX requests.
                    AddExecuteBeforeActionFailedMessage("SuggestUsernames");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Internal implementation of action SuggestUsernames that renders a view with the specified model.
        /// </summary>
        protected virtual ActionResult SuggestUsernamesInternal()
        {
            // Elements and view actions are always initialized here, with no InitModel call,
            // redirect check or AvoidInitializingElements test as in GetPhotoInternal.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Performs view specific initialization for the? BoundArguments on SuggestUsernames.
        /// </summary>
        protected virtual void ProcessSuggestUsernamesBoundArguments()
        {
        }
        #endregion
        
        #region SuggestCompanies
        
        /// <summary>
        /// SuggestCompanies - Suggest Companies
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult SuggestCompanies(string companyName)
        {
            _suggestCompaniesCompanyName = companyName;
            // Follows the same sequence as SuggestUsernames: store the argument, process bound
            // arguments when model storage is enabled, then pass the credit and hook gates.
            if(ModelStorageEnabled)
            {
                ProcessSuggestCompaniesBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if(HasCreditsToPerformAction("UserSpanishRegister.SuggestCompanies"))
            {
                if(ExecuteBeforeActionMetaAction("SuggestCompanies"))
                {
                    result = SuggestCompaniesInternal();
                    ExecuteAfterActionMetaAction("SuggestCompanies");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserSpanishRegister.SuggestCompanies", "UserSpanishRegister", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SuggestCompanies");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Internal implementation of action SuggestCompanies that renders a view with the specified model.
        /// </summary>
        protected virtual ActionResult SuggestCompaniesInternal()
        {
            // Renders the current view with the existing model, initializing elements and view
            // actions first as SuggestUsernamesInternal does.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Performs view specific initialization for the? BoundArguments on SuggestCompanies.
        /// </summary>
        protected virtual void ProcessSuggestCompaniesBoundArguments()
        {
        }
        #endregion
        
        /// <inheritdoc />
        protected override void InitModelInternal()
        {
            // The service call is skipped when AvoidCallingInitTransaction is set, leaving both
            // the model and its page name untouched.
            if (!AvoidCallingInitTransaction)
            {
                InitUserSpanishRegisterModelResponseMessage response = null;
                // The client is disposed at the end of the using block, so FillModel works only
                // with the response already received.
                using (UsersServiceClient usersClient = new UsersServiceClient())
                {
                    InitUserSpanishRegisterModelRequestMessage requestMessage = new InitUserSpanishRegisterModelRequestMessage(CurrentUserContext);
                    // FillInitModelRequestMessage can add data to the request after it is created
                    // from CurrentUserContext and before it is sent.
                    FillInitModelRequestMessage(requestMessage);
                    response = usersClient.InitUserSpanishRegisterModel(requestMessage);
                }
                FillModel(response);
                // The page name is set after FillModel, so any CurrentPageName set there is
                // overwritten; the label is looked up by ScreenCode with the given English text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Register New Spanish User"));
            }
        }
    }
}
