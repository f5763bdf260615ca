/*
 * Runs the modal dialog in which recipients are picked for an event subscription that is being
 * edited in a parent model. Each add-recipient action first resets the dialog's model and reads
 * the parent model key from the request, so that later actions can reach the parent subscription
 * through ParentModel. Changing the recipient type or the filter queries the user service for
 * active users of the current company, leaving out users who are already recipients, and renders
 * the affected grid or rows as HTML. Confirming appends new recipient nodes to the parent
 * subscription's recipient tree and then closes the modal, calling the parent's AddToRecipientList
 * action.
 */
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Controller is responsible for choosing the recipients of an event subscription
    /// </summary>
    public class ChooseOwnersController : Generated.ChooseOwnersControllerGenerated
    {
        /// <summary>
        /// These recipient type values are compared against SelectedRecipientType to choose the
        /// branch in ConfirmSelection and to decide whether RecipientTypeChanged runs a user
        /// search.
        /// </summary>
        private const string BU = "BU";
        private const string USER = "USER";
        private const string COMPANY = "COMPANY";
        private const string ADHOC = "ADHOC";
        private const string MYSELF = "MYSELF";
        private const string GROUP = "GROUP";

        #region Properties

        private EventSubscriptionEditModel ParentModel
        {
            get
            {
                // Resolves the parent event subscription model by the key held in PMKey, which
                // CleanUpModelAttributes copies from the request.
                return this.GetModelInstance<EventSubscriptionEditModel>(this.Model.PMKey.Value);
            }
        }

        #endregion Properties

        #region Actions

        /// <summary>
        /// Method is responsible for adding Sms Subscriber as a recipient
        /// </summary>
        /// <returns></returns>
        protected override ActionResult AddSmsRecipientInternal()
        {
            // Resetting first clears any earlier selection, paging and ad hoc input, and captures
            // PMKey. It throws when the request carries no PMKey, so the base action never runs
            // without a parent.
            this.CleanUpModelAttributes();
            // The SMS variant marks phone and name as required. The mail variant below marks mail
            // and name instead.
            this.Model.SetAdhocPhoneAsRequired();
            this.Model.SetAdhocNameAsRequired();
            return base.AddSmsRecipientInternal();
        }

        /// <summary>
        /// Method is responsible for adding Mail Subscriber as a recipient
        /// </summary>
        /// <returns></returns>
        protected override ActionResult AddMailRecipientInternal()
        {
            this.CleanUpModelAttributes();
            this.Model.SetAdhocMailAsRequired();
            this.Model.SetAdhocNameAsRequired();
            return base.AddMailRecipientInternal();
        }

        /// <summary>
        /// Method is responsible for adding Internal Subscriber as a recipient
        /// </summary>
        /// <returns></returns>
        protected override ActionResult AddInternalRecipientInternal()
        {
            // The internal-recipient variant only resets state and marks no ad hoc field as
            // required.
            this.CleanUpModelAttributes();
            return base.AddInternalRecipientInternal();
        }

        /// <summary>
        /// Method searches for users
        /// </summary>
        /// <param name="maintainPreviousValues">Maintain or create new search resutls</param>
        private void PerformUserSearch(bool maintainPreviousValues)
        {
            // A fresh search restarts paging on the first page: start index 1, end index from the
            // DefaultGridDatasourceSize app setting (rows 1 to 20 when it is 20) and page number
            // 0. A continued search reuses the paging already in the model.
            if (!maintainPreviousValues)
            {
                this.Model.FoundUsersStartIdx.Value = 1;
                // The setting must hold an integer, because int.Parse throws on a missing or
                // non-numeric value.
                this.Model.FoundUsersEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                this.Model.FoundUsersPageNumber.Value = 0;
            }

            // The proxy is disposed when the using block ends, after the response has been turned
            // into model data.
            using (UsersServiceClient proxy = new UsersServiceClient())
            {
                // A lone '%' is the search text when no filter is set. A filter such as abc
                // becomes '%abc%', with the same character wrapped around both sides.
                GetActiveUsersByCompanyCodeRequestMessage request = new GetActiveUsersByCompanyCodeRequestMessage(this.CurrentUserContext)
                {
                    CompanyCode = this.Model.CurrentCompanyCode.Value,
                    AllWords2Search = "%"
                };

                if (this.Model.FilterText.HasValue && !string.IsNullOrEmpty(this.Model.FilterText.Value))
                {
                    request.AllWords2Search = "%" + this.Model.FilterText.Value + "%";
                }

                // Users already chosen as recipients of the parent subscription are sent for
                // exclusion, so the grid does not offer them again. Null is sent when there are
                // none.
                request.UsersToExclude = this.GetUsersToExclude();
                request.StartIdx = this.Model.FoundUsersStartIdx.Value;
                request.EndIdx = this.Model.FoundUsersEndIdx.Value;

                GetActiveUsersByCompanyCodeResponseMessage response = proxy.GetActiveUsersByCompanyCode(request);
                // A fresh search replaces the found-users tree with one built from the result. A
                // continued search passes the existing tree and discards the return value, so the
                // result relies on the adapter filling that tree.
                if (!maintainPreviousValues)
                {
                    this.Model.FoundUsers.Value = Models.UsersModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    Models.UsersModelsAdapter.Transform(this.Model.FoundUsers.Value, response.QueryResult);
                }
            }
        }
        /// <summary>
        /// Get users to exclude
        /// </summary>
        /// <returns>Return users to be excluded from search</returns>
        private StringListDataRecord GetUsersToExclude()
        {
            StringListDataRecord toReturn = new StringListDataRecord();
            EventSubscriptionEditModel parentModel = this.ParentModel;
            // Each link of the chain down to the recipient tree is checked, because the parent
            // model, its subscription or its recipients may be absent or empty.
            if (parentModel != null && parentModel.CurrentEventSub != null && parentModel.CurrentEventSub.HasValue
                && parentModel.CurrentEventSub.Value.Recipients != null && parentModel.CurrentEventSub.Value.Recipients.HasValue
                && parentModel.CurrentEventSub.Value.Recipients.Value.ChildNodesCount > 0)
            {
                // Only nodes whose OwnerType is 'User' contribute their Code, so 'MyCompanies',
                // 'MyGroups' and ad hoc entries are ignored. MYSELF entries are also stored with
                // type 'User', so the current user is excluded once they have been added that way.
                toReturn.AddRange(parentModel.CurrentEventSub.Value.Recipients.Value.Where(p_ownerNode => p_ownerNode != null && p_ownerNode.HasValue
                        && p_ownerNode.Value.OwnerType != null && p_ownerNode.Value.OwnerType.Value == "User")
                        .Select(p_ownerNode => p_ownerNode.Value.Code.Value));
            }

            // An empty list becomes null, so the request carries null rather than an empty record
            // when there is nothing to exclude.
            return (toReturn.Count == 0 ? null : toReturn);
        }

        /// <summary>
        /// Filters the users list
        /// </summary>
        /// <returns>Return an empty result after rendering the users grid</returns>
        protected override ActionResult FilterUsersInternal(FormCollection frmData)
        {
            // Filtering restarts paging from the first page, rebuilds the users grid and writes
            // only that grid's markup through the writer. The action result itself is empty.
            PerformUserSearch(false);
            this.InitializeUsersListElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                _grdUsersList.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Method is responsible for adding recipient to list
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ConfirmUserInternal()
        {
            // Both confirm actions share ConfirmSelection.
            return this.ConfirmSelection();
        }

        /// <summary>
        /// Method is responsible for adding recipient to list
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ConfirmInternal()
        {
            return this.ConfirmSelection();
        }

        /// <summary>
        /// Method is responsible for adding recipient to recipients list
        /// </summary>
        /// <returns></returns>
        private ActionResult ConfirmSelection()
        {
            // The parent model is found through PMKey. The recipient tree is created on first use
            // so that the appends below have a target.
            var subscriptionContext = this.ParentModel;

            if (subscriptionContext.CurrentEventSub.Value.Recipients.Value == null)
            {
                subscriptionContext.CurrentEventSub.Value.Recipients.Value = new NodeBase<RecipientOwnerModelValueNode>();
            }

            if (this.Model.SelectedRecipientType.Value == USER)
            {
                // Each selected code is added only when it is not yet a recipient and it appears
                // in the current FoundUsers tree. A code missing from FoundUsers is skipped.
                if (this.Model.SelectedUserCode.Value.ChildNodesCount > 0)
                {
                    foreach (var code in this.Model.SelectedUserCode.Value.ChildNodes)
                    {
                        // The duplicate check compares codes across every recipient type. For
                        // example, selecting the current user here after MYSELF has added them
                        // finds the same code and adds nothing.
                        var containsSubscriber = (from o in subscriptionContext.CurrentEventSub.Value.Recipients.Value.ChildNodes
                                                  where o.Value.Code.HasValue && o.Value.Code.Value == code.Value
                                                  select o).Count() > 0;

                        if (!containsSubscriber)
                        {
                            var foundUser = (from o in this.Model.FoundUsers.Value.ChildNodes
                                             where o.Value.UserCode.Value == code.Value
                                             select o).FirstOrDefault();
                            if (foundUser != null)
                            {
                                RecipientOwnerModel owner = new RecipientOwnerModel();
                                // Each new recipient gets a fresh random Id, and the user's
                                // display name from the found-users tree becomes its description.
                                owner.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                                owner.Code.Value = code.Value;
                                var result = foundUser.Value.UserDisplayName.Value;
                                owner.Description.Value = result;
                                owner.OwnerType.Value = "User";

                                subscriptionContext.CurrentEventSub.Value.Recipients.Value.AddChildNode(new RecipientOwnerModelValueNode(owner));
                            }
                        }
                    }
                }
            }
            else if (this.Model.SelectedRecipientType.Value == COMPANY)
            {
                // COMPANY adds at most one 'MyCompanies' entry, and its code is the current user
                // code rather than a company code. A second confirm finds the existing entry and
                // adds nothing.
                if ((from o in subscriptionContext.CurrentEventSub.Value.Recipients.Value.ChildNodes
                     where o.Value.OwnerType.HasValue && o.Value.OwnerType.Value == "MyCompanies"
                     select o).Count() == 0)
                {
                    RecipientOwnerModel owner = new RecipientOwnerModel();
                    owner.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                    owner.Code.Value = this.Model.CurrentUserCode.Value;
                    owner.Description.Value = "My company(ies)";
                    owner.OwnerType.Value = "MyCompanies";
                    subscriptionContext.CurrentEventSub.Value.Recipients.Value.AddChildNode(new RecipientOwnerModelValueNode(owner));
                }
            }
            else if (this.Model.SelectedRecipientType.Value == MYSELF)
            {
                // MYSELF is deduplicated by code rather than by type, so it is skipped when the
                // current user was already added through the USER branch.
                if ((from o in subscriptionContext.CurrentEventSub.Value.Recipients.Value.ChildNodes
                     where o.Value.Code.HasValue && o.Value.Code.Value == this.Model.CurrentUserCode.Value
                     select o).Count() == 0)
                {
                    RecipientOwnerModel owner = new RecipientOwnerModel();
                    owner.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                    owner.Code.Value = this.Model.CurrentUserCode.Value;
                    owner.Description.Value = "My Self";
                    owner.OwnerType.Value = "User";

                    subscriptionContext.CurrentEventSub.Value.Recipients.Value.AddChildNode(new RecipientOwnerModelValueNode(owner));
                }
            }
            else if (this.Model.SelectedRecipientType.Value == GROUP)
            {
                // GROUP follows the COMPANY pattern with type 'MyGroups': at most one entry, coded
                // with the current user code.
                if ((from o in subscriptionContext.CurrentEventSub.Value.Recipients.Value.ChildNodes
                     where o.Value.OwnerType.HasValue && o.Value.OwnerType.Value == "MyGroups"
                     select o).Count() == 0)
                {
                    RecipientOwnerModel owner = new RecipientOwnerModel();
                    owner.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                    owner.Code.Value = this.Model.CurrentUserCode.Value;
                    owner.Description.Value = "My group(s)";
                    owner.OwnerType.Value = "MyGroups";
                    subscriptionContext.CurrentEventSub.Value.Recipients.Value.AddChildNode(new RecipientOwnerModelValueNode(owner));
                }
            }
            else if (this.Model.SelectedRecipientType.Value == ADHOC)
            {
                // The posted confirm values are copied into the model first, so the checks below
                // read what was entered.
                this.Model.AdhocMail.Value = ConfirmEmail;
                this.Model.AdhocPhone.Value = ConfirmPhone;
                this.Model.AdhocName.Value = ConfirmName;

                // No duplicate check is made for ad hoc recipients. Each confirm appends a new
                // entry with its own random Id.
                RecipientOwnerModel owner = new RecipientOwnerModel();
                owner.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;

                if (this.Model.CurrentPerspective == ChooseOwnersPerspectiveEnum.Mail)
                {
                    // When the check fails, the messages queued by AdHocMailIsValid remain on the
                    // panel, and the method returns before CloseModalAndCallOpenerAction, so the
                    // modal stays open and nothing is added.
                    if (this.AdHocMailIsValid())
                    {
                        owner.Code.Value = this.Model.AdhocMail.Value;
                        owner.OwnerType.Value = "AdHocEmail";
                        owner.Description.Value = this.Model.AdhocName.Value;
                    }
                    else
                    {
                        return new EmptyResult();
                    }
                }

                if (this.Model.CurrentPerspective == ChooseOwnersPerspectiveEnum.Sms)
                {
                    // The SMS perspective requires only that phone and name are present, with no
                    // format check. Each missing value queues its own message, so both messages
                    // can appear together.
                    if (this.Model.AdhocPhone.HasValue && this.Model.AdhocName.HasValue)
                    {
                        owner.Code.Value = this.Model.AdhocPhone.Value;
                        owner.OwnerType.Value = "AdHocSMS";
                        owner.Description.Value = this.Model.AdhocName.Value;
                    }
                    else
                    {
                        if (!this.Model.AdhocPhone.HasValue)
                        {
                            this.AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.EventSubscriptionChooseOwnerAdHocContactPhoneRequired.Value);
                        }

                        if (!this.Model.AdhocName.HasValue)
                        {
                            this.AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.EventSubscriptionChooseOwnerAdHocContactNameRequired.Value);
                        }

                        return new EmptyResult();
                    }
                }

                // If the perspective is neither Mail nor Sms, the owner is added with only its Id
                // set.
                subscriptionContext.CurrentEventSub.Value.Recipients.Value.AddChildNode(new RecipientOwnerModelValueNode(owner));
            }

            // Every branch that does not return early ends here, including a recipient type that
            // matches no branch. The modal closes and the parent's AddToRecipientList action is
            // called with PMKey.
            return base.CloseModalAndCallOpenerAction("Events", "EventSubscriptionEdit", "AddToRecipientList", this.Model.PMKey.Value, null, false);
        }

        /// <summary>
        /// Gets value indicating whether ad hoc mail is valid
        /// </summary>
        /// <returns>Ad hoc mail is valid</returns>
        private bool AdHocMailIsValid()
        {
            // Every check runs even after an earlier one fails, so all problems are reported at
            // once. For example, an empty mail together with an empty name queues two messages.
            var toReturn = true;

            if (!this.Model.AdhocMail.HasValue)
            {
                this.AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.EventSubscriptionChooseOwnerAdHocContactEmailRequired.Value);
                toReturn = false;
            }
            else if (!Regex.IsMatch(this.Model.AdhocMail.Value == null ? string.Empty : this.Server.UrlDecode(this.Model.AdhocMail.Value), RegexExpressions.Email))
            {
                this.AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.EventSubscriptionChooseOwnerAdHocContactEmailFormatInvalid.Value);
                toReturn = false;
            }

            if (!this.Model.AdhocName.HasValue)
            {
                this.AddMessageToPanel(MessageType.Information, CommunitySentences.UsersMessages.EventSubscriptionChooseOwnerAdHocContactNameRequired.Value);
                toReturn = false;
            }

            return toReturn;
        }

        /// <summary>
        /// Method is responsible for changing recipient type
        /// </summary>
        /// <returns></returns>
        protected override ActionResult RecipientTypeChangedInternal(FormCollection frmData)
        {
            // The three rows are rebuilt for the new type and then written out. A user search runs
            // only for USER, so the grid has data before it is rendered.
            this.InitializeRowSelectUserElement();
            this.InitializeRowAdhocContactElement();
            this.InitializeMainFormMainContentRow1Cell1MainRowButtonsUserElement();

            if (this.Model.SelectedRecipientType.Value == USER)
            {
                this.PerformUserSearch(false);
            }

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trRowSelectUser);
                this.WriteRow(writer, _trRowAdhocContact);
                this.WriteRow(writer, _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser);
            }

            return new EmptyResult();
        }

        #endregion Actions

        /// <summary>
        /// Method is responsible for cleaning up attributes
        /// </summary>
        /// <returns></returns>
        private void CleanUpModelAttributes()
        {
            this.Model.SelectedBUCode.Value = null;
            this.Model.SelectedRecipientType.Value = null;
            this.Model.FilterText.Value = null;
            this.Model.AdhocName.Value = null;
            this.Model.AdhocMail.Value = null;
            this.Model.AdhocPhone.Value = null;
            // The company filter goes back to the company chosen in FillModel.
            this.Model.CompanyCode.Value = this.Model.CurrentCompanyCode.Value;
            // Both grids restart at page 0, covering rows 1 through the configured
            // DefaultGridDatasourceSize.
            this.Model.FoundBUsStartIdx.Value = 1;
            this.Model.FoundBUsPageNumber.Value = 0;
            this.Model.FoundBUsEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            this.Model.FoundUsersStartIdx.Value = 1;
            this.Model.FoundUsersEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            this.Model.FoundUsersPageNumber.Value = 0;
            // Both selections end as empty trees rather than null, so ConfirmSelection can read
            // SelectedUserCode.Value.ChildNodesCount directly.
            this.Model.SelectedBUCode.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            this.Model.SelectedUserCode.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

            // PMKey is mandatory because ParentModel cannot be resolved without it. When it is
            // missing, the action stops with an exception.
            if (this.Request["PMKey"] != null)
            {
                this.Model.PMKey.Value = this.Request["PMKey"];
            }
            else
            {
                throw new Exception("Missing Parent Model Key.");
            }
        }

        /// <summary>
        /// Fill Model
        /// </summary>
        /// <param name="resp"></param>
        protected override void FillModel(InitChooseOwnersModelResponseMessage resp)
        {
            base.FillModel(resp);
            // In ResourceOnBehalf administrator mode, a company selected for that mode replaces
            // the context's own company. Otherwise the current user context's company is used. For
            // example, an administrator acting on behalf with a selected company searches that
            // company's users.
            this.Model.CurrentCompanyCode.Value = this.Model.AdministrativeModeSelectedCompanyCode.HasValue &&
                this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.ResourceOnBehalf ? this.Model.AdministrativeModeSelectedCompanyCode.Value : this.CurrentUserContext.CurrentCompanyCode;
            // The user code follows the same rule. It is the code stored for MYSELF, MyCompanies
            // and MyGroups recipients.
            this.Model.CurrentUserCode.Value = this.Model.AdministrativeModeSelectedUserCode.HasValue &&
                this.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.ResourceOnBehalf ? this.Model.AdministrativeModeSelectedUserCode.Value : this.CurrentUserContext.UserCode;
        }
    }
}
