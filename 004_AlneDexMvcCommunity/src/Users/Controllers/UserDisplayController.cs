/*
 * Drives a read-only user detail page on top of a generated base controller: the init request
 * carries the page's index id, the returned model is disabled for editing, and several element
 * initializers replace stored codes with translated sentences. Partial actions unlock a user, send
 * a password-reset email and page the access history; each calls the users service, re-renders the
 * affected element through an HTML text writer where needed, and returns an empty result. The
 * access history is loaded lazily, with each new window of rows appended to the nodes the model
 * already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class UserDisplayController : UserDisplayControllerGenerated
    {
        /// <summary>
        /// Runs the base fill first and then sets Id from IndexId, so the service loads the user
        /// that belongs to this page.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitUserDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            req.Id = IndexId.Value;
        }

        /// <summary>
        /// The base copies the response into Model before anything here runs, and the steps below
        /// read Model.UserToDisplay, so they depend on that order; when the user has no country
        /// code, the contact keeps its own value.
        /// </summary>
        protected override void FillModel(InitUserDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);

            //disable di main form
            this.Model.IsEnabled = false;

            //update del codice prefisso se presente
            if (Model.UserToDisplay.Value.CountryCode.HasValue)
                Model.UserToDisplay.Value.Contact.Value.CountryCode.Value = Model.UserToDisplay.Value.CountryCode.Value;
        }

        /// <summary>
        /// Scrittura di un messaggio di definito secondo il messageType
        /// </summary>
        /// <param name="messageType"></param>
        /// <param name="messageText"></param>
        private void WriteMessage(MessageType messageType, string messageText)
        {
            // Wraps the type and text in an MVCViewMessage and appends it to the controller's
            // Messages collection.
            Messages.Add(new MVCViewMessage
            {
                MessageType = messageType,
                Text = messageText
            });
        }

        private void WriteUserStatusWidget()
        {
            using (var hwriter = base.CreateHtmlTextWriter())
            {
            }
        }

        private void RefreshUserStatusWidget()
        {
            // Rebuilds the main form element before the widget is written, so the writer works
            // from the current model state.
            InitializeMainFormElement();
            WriteUserStatusWidget();
        }

        public override void InitializeStatusElement()
        {
            base.InitializeStatusElement();

            // A null or empty ActivationState leaves the value the base set; only an exact,
            // case-sensitive "Active" selects the active sentence, and any other non-empty state
            // shows the inactive one.
            if (Model.UserToDisplay.Value.ActivationState != null && Model.UserToDisplay.Value.ActivationState != "")
            {
                if (Model.UserToDisplay.Value.ActivationState == "Active")
                    _txtStatus.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Community.Advertising.ActivationStateLov.Active", Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Policy));
                else
                    _txtStatus.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Community.Advertising.ActivationStateLov.Inactive", Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Policy));
            }
        }

        public override void InitializeElements()
        {
            // Repeats the country-code copy from FillModel after the base has built the elements,
            // so the elements initialized here see the same value.
            base.InitializeElements();

            //update del codice prefisso se il valore è presente
            if (Model.UserToDisplay.Value.CountryCode.HasValue)
                Model.UserToDisplay.Value.Contact.Value.CountryCode.Value = Model.UserToDisplay.Value.CountryCode.Value;
        }

        /// <summary>
        /// Inizializza lo step con cui si riesce ad accedere alla funzione di reset password
        /// </summary>
        public override void InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationElement()
        {
            //verifica per abilitare lo step "Password"
            if (Model.CurrentPortalCode != null && !object.Equals(Model.CurrentPortalCode.Value, "Colombia"))
            {
                base.InitializeMainFormMainTableRow2Cell1StepPlaceAuthenticationElement();
            }
            else
            {
                // The authentication step is removed when the portal code is null or equals
                // "Colombia", and the base builds it otherwise; the id string passed here has to
                // match the step id exactly for the removal to find it.
                Model.StepManager.RemoveStep("frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpAuthentication");
            }
        }

        protected override ActionResult IndexInternal()
        {
            return base.IndexInternal();
        }

        protected override ActionResult AccessHistoryGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            IEnumerable<UserAccessLoggingModelValueNode> searchResults = null;

            // Both grid indexes are shifted up by one before they are compared with the loaded
            // node count and sent to the service.
            startIdx += 1;
            endIdx += 1;

            // Rows are fetched only when the loaded count does not pass the shifted start: with 10
            // rows loaded, page 2 (startIdx 10, endIdx 19, shifted to 11 and 20) fetches because
            // 10 <= 11, while going back to page 1 (shifted to 1 and 10) does not because 10 > 1.
            if (Model.UserAccessLoggingList.Value.ChildNodesCount <= startIdx)
            {
                searchResults = PerformAccessHistorySearch(startIdx, endIdx);

                if (searchResults != null)
                {
                    // A full window signals that more rows may exist: for 11 to 20 the window is
                    // 20 - 11 + 1 = 10, so 10 returned rows keep paging open and 7 close it. An
                    // empty result comes back as null, so the flag and the nodes stay unchanged.
                    Model.UserAccessLoggingList.Value.HasMoreChildNodes = ((searchResults.Count() == (endIdx - startIdx + 1)));

                    Model.UserAccessLoggingList.Value.AddChildNodes(searchResults);
                }
            }

            // The grid is rebuilt from the updated model, and its paginator is then set to the
            // requested page before the grid is rendered into the response writer.
            InitializeAccessHistoryGridElement();

            //imposto la pagina corrente manualmente
            _grdAccessHistoryGrid.ActivePaginator.CurrentPage = pageNumber;

            using (var hwriter = CreateHtmlTextWriter())
            {
                _grdAccessHistoryGrid.Render(hwriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Esegue lo sblocco dell'utente
        /// </summary>
        /// <returns></returns>
        protected override ActionResult UnlockUserInternal()
        {
            // With no UnlockUserCode, the action returns an empty result without calling the
            // service or adding any message.
            if (UnlockUserCode != null)
            {
                BlockOrUnlockUserResponseMessage response = null;

                using (var client = new UsersServiceClient())
                {
                    // Sending IsBlocked false with the current UTC time as UnlockDate asks the
                    // service to lift the block.
                    response = client.BlockOrUnlockUser(
                        new BlockOrUnlockUserRequestMessage(CurrentUserContext)
                        {
                            UserCode = UnlockUserCode,
                            IsBlocked = false,
                            UnlockDate = DateTime.UtcNow
                        });
                }

                // A null response or a false Success falls through to the error message and leaves
                // the model and the status table untouched.
                if (response != null && response.Success)
                {
                    // The model is marked unblocked only after a successful call, so the status
                    // table that is rebuilt and rendered next shows the new state.
                    Model.UserToDisplay.Value.IsBlocked.Value = false;

                    InitializeStatusTableElement();

                    using (var hwriter = CreateHtmlTextWriter())
                    {
                        _tblStatusTable.Render(hwriter);
                    }

                    base.AddMessageToPanel(MessageType.Success, CommunitySentences.UsersMessages.UnlockUserSuccess.Value);
                }
                else
                {
                    base.AddMessageToPanel(MessageType.Error, CommunitySentences.UsersMessages.UnlockUserError.Value);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Esegue l'invio dell'email di reset password
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ResetPasswordInternal()
        {

            GetUserAccessSendConfirmationEmailResponseMessage response = null;

            using (var client = new UsersServiceClient())
            {
                // Asks for the e-mail recovery path for ResetPasswordUsername and takes no other
                // recovery type into account.
                response = client.GetUserAccessSendConfirmationEmail(
                    new GetUserAccessSendConfirmationEmailRequestMessage(CurrentUserContext)
                    {
                        Username = ResetPasswordUsername,
                        RecoveryType = PasswordRecoveryTypeDataContract.Email
                    });
            }

            if (response != null && response.Success)
            {
                // The username is appended directly after the translated success text, with no
                // separator added between them.
                base.AddMessageToPanel(MessageType.Success, CommunitySentences.UsersMessages.ResetPasswordSuccess.Value + ResetPasswordUsername);
            }
            else
            {
                base.AddMessageToPanel(MessageType.Error, CommunitySentences.UsersMessages.ResetPasswordError.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Queries the access log for the range p_startIdx to p_endIdx, newest first through
        /// OrderByDataDesc, and keys the query by Model.CurrentUserCode.
        /// </summary>
        private IEnumerable<UserAccessLoggingModelValueNode> PerformAccessHistorySearch(int p_startIdx, int p_endIdx)
        {
            UserAccessLoggingGetByUserCodeResponseMessage response = null;

            using (var service = new UsersServiceClient())
            {
                response = service.UserAccessLoggingGetByUserCode(
                    new UserAccessLoggingGetByUserCodeRequestMessage(CurrentUserContext)
                    {
                        QueryParameters = new UserAccessLoggingGetByUserCodeQueryParametersDataContract()
                        {
                            Code = Model.CurrentUserCode.Value,
                            StartIdx = p_startIdx,
                            EndIdx = p_endIdx,
                            OrderParam = AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeOrderParamDataContract.OrderByDataDesc,
                        }
                    });
            }

            // A null response, a null QueryResult and zero rows all return null rather than an
            // empty sequence, so callers have to test for null.
            if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
            {
                return UsersModelsAdapter.Transform(null, response.QueryResult);
            }

            return null;
        }

        /// <summary>
        /// Inizializza la textBox per il genere dell'utente
        /// decodifica il codice passato dal manager
        /// </summary>
        public override void InitializeGenderElement()
        {
            base.InitializeGenderElement();

            // The translation key is built from the value's ToString, so a Gender of X is looked
            // up as "Community.Users.Genders.X", and the sentence replaces the value the base
            // placed in the textbox.
            var genderSentence = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Community.Users.Genders." + Model.UserToDisplay.Value.Gender.ToString(), Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Policy);

            _txtGender.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(genderSentence);
        }

        /// <summary>
        /// Inizializza la textBox per il livello educativo dell'utente
        /// decodifica il codice passato dal manager
        /// </summary>
        public override void InitializeEducationalLevelCodeElement()
        {
            base.InitializeEducationalLevelCodeElement();

            // Uses the same key scheme with the "Community.Users.EducationalLevelType." prefix and
            // overwrites the textbox value set by the base.
            var EducationalLevelCodeSentence = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Community.Users.EducationalLevelType." + Model.UserToDisplay.Value.EducationalLevel.ToString(), Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Policy);

            _txtEducationalLevelCode.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(EducationalLevelCodeSentence);
        }

        /// <summary>
        /// Inizializza la textBox per la titolazione dell'utente
        /// decodifica il codice passato dal manager
        /// </summary>
        public override void InitializeTitleElement()
        {
            base.InitializeTitleElement();

            // Uses the same key scheme with the "Community.Users.Titles." prefix, so the textbox
            // shows the translated title instead of the stored value.
            var TitleSentence = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Community.Users.Titles." + Model.UserToDisplay.Value.Title.ToString(), Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Policy);

            _txtTitle.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(TitleSentence);
        }

        /// <summary>
        /// Inizializza la textBox per lo staturo soziale  dell'utente
        /// decodifica il codice passato dal manager
        /// </summary>
        public override void InitializeSocialStratumElement()
        {
            base.InitializeSocialStratumElement();

            // Uses the same key scheme with the "Community.Users.SocialStratumType." prefix and
            // replaces the value the base wrote into the textbox.
            var SocialStratumSentence = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("Community.Users.SocialStratumType." + Model.UserToDisplay.Value.SocialStratum.ToString(), Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Policy);

            _txtSocialStratum.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SocialStratumSentence);
        }
    }    
}
