/*
 * Implements the user edit screen's controller on top of a shared community base controller.
 * GetPageId and GetPackageId map the model's current perspective to fixed identifier strings. Each
 * GET action runs the same steps: copy the query arguments into instance fields, run an
 * overridable argument hook and refresh the context URL when model storage is on, check credits,
 * run the before meta action, call an overridable Internal method that builds the result, run the
 * after meta action, and record credit use only on success. InitModelInternal fills the model from
 * a users service call unless the base class says to skip it.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated { 
	/// <summary>
	/// UserEditControllerGenerated
	/// </summary>
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
	{
        #region Properties

        /// <summary>
        /// Picks the page identifier from Model.CurrentPerspective. NotDefined, Create and Update
        /// each map to their own literal. A null Model gets the same value as NotDefined, and a
        /// perspective outside these three leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
			string pageId = null;
			// With no model yet there is no perspective to read, so the else branch falls back to
			// the NotDefined identifier.
			if (Model != null)
			{
				if (Model.CurrentPerspective == UserEditPerspectiveEnum.NotDefined)
				{
					pageId = "12004522";
				}
				else if (Model.CurrentPerspective == UserEditPerspectiveEnum.Create)
				{
					pageId = "12004531";
				}
				else if (Model.CurrentPerspective == UserEditPerspectiveEnum.Update)
				{
					pageId = "12004540";
				}
			}
			else
            {
				pageId = "12004522";
            }
			
			return pageId;
		}

        /// <summary>
        /// Returns the page identifier from GetPageId with a "users." prefix for the same three
        /// perspectives. Unlike GetPageId it has no else branch, so a null Model returns null here,
        /// as does any other perspective.
        /// </summary>
        protected override string GetPackageId()
		{
			string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == UserEditPerspectiveEnum.NotDefined)
				{
					pageId = "users.12004522";
				}
				else if (Model.CurrentPerspective == UserEditPerspectiveEnum.Create)
				{
					pageId = "users.12004531";
				}
				else if (Model.CurrentPerspective == UserEditPerspectiveEnum.Update)
				{
					pageId = "users.12004540";
				}
			}
			return pageId;
		}

        #endregion

        #region Events
        /// <summary>
        /// GET action whose two nullable ids arrive from the query string. Either may be null when
        /// absent or not parsable as long. Overriders put their logic in CancelMembershipInternal,
        /// not here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult CancelMembership(long? membershipID,long? companyId)
		{
            // The arguments are stored before the hook below runs, so an override of
            // ProcessCancelMembershipBoundArguments can read them from these fields.
            this._cancelMembershipMembershipID = membershipID;

            this._cancelMembershipCompanyId = companyId;

            // The argument hook and the context URL refresh happen only when model storage is
            // enabled. When it is off, the values stay in the fields and nothing else is done with
            // them here.
            if(ModelStorageEnabled)
            {
				ProcessCancelMembershipBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			// Defaults to an empty result. An AJAX request that fails the credit check or the
			// before meta action gets this back, so no view is rendered.
			ActionResult actionResult = new EmptyResult();

			// The credit check key is "UserEdit.CancelMembership", without the screen code prefix
			// that the crediting call below adds.
			if (HasCreditsToPerformAction("UserEdit.CancelMembership"))
			{
				if (ExecuteBeforeActionMetaAction("CancelMembership"))
				{
					// Runs only after both the credit check and the before meta action have
					// passed.
					actionResult = CancelMembershipInternal();

					// The after meta action runs whether or not the action succeeded. Only the
					// crediting below depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("CancelMembership");

					if (IsActionSuccesful())
					{
						// The credit key is prefixed with ScreenCode. For example, a ScreenCode of
						// "S1" gives "S1.UserEdit.CancelMembership".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.CancelMembership", "UserEdit", "Community");
					}
				}
				else
				{
					// The message is added for both normal and AJAX requests, but only a normal
					// request re-renders the page to show it.
					AddExecuteBeforeActionFailedMessage("CancelMembership");
					
                    // A full-page request needs a complete view, so the elements are set up again
                    // and the current model is redisplayed.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				// Same fallback as a failed before meta action, but with the insufficient credits
				// message.
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default behavior only re-renders the current view with elements and view actions set up.
		/// Overrides replace it with the real membership cancellation.
		/// </summary>
		protected virtual ActionResult CancelMembershipInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			/// <summary>
			/// Empty hook that is called only when ModelStorageEnabled is true, after the arguments
			/// have been stored in fields.
			/// </summary>
			protected virtual void ProcessCancelMembershipBoundArguments()
			{
			}

		/// <summary>
		/// Same pipeline as CancelMembership, with its own fields, hook, Internal method and the
		/// "UserEdit.MakeMembership" credit keys.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult MakeMembership(long? membershipID,long? companyId)
		{
            // Stored first so ProcessMakeMembershipBoundArguments and MakeMembershipInternal can
            // read the bound values.
            this._makeMembershipMembershipID = membershipID;

            this._makeMembershipCompanyId = companyId;

            if(ModelStorageEnabled)
            {
				ProcessMakeMembershipBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("UserEdit.MakeMembership"))
			{
				if (ExecuteBeforeActionMetaAction("MakeMembership"))
				{
					actionResult = MakeMembershipInternal();

					this.ExecuteAfterActionMetaAction("MakeMembership");

					if (IsActionSuccesful())
					{
						// Credited only when IsActionSuccesful reports success after
						// MakeMembershipInternal and the after meta action have run.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.MakeMembership", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MakeMembership");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default re-renders the current view. Overrides supply the actual membership creation.
		/// </summary>
		protected virtual ActionResult MakeMembershipInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessMakeMembershipBoundArguments()
			{
			}

		/// <summary>
		/// Same pipeline for SendRequest, taking the same pair of nullable ids as the two
		/// membership actions.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult SendRequest(long? membershipID,long? companyId)
		{
            this._sendRequestMembershipID = membershipID;

            this._sendRequestCompanyId = companyId;

            if(ModelStorageEnabled)
            {
				ProcessSendRequestBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			ActionResult actionResult = new EmptyResult();

			// The credit check failing skips SendRequestInternal and both meta actions entirely.
			if (HasCreditsToPerformAction("UserEdit.SendRequest"))
			{
				if (ExecuteBeforeActionMetaAction("SendRequest"))
				{
					actionResult = SendRequestInternal();

					this.ExecuteAfterActionMetaAction("SendRequest");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.SendRequest", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SendRequest");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default re-renders the current view with no request sent.
		/// </summary>
		protected virtual ActionResult SendRequestInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessSendRequestBoundArguments()
			{
			}

		/// <summary>
		/// Receives the selected culture as a raw string. Null or empty input is stored unchanged,
		/// because no parsing or check happens here.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult ChangedCulture(string defaultCultureSelected)
		{
            this._changedCultureDefaultCultureSelected = defaultCultureSelected;

            if(ModelStorageEnabled)
            {
				ProcessChangedCultureBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			ActionResult actionResult = new EmptyResult();

			// The key "UserEdit.ChangedCulture" is checked, and on success the
			// screen-code-prefixed form is credited.
			if (HasCreditsToPerformAction("UserEdit.ChangedCulture"))
			{
				if (ExecuteBeforeActionMetaAction("ChangedCulture"))
				{
					actionResult = ChangedCultureInternal();

					this.ExecuteAfterActionMetaAction("ChangedCulture");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.ChangedCulture", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangedCulture");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default re-renders the current view. Applying the culture is left to overrides.
		/// </summary>
		protected virtual ActionResult ChangedCultureInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessChangedCultureBoundArguments()
			{
			}

		/// <summary>
		/// Receives the autocomplete input text. Handling it, such as finding matching locations,
		/// happens only in an override of GetLocationsInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult GetLocations(string inputText)
		{
            this._getLocationsInputText = inputText;

            if(ModelStorageEnabled)
            {
				ProcessGetLocationsBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			// For an AJAX autocomplete call that fails a check, this empty result is what the
			// client receives.
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("UserEdit.GetLocations"))
			{
				if (ExecuteBeforeActionMetaAction("GetLocations"))
				{
					actionResult = GetLocationsInternal();

					this.ExecuteAfterActionMetaAction("GetLocations");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.GetLocations", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("GetLocations");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default returns the full view, not a data result. An override is needed for the response
		/// to carry location matches.
		/// </summary>
		protected virtual ActionResult GetLocationsInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessGetLocationsBoundArguments()
			{
			}

		/// <summary>
		/// Receives the value picked from the location autocomplete and stores it for the hook and
		/// the Internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult OnLocationSelectedAutocomplete(string value)
		{
            this._onLocationSelectedAutocompleteValue = value;

            if(ModelStorageEnabled)
            {
				ProcessOnLocationSelectedAutocompleteBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("UserEdit.OnLocationSelectedAutocomplete"))
			{
				if (ExecuteBeforeActionMetaAction("OnLocationSelectedAutocomplete"))
				{
					actionResult = OnLocationSelectedAutocompleteInternal();

					this.ExecuteAfterActionMetaAction("OnLocationSelectedAutocomplete");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.OnLocationSelectedAutocomplete", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnLocationSelectedAutocomplete");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default re-renders the current view without using the selected value.
		/// </summary>
		protected virtual ActionResult OnLocationSelectedAutocompleteInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessOnLocationSelectedAutocompleteBoundArguments()
			{
			}

		/// <summary>
		/// Takes the selected value plus a popup model key. Both strings are stored as passed, and
		/// null is kept when absent.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult OnLocationSelected(string value,string popupModelKey)
		{
            this._onLocationSelectedValue = value;

            this._onLocationSelectedPopupModelKey = popupModelKey;

            if(ModelStorageEnabled)
            {
				ProcessOnLocationSelectedBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("UserEdit.OnLocationSelected"))
			{
				if (ExecuteBeforeActionMetaAction("OnLocationSelected"))
				{
					// OnLocationSelectedInternal is the only place where the stored popup key can
					// take effect, since the default hook is empty.
					actionResult = OnLocationSelectedInternal();

					this.ExecuteAfterActionMetaAction("OnLocationSelected");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.OnLocationSelected", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnLocationSelected");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default re-renders the current view. Overrides decide what the popup key refers to.
		/// </summary>
		protected virtual ActionResult OnLocationSelectedInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessOnLocationSelectedBoundArguments()
			{
			}

		/// <summary>
		/// Receives the selected country under the parameter name contrySelected. That spelling is
		/// the query-string name model binding matches, so renaming the parameter changes the URL
		/// contract.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult ChangedCountry(string contrySelected)
		{
            this._changedCountryContrySelected = contrySelected;

            if(ModelStorageEnabled)
            {
				ProcessChangedCountryBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("UserEdit.ChangedCountry"))
			{
				if (ExecuteBeforeActionMetaAction("ChangedCountry"))
				{
					// Runs after the credit and before meta action checks, then the after meta
					// action runs regardless of the outcome.
					actionResult = ChangedCountryInternal();

					this.ExecuteAfterActionMetaAction("ChangedCountry");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.ChangedCountry", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangedCountry");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default re-renders the current view without reacting to the country change.
		/// </summary>
		protected virtual ActionResult ChangedCountryInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessChangedCountryBoundArguments()
			{
			}

		/// <summary>
		/// The birthdate arrives as a string and is parsed here, not by model binding, so an
		/// invalid value reaches the action instead of failing binding.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult CheckYoungGroup(string birthdate)
		{
            // DateTime.TryParse uses the current culture. For example, "2001-05-14" parses to that
            // date, while "abc", an empty string or null leaves the field null.
            if (DateTime.TryParse(birthdate, out var checkYoungGroupBirthdateResult))
            {
                this._checkYoungGroupBirthdate = checkYoungGroupBirthdateResult;
            }
            else
            {
                // A null field means "no usable birthdate", so overrides must handle null rather
                // than expect a default date.
                this._checkYoungGroupBirthdate = null;
            }

            if(ModelStorageEnabled)
            {
				ProcessCheckYoungGroupBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("UserEdit.CheckYoungGroup"))
			{
				if (ExecuteBeforeActionMetaAction("CheckYoungGroup"))
				{
					actionResult = CheckYoungGroupInternal();

					this.ExecuteAfterActionMetaAction("CheckYoungGroup");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.CheckYoungGroup", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CheckYoungGroup");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default re-renders the current view without checking the parsed birthdate.
		/// </summary>
		protected virtual ActionResult CheckYoungGroupInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessCheckYoungGroupBoundArguments()
			{
			}

		/// <summary>
		/// The nullable bool binds null when the value is missing or not a valid boolean, so
		/// overrides see three states.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult HasDisabilitiesChanged(bool? value)
		{
            this._hasDisabilitiesChangedValue = value;

            if(ModelStorageEnabled)
            {
				ProcessHasDisabilitiesChangedBoundArguments();
				this.UpdateCurrentContextUrl();
            }
			
			ActionResult actionResult = new EmptyResult();

			// The same credit gate as every other event action, keyed by
			// "UserEdit.HasDisabilitiesChanged".
			if (HasCreditsToPerformAction("UserEdit.HasDisabilitiesChanged"))
			{
				if (ExecuteBeforeActionMetaAction("HasDisabilitiesChanged"))
				{
					actionResult = HasDisabilitiesChangedInternal();

					this.ExecuteAfterActionMetaAction("HasDisabilitiesChanged");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserEdit.HasDisabilitiesChanged", "UserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("HasDisabilitiesChanged");
					
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
			}
			
			return actionResult;
		}

		/// <summary>
		/// Default re-renders the current view. Any change to the model based on the flag belongs
		/// in an override.
		/// </summary>
		protected virtual ActionResult HasDisabilitiesChangedInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
		}

			protected virtual void ProcessHasDisabilitiesChangedBoundArguments()
			{
			}

		/// <summary>
		/// Unlike the other actions, this one does no argument storage, no credit check and no meta
		/// actions. It passes the column id and sort string straight through.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        	public ActionResult MembershipGridOrderBy(string columnId, string sort)
		{
			return MembershipGridOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Default does nothing and returns an empty result, so grid ordering happens only when a
		/// subclass overrides it.
		/// </summary>
		protected virtual ActionResult MembershipGridOrderByInternal(string columnId, string sort)
		{
            return new EmptyResult();
		}

        #endregion

        #region Model

        /// <summary>
        /// Loads the initial model through the users service, but only when
        /// AvoidCallingInitTransaction is false. Otherwise the model is left as it is.
        /// </summary>
        protected override void InitModelInternal()
		{
            if(!AvoidCallingInitTransaction)
			{
				InitUserEditModelResponseMessage response = null;
				
				// The using block disposes the service client once the call returns or throws. An
				// exception from InitUserEditModel leaves this method before FillModel runs.
				using(var client = new UsersServiceClient())
				{
					// The request is built from the current user context, and then
					// FillInitModelRequestMessage adds any screen-specific values before the call.
					var request = new InitUserEditModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);
					
					response = client.InitUserEditModel(request);
				}
				
				// Runs after the client is disposed and is handed the response as received. Model
				// is dereferenced on the next line, so FillModel must leave it non-null.
				FillModel(response);
				
				// Assigned last in this method, so the page name built from ScreenCode and the
				// "Edit User Data" text is what stays on Model when this method returns.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Edit User Data"));
			}
		}

		#endregion
	}
}
