/*
 * Drives a user edit screen in create and update modes by overriding the hooks of a generated base
 * controller. The init request and FillModel seed the model tree with defaults for the current
 * perspective. InitializeElements then adjusts the generated view elements. Partial-refresh
 * actions (photo, companies, memberships, culture, country, location, young-group check,
 * disabilities) change the model and render only the affected element through an HTML text writer,
 * each returning an empty result. Saving first checks the company-default option, then SaveUser
 * sends the user to the users service and persists password, memberships, primary contacts and
 * request emails in a fixed order. Membership edits live in two lists: OwnerMemberships holds the
 * grid rows and MembershipsUpdated holds the records that get persisted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Referencedata.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.UI;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.IO;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    /// <summary>
    /// The class is not partial, so Model, the underscore-prefixed element fields and action
    /// parameters such as UpdateId or CancelMembershipMembershipID are inherited from the generated
    /// base controller.
    /// </summary>
    public  class UserEditController : Generated.UserEditControllerGenerated
    {
        /// <summary>
        /// Builds the cell only on the first call; later calls find the field already set and do
        /// nothing. The cell's only child is the email info span, and the cell is registered by
        /// name so the framework can find it again.
        /// </summary>
        public override void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow4Cell3Element()
        {
            if (_tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3 == null)
            {
                _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow4_tdCell3", CssClass = "Validation", ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 };
                _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is built after the cell field is assigned because the span reads that
                // field as its parent element.
                var MVCViewSpan = InitializeEmailInfoTextSpanElement();
                _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3.ChildElements.Add(MVCViewSpan);
                this.AddViewElementInstance("cell1234UserContactSectionFieldSetUserContactSectionTableRow4Cell3", _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3);
            }
        }

         /// <summary>
         /// Uses one wrapper for help text, title and visible text, so all three show the same
         /// email info sentence; the sentence's screen code goes to the span constructor. If this
         /// runs before the cell above exists, the span's parent is null.
         /// </summary>
         Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan  InitializeEmailInfoTextSpanElement()
{
            var helpTextWrapper = new StringValueWrapper(CommunitySentences.TenderingMessages.EmailInfoText.Value);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnEmailInfoTextSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(CommunitySentences.TenderingMessages.EmailInfoText.ScreenCode) { Controller = this, Id = "_spnEmailInfoTextSpan", CssClass = "DisplayInlineBlock", ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3, HelpText = helpTextWrapper, Title = helpTextWrapper, Text = helpTextWrapper};
            this.AddViewElementInstance("EmailInfoTextSpan",  _spnEmailInfoTextSpan);
            return  _spnEmailInfoTextSpan;}

protected override void FillInitModelRequestMessage(InitUserEditModelRequestMessage req)
{
    base.FillInitModelRequestMessage(req);
    // The update id is copied only when one is set; otherwise the request keeps whatever the base
    // wrote.
    if (this.UpdateId != null) req.Id = UpdateId.Value;

}

protected override  void FillModel(InitUserEditModelResponseMessage resp)
{
    // After the base fills the model, the owner collections are created when missing so later code
    // can iterate and add child nodes without HasValue checks.
    base.FillModel(resp);
    if (!Model.OwnerCompanies.HasValue) Model.OwnerCompanies.Value = new NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode>();
    // Count() is checked before FirstOrDefault so that Value is never read from a null node. For
    // example, a user with two access records gets the first one as current access, and a user
    // with none gets a new empty access model.
    if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.UsersAccess.HasValue && Model.CurrentUser.Value.UsersAccess.Count() > 0)
    {
        Model.CurrentUserAccess.Value = Model.CurrentUser.Value.UsersAccess.Value.FirstOrDefault().Value;
    }
    else
    {
        Model.CurrentUserAccess.Value = new AlneDex.Mvc.Community.Users.Models.UserAccessModel();
    }
    if (!Model.OwnerMemberships.HasValue) Model.OwnerMemberships.Value = new NodeBase<AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModelValueNode>();
    // Create and Default replace the loaded user with a blank one. Update keeps the loaded user
    // and only makes sure an ID card exists. Any other perspective leaves the model as filled.
    switch (Model.CurrentPerspective)
    {
        case Models.UserEditPerspectiveEnum.Create:
            {
                // Create does not reset CurrentUserAccess, so the access picked above stays in
                // place even though the user it came from is replaced.
                Model.CurrentUser.Value = new UserModel();
                Model.CurrentUser.Value.Contact.Value = new ContactModel();
                Model.CurrentUser.Value.IDCard.Value = new AlneDex.Mvc.Community.Users.Models.IDCardModel();
                Model.CurrentUser.Value.isCompanyDefaultSettings.Value = false;
                break;
            }
        case Models.UserEditPerspectiveEnum.Update:
            {
                if (Model.CurrentUser.Value.IDCard.Value == null)
                {
                    // A missing ID card in Update gets an expiry date of the current UTC time, so
                    // the date field never starts empty.
                    Model.CurrentUser.Value.IDCard.Value = new IDCardModel();
                    Model.CurrentUser.Value.IDCard.Value.ExpireDate.Value = DateTime.UtcNow;
                }
               
               
                break;
            }
        case Models.UserEditPerspectiveEnum.Default:
            {
                // Unlike Create, Default also resets the current access and does not create a
                // Contact model.
                Model.CurrentUser.Value = new UserModel();
                Model.CurrentUserAccess.Value = new Models.UserAccessModel();
                Model.CurrentUser.Value.IDCard.Value = new AlneDex.Mvc.Community.Users.Models.IDCardModel();
                Model.CurrentUser.Value.isCompanyDefaultSettings.Value = false;
                break;
            }
    }

    // This list collects the membership changes made on the screen; SaveUser persists them.
    if (!Model.MembershipsUpdated.HasValue) Model.MembershipsUpdated.Value = new NodeBase<MembershipModelValueNode>();
}
/// <summary>
/// Sobreescribimos este méntodo para establecer las secciones que queremos incluir en los mensajes de validación
/// </summary>
public override void OnBeforeInitializeElements()
{
    // The base runs first. AddIfNew keeps the screen-code list free of duplicates when this method
    // runs more than once.
    base.OnBeforeInitializeElements();
    // Una vez realizada la inicialización de las variables del MVC y antes de la inicialización de los elementos visuales añadimos las secciones en las que queremos que aparezcan los errores
    IncludedScreenCodes.AddIfNew("Community.Common.Contact.ValidationMessages");
    IncludedScreenCodes.AddIfNew("Community.Users.User.ValidationMessages");
}


public override void InitializeElements()
{
    base.InitializeElements();
    // In Update the access information field set is hidden through a delegate that always returns
    // false. This matches AddValidationNodesForSave, which drops the credential fields from
    // validation outside Create.
    if (Model.CurrentPerspective == Models.UserEditPerspectiveEnum.Update) _tdcell1234FdsUserAcess_informationFieldSet.IsVisible = new DelegateValueWrapper<bool?>(() => false);
    // The three phone inputs are capped at 20 characters.
    _txtUserPhoneNumber.MaxLength = 20;
    _txtUserFaxNumber.MaxLength = 20;
    _txtUserMobilePhoneNumber.MaxLength = 20;
    if (!Model.ShowFields.HasValue) Model.ShowFields.Value = false;
        // Copies the user's country code into the contact so the contact country starts from it;
        // SaveUser copies it back the other way.
        if (Model.CurrentUser.Value.CountryCode.HasValue) Model.CurrentUser.Value.Contact.Value.CountryCode.Value = Model.CurrentUser.Value.CountryCode.Value;
}
        /// <summary>
        /// Recomputes the date and number examples from the user's culture code before the base
        /// builds the element. An empty code leaves the earlier examples, and a name CultureInfo
        /// does not recognise makes its constructor throw.
        /// </summary>
        public override void InitializeCultureExamplesElement()
        {
            if (Model.CurrentUser.HasValue)
            {
                if (!string.IsNullOrEmpty(Model.CurrentUser.Value.CultureCode.Value))
                {
                    // The date example formats the current UTC time with the culture's date-time
                    // pattern from the helper.
                    Model.DateTimeExample.Value = DateTime.UtcNow.ToString(MvcCultureHelper.GetDateTimePattern(new System.Globalization.CultureInfo(Model.CurrentUser.Value.CultureCode.Value)));
                    Model.NumberExample.Value = MvcCultureHelper.GetDoubleMask(new System.Globalization.CultureInfo(Model.CurrentUser.Value.CultureCode.Value), null);
                }
            }
            base.InitializeCultureExamplesElement();
        }


        /// <summary>
        /// Rather than returning a redirect result, writes a redirect instruction with the given
        /// names into the response, since every action here returns an EmptyResult.
        /// </summary>
        private void RedirectToManagement()
        {
            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRedirectToAction(writer, "Users", "UserManagement", "Index");
            }
        }


        /// <summary>
        /// Saving continues only when ValidateCompanyDefaultOption passes. The success message and
        /// redirect then follow for every perspective, even though only Create and Update call
        /// SaveUser.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            if (ValidateCompanyDefaultOption())
            {
                switch (Model.CurrentPerspective)
                {
                    case Models.UserEditPerspectiveEnum.Create:
                        {


                            // All creations of users from the front end are given this type
                            Model.CurrentUser.Value.Type.Value = UserTypeDataContract.Normal;
                            // New users start active, flagged for first login and marked as
                            // created by someone else.
                            Model.CurrentUser.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;

                            Model.CurrentUser.Value.IsFirstLogin.Value = true;

                            Model.CurrentUser.Value.WasCreatedByOthers.Value = true;

                            // The culture is always set from the resolved request culture,
                            // replacing any culture chosen on the form.
                            Model.CurrentUser.Value.CultureCode.Value = ResolveCountryHelper.ResolveCulture().Name;

                            // The access collection is created when missing so AddChildNode below
                            // has a target.
                            if (!Model.CurrentUser.Value.UsersAccess.HasValue) Model.CurrentUser.Value.UsersAccess.Value = new NodeBase<UserAccessModelValueNode>();
                            // The access record stores the hash of the Password field, not the
                            // typed value.
                            Model.CurrentUserAccess.Value.Password.Value = Fenlalio.CommonLibrary.Helpers.SignatureHelper.PasswordHash(Model.Password.Value);
                            Model.CurrentUserAccess.Value.IsConfirmed.Value = true;
                            Model.CurrentUserAccess.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;

                            // The password date comes from the password policy helper, not from
                            // the current time.
                            Model.CurrentUserAccess.Value.PasswordDate.Value = PasswordHelper.GetPolicyDateLength();
                            // The access node is attached to the user before SaveUser so it is
                            // part of the create contract that SaveUser builds.
                            Model.CurrentUser.Value.UsersAccess.Value.AddChildNode(Model.CurrentUserAccess);
                            SaveUser(true);

                            break;
                        }
                    case Models.UserEditPerspectiveEnum.Update:
                        {
                            this.SaveUser(false);
                            break;
                        }
                }
                this.AddMessageToPanel(MessageType.Success, this.BuildEntitiesSuccessMessages("Community.Users.User", "User", 5));
                this.RedirectToManagement();
            }
            else
            {
                // When the option check fails nothing is saved and the screen stays in place with
                // a warning.
                this.AddMessageToPanel(MessageType.Warning, CommunitySentences.UsersMessages.CompanySettingsUserNotMember.Value);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns true when the company-default option is off or unset. When it is on, returns
        /// true only if at least one owner membership is Accepted. For example, memberships in
        /// ToAccept and Cancelled give false, adding one Accepted gives true, and an empty list
        /// gives false.
        /// </summary>
        private bool ValidateCompanyDefaultOption()
        {
            if (Model.CurrentUser.Value.isCompanyDefaultSettings.HasValue && Model.CurrentUser.Value.isCompanyDefaultSettings.Value == true)
            {
                if (Model.OwnerMemberships.HasValue && Model.OwnerMemberships.Value.Count() > 0)
                {
                    foreach (var membership in Model.OwnerMemberships.Value)
                    {
                        if (membership.Value.MembershipState.HasValue && membership.Value.MembershipState.Value == MembershipStateDataContract.Accepted)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                else return false;
            }
            return true;
        }

        /// <summary>
        /// The order matters: display name and country first, then the session context, the service
        /// create or update, the password record, membership persistence and acceptance, primary
        /// contacts and request emails. A new user is created as a draft and the flag is cleared by
        /// the last Persist, so if a later step throws, the stored user still has IsDraft set.
        /// </summary>
        public void SaveUser(bool isNew)
        {
            // The display name is rebuilt from the name fields on every save, whatever the form
            // held.
            Model.CurrentUser.Value.DisplayName.Value = this.GetUserDisplayName();
            // The contact's country is copied back onto the user.
            if (Model.CurrentUser.Value.Contact.Value.CountryCode.HasValue) Model.CurrentUser.Value.CountryCode.Value = Model.CurrentUser.Value.Contact.Value.CountryCode.Value;

                // Language, time zone and culture are copied into the session context only when
                // the edited user is the logged-in user. When the company default option is on and
                // the company has stored defaults, the company's values replace the user's own.
                // The UI language is switched only
                // when a language code is present.
                if (Model.CurrentUser.Value.Code.HasValue && Model.CurrentUser.Value.Code.Value.Equals(this.CurrentUserContext.UserCode))
            {
                // Company defaults are fetched only when the option is on. A null result, meaning
                // the company has no stored defaults, falls back to the user's own values.
                var companyDefaults = Model.CurrentUser.Value.isCompanyDefaultSettings.HasValue && Model.CurrentUser.Value.isCompanyDefaultSettings.Value == true ? GetCompanyDefaults() : null;
                if (companyDefaults != null)
                {
                    this.CurrentUserContext.CurrentLanguage = companyDefaults.DefaultLanguageCode;
                    this.CurrentUserContext.UserTimeZoneCode = companyDefaults.TimeZoneRefDataCode;
                    this.CurrentUserContext.CultureCode = (companyDefaults.CultureCode);
                }
                else
                {
                    this.CurrentUserContext.UserTimeZoneCode = Model.CurrentUser.Value.TimeZoneRefDataCode.Value;
                    this.CurrentUserContext.CurrentLanguage = Model.CurrentUser.Value.LanguageCode.Value;
                    this.CurrentUserContext.CultureCode = (Model.CurrentUser.Value.CultureCode.Value);
                }
                if (!string.IsNullOrWhiteSpace(this.CurrentUserContext.CurrentLanguage))
                {
                    this.SwitchLanguage(this.CurrentUserContext.CurrentLanguage);
                }
            }

            if (isNew)
                Model.CurrentUser.Value.IsDraft.Value = true;

            using (var usersServiceClient = new UsersServiceClient())
            {
                // The request uses the static current user context, while the other calls in this
                // method use this.CurrentUserContext.
                var request = new CUDUserRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                if (isNew)
                {
                    request.EntitiesToCreate = new CustomListDataContract<UserCreateDataContract>();
                    request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserCreateDataContract>();
                    // The adapter turns the user model into a create contract. When
                    // HasDisabilities is false or unset, the contract's Disabilities is set to
                    // null, so disabilities entered and then unchecked are not sent.
                    request.EntitiesToCreate.Add(AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.TransformToCreate(Model.CurrentUser.Value));
                    if( !( Model.CurrentUser.Value.HasDisabilities.Value??false ) )request.EntitiesToCreate.First().Disabilities = null;
                }
                else
                {
                    request.EntitiesToUpdate = new CustomListDataContract<UserUpdateDataContract>();
                    request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserUpdateDataContract>();
                    request.EntitiesToUpdate.Add(AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.TransformToUpdate(Model.CurrentUser.Value));
                    if( !( Model.CurrentUser.Value.HasDisabilities.Value??false ) )request.EntitiesToUpdate.First().Disabilities = null;
                }
                var cudResponse = usersServiceClient.CUDUser(request);
                // In both branches the model user is replaced with the adapter's merge of the
                // first returned entity. Later steps, such as the Id > 0 checks, read from this
                // refreshed user.
                Model.CurrentUser.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(Model.CurrentUser.Value, cudResponse.UpdatedEntities.First());
            }

            if (isNew)
            {
                // A password record is written only for new users whose access type is Normal. It
                // receives the hashed value set in SaveInternal and the access Id.
                if (Model.CurrentUserAccess.Value.AccessType.Value == AccessTypesDataContract.Normal)
                {
                    var password = new AlneDex.Mvc.Community.Users.Models.PasswordModel();
                    password.PasswordValue.Value = Model.CurrentUserAccess.Value.Password.Value;
                    password.UserAccessId.Value = Model.CurrentUserAccess.Value.Id.Value;
                    password.Persist();
                }
            }
            // Primero ver si exixte Membership
            if (Model.MembershipsUpdated.HasValue)
            {
                // Collects the ids of memberships that became Accepted. That is an existing
                // membership whose stored state was not Accepted and is now Accepted, or one with
                // no id saved as Accepted. For example, stored ToAccept now Accepted is included,
                // and Accepted to Accepted is not.
                List<long> MembershipsIdToAccept = new List<long>();
                foreach (var mod in Model.MembershipsUpdated.Value)
                {
                    var idMembershipOr = mod.Value.Id.Value;
                    // The stored copy is fetched before Persist so the comparison below uses the
                    // state as it was before this save.
                    var meberOriginal = idMembershipOr.HasValue ? GetMembership(idMembershipOr.Value) : null;
                    mod.Value.Persist();
                    // Necesitamos mandar al server el response
                    if ((meberOriginal != null && meberOriginal.State.Value != MembershipStateDataContract.Accepted && mod.Value.State.Value == MembershipStateDataContract.Accepted) || (meberOriginal == null && mod.Value.State.Value == MembershipStateDataContract.Accepted))
                    {
                        // The id is read after Persist has run for this membership.
                        MembershipsIdToAccept.Add(mod.Value.Id.Value.Value);
                    }
                }
                // The accept call is sent whenever MembershipsUpdated has a value, even if no id
                // was collected.
                using (var usersServiceClient = new UsersServiceClient())
                {
                    var request = new MembershipAcceptRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                    request.MembershipsIdToAccept = new CustomListDataContract<long>();
                    request.MembershipsIdToAccept.AddRange(MembershipsIdToAccept);
                    var cudResponse = usersServiceClient.MembershipAccept(request);
                }

            }
            if (Model.OwnerMemberships.HasValue)
            {
                foreach (var mod in Model.OwnerMemberships.Value)
                {
                    // A row marked responsible makes this user the company's primary contact. This
                    // needs a company id and a saved user id above zero.
                    if (mod.Value.IsReponsable.HasValue && mod.Value.IsReponsable.Value == true && mod.Value.CompanyId.HasValue && Model.CurrentUser.Value.Id.HasValue && Model.CurrentUser.Value.Id.Value > 0)
                    {
                        // Llamar al servicio
                        UpdatePrimaryContact(mod.Value.CompanyId.Value.Value, Model.CurrentUser.Value.Id.Value);
                    }
                    else if (mod.Value.IsReponsable.HasValue && mod.Value.IsReponsable.Value == false && mod.Value.PrimaryContactId.HasValue && Model.CurrentUser.Value.Id.HasValue && Model.CurrentUser.Value.Id.Value > 0)
                    {
                        // A row not marked responsible clears the company's primary contact only
                        // when that contact is this user; another company contact is left alone.
                        if (Model.CurrentUser.Value.Id.Value == mod.Value.PrimaryContactId.Value)
                        {
                            UpdatePrimaryContact(mod.Value.CompanyId.Value.Value, null);
                        }
                    }

                    // IsToSendRequest holds a nullable bool, so both levels are checked and only
                    // an explicit true sends the membership request email. SendRequestInternal
                    // sets this flag.
                    if (mod.Value.IsToSendRequest.HasValue && mod.Value.IsToSendRequest.Value.HasValue && mod.Value.IsToSendRequest.Value.Value)
                    {
                        using (var usersServiceClient = new UsersServiceClient())
                        {
                            var emailRequest = new SendUserMembershipEmailRequestRequestMessage(this.CurrentUserContext);
                            emailRequest.RequestedCompanyCode = mod.Value.CompanyCode.Value;
                            // The email uses the display name rebuilt at the start of this save.
                            emailRequest.UserDisplayNameRequestingMembership = Model.CurrentUser.Value.DisplayName.Value;
                            var cudResponse = usersServiceClient.SendUserMembershipEmailRequest(emailRequest);
                        }
                    }


                }
            }

            if (isNew)
            {
                // Clearing the draft flag and persisting is the last step for a new user, after
                // memberships and contacts have been handled.
                Model.CurrentUser.Value.IsDraft.Value = false;
                Model.CurrentUser.Value.Persist();
            }
        }

        /// <summary>
        /// Queries default values for the session's current company code and returns the first row,
        /// or null when the query has none.
        /// </summary>
        public AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryResultSetDataContract GetCompanyDefaults()
        {
            using (var companyServiceClient = new CompaniesServiceClient())
            {
                var request = new GetCompanyDefaultValuesByCodeRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryParametersDataContract();
                request.QueryParameters.Code = this.CurrentUserContext.CurrentCompanyCode;
                var response = companyServiceClient.GetCompanyDefaultValuesByCode(request);
                return response.QueryResult.Items.FirstOrDefault();
            }
        }

        /// <summary>
        /// When both flags are true the language code wins. Returns an empty string when the
        /// response or its result is null, or when neither flag is set.
        /// </summary>
        public string GetCompanyDefaults(bool language, bool timezone)
        {
            using (var companyServiceClient = new CompaniesServiceClient())
            {
                var response = companyServiceClient.GetCompanyByCode(new GetCompanyByCodeRequestMessage(this.CurrentUserContext) { Code = this.CurrentUserContext.CurrentCompanyCode });
                if (response != null && response.QueryResult != null && response.QueryResult != null)
                {
                    if (language)
                        return response.QueryResult.DefaultLanguageCode;
                    if (timezone)
                        return response.QueryResult.TimeZoneRefDataCode;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Passing null as User_Id clears the company's primary contact, as SaveUser does when this
        /// user stops being responsible.
        /// </summary>
        public void UpdatePrimaryContact(long Company_Id, long? User_Id)
        {
            using (var companyServiceClient = new CompaniesServiceClient())
            {
                var request = new CompanyUpdatePrimaryContactRequestMessage(this.CurrentUserContext) {CompanyId = Company_Id, PrimaryContact = User_Id };
                companyServiceClient.CompanyUpdatePrimaryContact(request);
            }
        }
        

        /// <summary>
        /// Change the settings frame to hide or show fields.
        /// </summary>
        /// <param name="frmData">The event data.</param>
        /// <returns></returns>
        protected override ActionResult HideShowInternal(FormCollection frmData)
        {

            // Rebuilds the settings table from the current model and renders only that table into
            // the response.
            this.InitializeSettingsTableSettingsElement();
                using (var writer = this.CreateHtmlTextWriter())
            {
                this._divSettingsTblTableSettings.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The popup model can be either uploader type. Any key whose model is not a
        /// DocumentUploaderModel is read as the alternate upload model. Both branches copy the file
        /// content and file id, then only the picture cell is re-rendered.
        /// </summary>
        public ActionResult SelectUserPhoto(string popupModelKey)
        {
            if (this.GetModelInstance(popupModelKey) is Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel)
            {
                var docModel = this.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>(popupModelKey);
                Model.CurrentUser.Value.UserImage.Value=docModel.FileUploading.Value;
                Model.CurrentUser.Value.UserPhotoFileId.Value = docModel.FileId.Value;
            }
            else
            {
                var docModel = this.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel>(popupModelKey);
                Model.CurrentUser.Value.UserImage.Value = docModel.FileUploading.Value;
                Model.CurrentUser.Value.UserPhotoFileId.Value = docModel.FileId.Value;
            }
            this.InitializeCellPicTableUserImageElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this._tdCellPicTableCtzUserImage.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// For each selected code, finds the first search result with that code (culture-sensitive
        /// CompareTo) and adds it as a company. Selected codes not found among the results are
        /// ignored. The duplicate warning appears once however many repeats there were, and the
        /// grid is refreshed in every case.
        /// </summary>
        public ActionResult AddCompanies(string popupModelKey)
        {
            var model = this.GetModelInstance<AlneDex.Mvc.Community.Companies.Models.CompanySearchViewModel>(popupModelKey);
            bool haveIdenticalResults = false;
            foreach (var selectionItem in model.SelectedItems.Value)
            {
                foreach (var item in model.Companies.Value)
                {
                    if (item.Value.CompanyCode.Value.CompareTo(selectionItem.Value) == 0)
                    {
                        CompanyModel company = new CompanyModel();
                        company.Code.Value = item.Value.CompanyCode.Value;
                        company.Id.Value = item.Value.CompanyId.Value;
                        company.Name.Value = item.Value.Name.Value;
                        company.VAT.Value = item.Value.VAT.Value;
                        company.PrimaryContactId.Value = item.Value.PrimaryContact.Value;
                        // AddCompanyIfNew returns false only when the company is already among the
                        // memberships and is not cancelled.
                        var add = this.AddCompanyIfNew(company);
                        if (add == false) 
                        {
                            haveIdenticalResults = true;
                        }
                        break;
                    }
                }
            }
            if (haveIdenticalResults)
            {
                this.AddMessageToPanel(MessageType.Warning, CommunitySentences.UsersMessages.UserEditAddCompaniesDuplicateValidation.Value);
            }
            this.RefreshCompaniesGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes the companies grid.
        /// </summary>
        public void RefreshCompaniesGrid()
        {
            this.InitializeGridZoneElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._grdMembershipGrid.Render(writer);
                this.WriteElementChangeInstructions(writer, this._grdMembershipGrid, true, true, false);
            }
        }


        protected override ActionResult CancelMembershipInternal()
        {
            // Buscar la Membership en el model, si no está, debemos agregarla al key Updated Membership
            // Y ELIMINAR de las owned
            if (CancelMembershipMembershipID != null && CancelMembershipMembershipID > 0 && Model.OwnerMemberships.HasValue)
            {
                var mem = Model.MembershipsUpdated.Value.FirstOrDefault(e => e.Value.Id.Value == CancelMembershipMembershipID.Value);
                if (mem == null)
                {
                    // A membership not yet in the updated list is fetched from the service, so the
                    // stored record is what gets cancelled.
                    mem = new MembershipModelValueNode(GetMembership(CancelMembershipMembershipID.Value));
                    Model.MembershipsUpdated.Value.AddChildNode(mem);
                }
                mem.Value.State.Value = MembershipStateDataContract.Cancelled;
                var own = Model.OwnerMemberships.Value.FirstOrDefault(e => e.Value.MembershipID.Value == CancelMembershipMembershipID.Value);
                own.Value.MembershipState.Value = MembershipStateDataContract.Cancelled;
            }
            else
            {
                var mem = Model.OwnerMemberships.Value.FirstOrDefault(e => e.Value.MembershipID.Value == CancelMembershipMembershipID);
                if (mem != null)
                {
                    // The row is removed from both lists, so nothing about it is persisted at
                    // save.
                    Model.OwnerMemberships.Value.RemoveChildNode(mem);
                    var membMem = Model.MembershipsUpdated.Value.FirstOrDefault(e => e.Value.Id.Value == CancelMembershipMembershipID);
                    if (membMem != null)
                    {
                        Model.MembershipsUpdated.Value.RemoveChildNode(membMem);
                    }
                }
            }
            this.RefreshCompaniesGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Fetches the membership by id and builds a new model from the result by passing a null
        /// target to the adapter.
        /// </summary>
        private MembershipModel GetMembership(long id)
        {
            MembershipGetByIdResponseMessage resp = null;
            using (var usersServiceClient = new UsersServiceClient())
            {


                resp = usersServiceClient.MembershipGetById(new MembershipGetByIdRequestMessage(this.CurrentUserContext) { Id = id });
            }
            return AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform((MembershipModel)null, resp.QueryResult);
        }

        /// <summary>
        /// Marks the membership Accepted in the grid row, when present, and in the updated list,
        /// fetching the stored record when it is missing there. At save, the change from a
        /// non-accepted stored state makes SaveUser include it in the accept call.
        /// </summary>
        protected override ActionResult MakeMembershipInternal()
        {
            if (MakeMembershipMembershipID != null)
            {
                var ownedExist = Model.OwnerMemberships.Value.FirstOrDefault(e => e.Value.MembershipID.Value == MakeMembershipMembershipID.Value);
                if (ownedExist != null)
                {
                    ownedExist.Value.MembershipState.Value = MembershipStateDataContract.Accepted;
                }
                // Ahora en las updated
                var mem = Model.MembershipsUpdated.Value.FirstOrDefault(e => e.Value.Id.Value == MakeMembershipMembershipID.Value);
                if (mem == null)
                {
                    mem = new MembershipModelValueNode(GetMembership(MakeMembershipMembershipID.Value));
                    Model.MembershipsUpdated.Value.AddChildNode(mem);
                }
                mem.Value.State.Value = MembershipStateDataContract.Accepted;
            }
            this.RefreshCompaniesGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Only flags the matching row. The email is sent by SaveUser, and never for a row already
        /// Accepted.
        /// </summary>
        protected override ActionResult SendRequestInternal()
        {
           if (SendRequestMembershipID.HasValue)
           {
           var mod= Model.OwnerMemberships.Value.FirstOrDefault(e => e.Value.MembershipID.Value == SendRequestMembershipID.Value);
           if ( mod != null )
           {
               if ( !( mod.Value.MembershipState.HasValue && mod.Value.MembershipState.Value == MembershipStateDataContract.Accepted ) )
                   mod.Value.IsToSendRequest.SetValue( true );
           }
           }
            this.RefreshCompaniesGrid();
            return new EmptyResult();
        }

        /// <summary>
        /// Matches owner memberships by company code. A cancelled match is revived to ToAccept in
        /// both lists and counts as added. Any other match returns false. With no match, a new
        /// ToAccept membership and a matching grid row are built from the company and added to the
        /// updated list, the owner list and the owner companies.
        /// </summary>
        private bool AddCompanyIfNew(CompanyModel company)
        {
            var companyNode = new CompanyModelValueNode(company);
            bool isAlreadyPart = false;
            foreach (var membership in Model.OwnerMemberships.Value)
            {
                if(companyNode.Value.Code.Value.CompareTo(membership.Value.CompanyCode.Value) == 0)
                {
                    // This checks that the state node exists, not that it holds a value.
                    if (membership.Value.MembershipState != null && membership.Value.MembershipState.Value == MembershipStateDataContract.Cancelled)
                    {
                        membership.Value.MembershipState.Value = MembershipStateDataContract.ToAccept;
                        var updatedMembership = Model.MembershipsUpdated.Value.FirstOrDefault(e => e.Value.Id.Value == membership.Value.MembershipID.Value);
                        if (updatedMembership != null) updatedMembership.Value.State.Value = MembershipStateDataContract.ToAccept;
                        return true;
                        }
                    isAlreadyPart = true;
                    break;
                }
            }
            if (isAlreadyPart == false)
            {
                var _tempMembership = new MembershipModel();
                _tempMembership.UserId.Value = Model.CurrentUser.Value.Id.Value;
                _tempMembership.State.Value = MembershipStateDataContract.ToAccept;
                _tempMembership.CompanyId.Value = companyNode.Value.Id.Value;
                var _membershipNode = new MembershipModelValueNode(_tempMembership);
                if (Model.MembershipsUpdated.HasValue == false) Model.MembershipsUpdated.Value = new NodeBase<MembershipModelValueNode>();
                var _tempGetByUserMembership = new MembershipGetByUserQueryResultSetModelValueNode();
                _tempGetByUserMembership.Value = new MembershipGetByUserQueryResultSetModel();
                // The grid row copies the new membership's Id before any Persist has run.
                _tempGetByUserMembership.Value.MembershipID.Value = _tempMembership.Id.Value;
                _tempGetByUserMembership.Value.MembershipState.Value = _tempMembership.State.Value;
                _tempGetByUserMembership.Value.CompanyId.Value = companyNode.Value.Id.Value;
                _tempGetByUserMembership.Value.CompanyName.Value = companyNode.Value.Name.Value;
                _tempGetByUserMembership.Value.CompanyVAT.Value = companyNode.Value.VAT.Value;
                _tempGetByUserMembership.Value.CompanyCode.Value = companyNode.Value.Code.Value;
                _tempGetByUserMembership.Value.PrimaryContactId.Value = companyNode.Value.PrimaryContactId.Value;
                // Este caso se está materializando con un membership nuevo
                if (_tempGetByUserMembership.Value.PrimaryContactId.HasValue == false)
                {
                    _tempGetByUserMembership.Value.IsReponsable.SetValue(true);
                    _membershipNode.Value.State.SetValue(MembershipStateDataContract.Accepted);
                    _tempGetByUserMembership.Value.MembershipState.SetValue(_membershipNode.Value.State.Value);
                }
                Model.MembershipsUpdated.Value.AddChildNode(_membershipNode);
                if (Model.OwnerMemberships.HasValue == false) Model.OwnerMemberships.Value = new NodeBase<MembershipGetByUserQueryResultSetModelValueNode>();
                Model.OwnerMemberships.Value.AddChildNode(_tempGetByUserMembership);
                // Assumes OwnerCompanies exists, which FillModel guarantees.
                Model.OwnerCompanies.Value.AddChildNode(companyNode);
                return true;
            }
            else
            {
                return false;
            }
        }
      
		protected override ActionResult ChangedCultureInternal()
		{
			// Stores the chosen culture, then rebuilds and renders only the examples block, which
			// InitializeCultureExamplesElement recomputes from that code.
			Model.CurrentUser.Value.CultureCode.Value = ChangedCultureDefaultCultureSelected;

			this.InitializeCultureExamplesElement();
			using (var writer = this.CreateHtmlTextWriter())
			{
				this._divCultureExamples.Render(writer);
			}

			return new EmptyResult();
		}

        protected override ActionResult ChkRespClickInternal(FormCollection frmData)
		{

			// Returns an empty result without changing the model or writing any element.
			return new EmptyResult();
		}

		public override void InitializeRemoveInvalidCallingCodesElement()
		{
			// After the base builds the script element, its text is replaced with a jQuery ready
			// handler that calls RemoveInvalidCallingCodes with the id of the SMS calling-code
			// select.
			base.InitializeRemoveInvalidCallingCodesElement();
			_scrRemoveInvalidCallingCodes.Text = new StringValueWrapper("$( function () { RemoveInvalidCallingCodes(\"" + _selSecuritySMSNumberCallingCode.Id + "\");});");
		}
		/// <summary>
        /// Called when [location selected internal].
        /// </summary>
        /// <returns></returns>
        protected override ActionResult OnLocationSelectedInternal()
        {
            // The selection comes from the popup tree model's first selected location when a popup
            // key is given, otherwise from the raw selected value.
            StringValueNode selected = null;
            if (!string.IsNullOrEmpty(OnLocationSelectedPopupModelKey))
            {
                LocationTreeViewModel locationTreeViewModel = this.GetModelInstance<LocationTreeViewModel>(OnLocationSelectedPopupModelKey);
                selected = locationTreeViewModel.SelectedLocations.Value != null ? locationTreeViewModel.SelectedLocations.Value.FirstOrDefault() : null;
            }
            else if (!string.IsNullOrEmpty(this.OnLocationSelectedValue))
            {
                selected = new StringValueNode(this.OnLocationSelectedValue);
            }
            if (selected != null && !string.IsNullOrEmpty(selected.Value))
            {

                // The code, norm and version are copied from the cached location entry, not from
                // the posted value.
                var loc = LocationRefDataCache.Instance.Get(selected.Value);
                Model.CurrentUser.Value.Contact.Value.SelectedLocationCode.Value = loc.Code.Value;
                Model.CurrentUser.Value.Contact.Value.SelectedLocationNorm.Value = loc.Norm.Value;
                Model.CurrentUser.Value.Contact.Value.SelectedLocationVersion.Value = loc.Version.Value;
                // Only the popup path sets the province to the location description and re-renders
                // the lookup; the raw-value path updates the codes without writing any element.
                if (!string.IsNullOrEmpty(OnLocationSelectedPopupModelKey))
                {
                    Model.CurrentUser.Value.Contact.Value.Province.Value = loc.Description.Value;
                    this.InitializeLocationElement1Element();
                    using (var writer = this.CreateHtmlTextWriter())
                    {
                        this._lkpLocationElement1.Render(writer);
                    }
                }
            }
            return new EmptyResult();
        }

     
        protected override ActionResult GetLocationsInternal()
		{
			// The found list is reset on every call so results from earlier searches do not pile
			// up.
			this.Model.FoundLocations.Value = new NodeBase<LocationRefDataModelValueNode>();
			// The search is limited to the user's country, which ChangedCountryInternal keeps in
			// step with the selected country.
			var results = LocationRefDataCache.Instance.SearchTreeNodes(this.GetLocationsInputText, Model.CurrentUser.Value.CountryCode.Value);
			int i = 0;
			// At most 10 results are returned. The counter is checked after each add and the loop
			// stops once it reaches 10, so results 1 to 10 are kept.
			foreach (var loc in results)
			{
				this.Model.FoundLocations.Value.AddChildNode(new LocationRefDataModelValueNode(loc));
				i++;
				if (i >= 10) break;
			}
			this.InitializeLocationElement1Element();

			using (var writer = CreateHtmlTextWriter())
			{
				// Only the lookup's autocomplete list is written, not the whole lookup.
				this._lkpLocationElement1.AutoComplete.Render(writer);

			}
			return new EmptyResult();
		}


        protected override ActionResult ChangedCountryInternal()
        {
            // Both the user and contact country codes take the selection so the two stay equal.
            Model.CurrentUser.Value.CountryCode.Value = ChangedCountryContrySelected;
            Model.CurrentUser.Value.Contact.Value.CountryCode.Value = ChangedCountryContrySelected;
            // The province is cleared because it belongs to the previous country.
            Model.CurrentUser.Value.Contact.Value.Province.Value = null;
            this.InitializeCountryElement();
            this.InitializeLocationElement1ButtonElement();
            this.InitializeLocationElement1Element();
            // The country select, the location button and the lookup are rebuilt first and then
            // rendered together in that order.
            using (var writer = this.CreateHtmlTextWriter())
			{

				this._selCountry.Render(writer);
				this._btnLocationElement1Button.Render(writer);
				this._lkpLocationElement1.Render(writer);
			}
			return new EmptyResult();
		}

        protected override void AddValidationNodesForSave()
        {
            // In Create, the listed profile fields are removed from save validation. In every
            // other perspective the username and password fields are removed instead, since those
            // are entered only when creating a user.
            if (this.Model.CurrentPerspective == Models.UserEditPerspectiveEnum.Create)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUser.Value.DisplayName);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUser.Value.Gender);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUser.Value.IDCard.Value.Number);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUser.Value.Contact.Value.SecuritySMSNumber);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUser.Value.Contact.Value.State);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUser.Value.Contact.Value.Province);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUser.Value.Contact.Value.MobilePhone);
            }
            else
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.CurrentUserAccess.Value.UserName);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.Password);
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(Model.PasswordConfirmation);
            }
        }

        /// <summary>
        /// Trims trailing spaces from the first name and leading spaces from the surname and joins
        /// them with one space. For example, "Ana " and " Ruiz" give "Ana Ruiz". A missing surname
        /// gives "Ana " with a trailing space, and both missing give a single space.
        /// </summary>
        private string GetUserDisplayName()
        {
            var completename = Model.CurrentUser.Value.CompleteName.HasValue ? Model.CurrentUser.Value.CompleteName.Value.TrimEnd() : "";
            var surname = Model.CurrentUser.Value.Surname.HasValue ? Model.CurrentUser.Value.Surname.Value.TrimStart() : "";
            return completename + " " + surname;
        }

        protected override ActionResult CheckYoungGroupInternal()
        {
            short limit = 0;
            // The info shows while the birthdate plus limit + 1 years is still after today,
            // meaning the person has not yet reached the birthday after the limit. For example,
            // with a limit of 30, a user aged 30 and some months is shown the info and a user aged
            // 31 is not. A config value that does not parse, or a null birthdate, hides it.
            if (short.TryParse(GetValueInGeneralConfiguration("YoungGroupAgeLimit"), out limit) && CheckYoungGroupBirthdate != null && CheckYoungGroupBirthdate.Value.AddYears(limit + 1) > DateTime.Now.Date)
                Model.DisplayYoungGroupInfo.Value = true;
            else
                Model.DisplayYoungGroupInfo.Value = false;
            InitializeYoungGroupInfoElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._divYoungGroupInfo.Render(writer);
            }
            return new EmptyResult();
        }

        protected override ActionResult HasDisabilitiesChangedInternal()
        {
            // Stores the flag and re-renders the disabilities block. SaveUser later drops the
            // disabilities from the contract unless this flag is true.
            Model.CurrentUser.Value.HasDisabilities.Value = HasDisabilitiesChangedValue;
            this.InitializeDisabilitiesElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._divDisabilities.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Reads a general configuration value by its description from the directory service,
        /// returning null when the response is null.
        /// </summary>
        private string GetValueInGeneralConfiguration(string configKey)
        {
            using (var serviceClient = new DirectoryServiceClient())
            {
                var request = new GetGeneralConfigurationValueByDescriptionRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.Description = configKey;
                var response = serviceClient.GetGeneralConfigurationValueByDescription(request);
                if (response != null)
                {
                    return response.Value;
                }
                return null;
            }
        }

   
    }
}
