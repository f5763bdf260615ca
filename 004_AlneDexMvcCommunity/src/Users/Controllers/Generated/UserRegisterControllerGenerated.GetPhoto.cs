/*
 * Serves the GET actions of a user registration screen: fetching a photo, plus lookups for
 * usernames, companies, a selected username and a birthdate check. Each public action stores its
 * query arguments in fields and, when model storage is enabled, runs hook steps. It then checks
 * credits and a before-action hook, and only if both pass calls an overridable Internal method
 * that renders the view. Only GetPhoto builds a fresh UserRegisterModel, while the other actions
 * render whatever Model already holds. InitModelInternal fills the model from a users service
 * response, and the link, page and package id overrides derive from the model's init action and
 * perspective.
 */
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
    {
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GetPhoto(string imageHash, string photoImage, string cropData)
		{
			// The arguments are kept in fields rather than passed on, so the bound-argument hook
			// and the Internal method can reach them later in the same request.
			_getPhotoImageHash = imageHash;
            _getPhotoPhotoImage = photoImage;
            _getPhotoCropData = cropData;

			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				
				// A null _currentPerspective falls back to UserRegisterForm; otherwise its value
				// is cast to the perspective enum.
				Model = new UserRegisterModel(UserRegisterInitActionEnum.GetPhoto, _currentPerspective == null ? UserRegisterPerspectiveEnum.UserRegisterForm : (UserRegisterPerspectiveEnum) _currentPerspective);

				// These steps run in a fixed order once the model exists:
				// ProcessGetPhotoBoundArguments comes after attribute initialization and before
				// default values, so an override works on the fresh model and its values can still
				// be adjusted by SetModelDefaultValues.
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.ProcessGetPhotoBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}

            // EmptyResult is the fallback: on an Ajax request whose credit or before-action check
            // fails, only a message is added and the response body stays empty.
            ActionResult methodReturn = new EmptyResult();
			if (this.HasCreditsToPerformAction("UserRegister.GetPhoto"))
			{
				if (this.ExecuteBeforeActionMetaAction("GetPhoto"))
				{
					methodReturn = this.GetPhotoInternal();
					this.ExecuteAfterActionMetaAction("GetPhoto");

					// The view action is credited only on success; the key joins ScreenCode with
					// the action, so ScreenCode "S" gives "S.UserRegister.GetPhoto".
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.GetPhoto", "UserRegister", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("GetPhoto");

					// Non-Ajax requests get the current view rendered with the failure message
					// instead of the action's own result.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						methodReturn = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same handling as a failed before-action hook, but with the insufficient-credits
				// message.
				this.AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					methodReturn = View(ViewName, Model);
				}
			}

            return methodReturn;
		}

        protected virtual ActionResult GetPhotoInternal()
        {
			this.InitModel();
			// If InitModel has started a redirect, nothing is rendered and an empty result is
			// returned.
			if (this.IsRequestBeingRedirected) return new EmptyResult();
			// AvoidInitializingElements lets a subclass skip element and view-action setup while
			// the view is still rendered.
			if (this.AvoidInitializingElements == false)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}

        	return View(ViewName, Model);
        }

		/// <summary>
		/// Empty hook for subclasses to move the stored GetPhoto arguments onto the model.
		/// </summary>
		protected virtual void ProcessGetPhotoBoundArguments()
		{
		}

		protected virtual string GetGetPhotoHyperLink()
        {
			StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("Users/UserRegister/GetPhoto");
			// Only the perspective goes into the query string, e.g.
			// "Users/UserRegister/GetPhoto?Perspective=UserRegisterForm"; the photo arguments are
			// not part of the link.
			urlBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

			return urlBuilder.ToString();
        }

		
		/// <summary>
		/// Returns null when Model is null or its init action is neither Index nor GetPhoto.
		/// </summary>
		protected override String GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == UserRegisterInitActionEnum.Index)
                {
                    hyperLink = this.GetIndexHyperLink();
                }
                else if (Model.InitAction == UserRegisterInitActionEnum.GetPhoto)
                {
                    hyperLink = this.GetGetPhotoHyperLink();
                }
            }

			return hyperLink;           
        }

		/// <remarks>
		/// Takes into account the Perspective value, so the correct guide/sitemap/tooltip label is displayed.
		/// </remarks>
		protected override String GetPageId()
        {
			// The id is set when there is no model or the perspective is UserRegisterForm; any
			// other perspective yields null.
			String pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == UserRegisterPerspectiveEnum.UserRegisterForm)
                {
                    pageId = "12004920";
                }
            }
            else
            {
                pageId = "12004920";
            }

			return pageId;
		}

		protected override String GetPackageId()
		{
			// Unlike GetPageId, a null model yields a null package id here.
			string packageId = null;
			
			if (Model != null)
			{
                if (Model.CurrentPerspective == UserRegisterPerspectiveEnum.UserRegisterForm)
                {
                    packageId = "users.12004920";
                }			
			}

			return packageId;
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SuggestUsernames(string userName)
		{
			_suggestUsernamesUserName = userName;

			// Unlike GetPhoto, no model is built here, so the hook and the URL update work on the
			// existing Model.
			if (this.ModelStorageEnabled)
			{
				
				this.ProcessSuggestUsernamesBoundArguments();
				this.UpdateCurrentContextUrl();
			}

            ActionResult methodReturn = new EmptyResult();
			if (this.HasCreditsToPerformAction("UserRegister.SuggestUsernames"))
			{
				if (this.ExecuteBeforeActionMetaAction("SuggestUsernames"))
				{
					methodReturn = this.SuggestUsernamesInternal();
					this.ExecuteAfterActionMetaAction("SuggestUsernames");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.SuggestUsernames", "UserRegister", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SuggestUsernames");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						methodReturn = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					methodReturn = View(ViewName, Model);
				}
			}

            return methodReturn;
		}

        /// <summary>
        /// Always initializes elements and view actions, with no redirect check or
        /// AvoidInitializingElements switch as in GetPhotoInternal.
        /// </summary>
        protected virtual ActionResult SuggestUsernamesInternal()
        {
			InitializeElements();
			this.InitializeViewActions();

        	return View(ViewName, Model);
        }

		protected virtual void ProcessSuggestUsernamesBoundArguments()
		{
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SuggestCompanies(string companyName)
		{
			// Stored for ProcessSuggestCompaniesBoundArguments and SuggestCompaniesInternal to
			// read.
			_suggestCompaniesCompanyName = companyName;

			if (this.ModelStorageEnabled)
			{
				
				this.ProcessSuggestCompaniesBoundArguments();
				this.UpdateCurrentContextUrl();
			}

            ActionResult methodReturn = new EmptyResult();
			if (this.HasCreditsToPerformAction("UserRegister.SuggestCompanies"))
			{
				if (this.ExecuteBeforeActionMetaAction("SuggestCompanies"))
				{
					methodReturn = this.SuggestCompaniesInternal();
					this.ExecuteAfterActionMetaAction("SuggestCompanies");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.SuggestCompanies", "UserRegister", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SuggestCompanies");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						methodReturn = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					methodReturn = View(ViewName, Model);
				}
			}

            return methodReturn;
		}

        protected virtual ActionResult SuggestCompaniesInternal()
        {
			InitializeElements();
			this.InitializeViewActions();

        	return View(ViewName, Model);
        }

		protected virtual void ProcessSuggestCompaniesBoundArguments()
		{
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SuggestUserNameSelected(string userNameSelected)
		{
			// Stored for ProcessSuggestUserNameSelectedBoundArguments and
			// SuggestUserNameSelectedInternal to read.
			_suggestUserNameSelectedUserNameSelected = userNameSelected;

			if (this.ModelStorageEnabled)
			{
				
				this.ProcessSuggestUserNameSelectedBoundArguments();
				this.UpdateCurrentContextUrl();
			}

            ActionResult methodReturn = new EmptyResult();
			if (this.HasCreditsToPerformAction("UserRegister.SuggestUserNameSelected"))
			{
				if (this.ExecuteBeforeActionMetaAction("SuggestUserNameSelected"))
				{
					methodReturn = this.SuggestUserNameSelectedInternal();
					this.ExecuteAfterActionMetaAction("SuggestUserNameSelected");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.SuggestUserNameSelected", "UserRegister", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SuggestUserNameSelected");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						methodReturn = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					methodReturn = View(ViewName, Model);
				}
			}

            return methodReturn;
		}

        protected virtual ActionResult SuggestUserNameSelectedInternal()
        {
			InitializeElements();
			this.InitializeViewActions();

        	return View(ViewName, Model);
        }

		protected virtual void ProcessSuggestUserNameSelectedBoundArguments()
		{
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckYoungGroup(string birthdate)
		{
			DateTime tempCheckYoungGroupBirthdate;
			// A null or unparsable birthdate stores null instead of throwing; parsing follows the
			// current culture, so "03/04/2010" may become March or April depending on it.
			if (DateTime.TryParse(birthdate, out tempCheckYoungGroupBirthdate))
			{
			_checkYoungGroupBirthdate = tempCheckYoungGroupBirthdate;
			}
			else
			{
				_checkYoungGroupBirthdate = null;
			}

			if (this.ModelStorageEnabled)
			{
				
				// Runs after the birthdate field is set, so an override sees either a parsed date
				// or null.
				this.ProcessCheckYoungGroupBoundArguments();
				this.UpdateCurrentContextUrl();
			}

            ActionResult methodReturn = new EmptyResult();
			if (this.HasCreditsToPerformAction("UserRegister.CheckYoungGroup"))
			{
				if (this.ExecuteBeforeActionMetaAction("CheckYoungGroup"))
				{
					methodReturn = this.CheckYoungGroupInternal();
					this.ExecuteAfterActionMetaAction("CheckYoungGroup");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserRegister.CheckYoungGroup", "UserRegister", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("CheckYoungGroup");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						methodReturn = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					methodReturn = View(ViewName, Model);
				}
			}

            return methodReturn;
		}

        /// <summary>
        /// Renders the existing Model; any age check must happen in an override or the
        /// bound-argument hook.
        /// </summary>
        protected virtual ActionResult CheckYoungGroupInternal()
        {
			InitializeElements();
			this.InitializeViewActions();

        	return View(ViewName, Model);
        }

		protected virtual void ProcessCheckYoungGroupBoundArguments()
		{
		}

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model is
            // left as it is.
            if (!this.AvoidCallingInitTransaction)
            {
                InitUserRegisterModelResponseMessage response = null;
                // The client is disposed as soon as the call returns, so FillModel works only on
                // the response object.
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    InitUserRegisterModelRequestMessage requestMessage = new InitUserRegisterModelRequestMessage(CurrentUserContext);
                    // Lets subclasses add fields to the request, which already carries
                    // CurrentUserContext, before it is sent.
                    this.FillInitModelRequestMessage(requestMessage);

                    response = client.InitUserRegisterModel(requestMessage);
                }

                // A null response from the client is passed to FillModel unchanged.
                this.FillModel(response);
				
				// Set after FillModel, so the page name comes from the screen label lookup for
				// ScreenCode with the given sentence, whatever FillModel placed there.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "I want to join!"));
				
            }
        }



    }
}
