/*
 * Runs an admin page that imports directory data from an uploaded spreadsheet, exports it as a
 * download, and saves a set of general configuration values. Import copies the posted file into
 * memory and stores it in the archive as a temp file, which yields a hash. It then asks the
 * directory service to import by that hash and reports the counts in the message panel. Export
 * asks the service for a document and redirects to its archive retrieval URL. Save first runs
 * three field validators, then sends the model values to the service as one string dictionary, and
 * keeps OriginalValidateCUFE in step so the next save can tell whether ValidateCUFE changed.
 */
#region

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

#endregion

namespace AlneDex.Mvc.Community.Directory.Controllers
{
    public class ImportExportController : AlneDex.Mvc.Community.Directory.Controllers.Generated.ImportExportControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // The base result is kept and returned unchanged; the required flags are set on Model
            // afterwards, so they apply to the view that result renders.
            ActionResult result = base.IndexInternal();
            // These flags mark the same three fields that ValidateDirectoryManagementForm checks
            // on save; each delegate always returns true.
            Model.ContributionBase.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.IPNotificationsEmail.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.YoungGroupAgeLimit.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            
            return result;
        }

        protected override ActionResult ImportInternal(FormCollection frmData)
        {
            // "flImportFile" must match the name of the upload input in the posted form; a missing
            // input or an empty file falls through to the selection warning.
            HttpPostedFileBase file = Request.Files["flImportFile"];
            if (file != null && file.ContentLength > 0)
            {
                // The name is lower-cased before the extension test, so "Data.XLSX" passes; the
                // test looks at the file name only.
                if (file.FileName.ToLower().EndsWith(".xlsx") || //Excel: 2007 and above
                    file.FileName.ToLower().EndsWith(".xls") || //Excel: 2003
                    file.FileName.ToLower().EndsWith(".ods")) //Open Office Spreadsheet
                {
                    try
                    {
                        using (DirectoryServiceClient serviceClient = new DirectoryServiceClient())
                        {
                            // The whole upload is buffered in memory, in an array sized by the
                            // declared ContentLength.
                            byte[] arr = new byte[file.ContentLength];

                            file.InputStream.Read(arr, 0, file.ContentLength);
                            ClientArchive archive = new ClientArchive();
                            // The archive keeps the bytes as a temp file under the current user
                            // and company codes and returns a hash; only that hash is sent to the
                            // service.
                            string hash = archive.StoreTempFileFromByteArr(file.FileName, arr, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                            ImportRequestMessage request = new ImportRequestMessage(UserContext.CurrentUserContext);
                            request.FileHash = hash;
                            ImportResponseMessage response = serviceClient.Import(request);

                            // The success sentence receives TotalImported and TotalNotImported as
                            // format arguments 0 and 1, for example 40 and 2.
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(CommunitySentences.DirectoryMessages.ImportExportImportSuccess.Value, response.TotalImported, response.TotalNotImported));
                        }
                    }
                    catch
                    {
                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.DirectoryMessages.ImportExportImportError.Value);
                        // The error message is added before rethrowing, so the exception still
                        // propagates and base.ImportInternal is not reached on failure.
                        throw;
                    }
                }
                else
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommunitySentences.DirectoryMessages.ImportExportImportInvalidFileType.Value);
                }
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommunitySentences.DirectoryMessages.ImportExportImportSelectionValidation.Value);
            }
            // Every path that does not throw ends here: success, wrong file type and no file
            // selected.
            return base.ImportInternal(frmData);
        }

        /// <summary>
        /// Executes the Export internal.
        /// </summary>
        /// <returns>Returns a redirect url result</returns>
        protected override ActionResult ExportInternal()
        {
            using (DirectoryServiceClient serviceClient = new DirectoryServiceClient())
            {
                ExportRequestMessage request = new ExportRequestMessage(UserContext.CurrentUserContext);
                ExportResponseMessage response = serviceClient.Export(request);
                // The DocumentID from the service is turned into an archive retrieval URL, and the
                // browser is redirected there to fetch the exported file.
                return new RedirectResult(ArchiveHelper.GetRetrieveFileURL(response.DocumentID));
            }
        }

        /// <summary>
        /// Saves Model data.
        /// </summary>
        /// <param name="frmData">Form data served by MVC.</param>
        /// <returns>Returns a action result.</returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // If any field fails, nothing is sent to the service and base.SaveInternal is not
            // called; the validation messages stay on the model fields for the view.
            if (!ValidateDirectoryManagementForm())
            {
                return new EmptyResult();
            }

            // Keys are the configuration names sent to the service, and Dictionary.Add throws on a
            // repeated key, so each name must appear once; non-string values are passed through
            // Convert.ToString.
            Dictionary<string, string> generalConfigurationsValuesDictionary = new Dictionary<string, string>();

            generalConfigurationsValuesDictionary.Add("TurnEvaluationsPublic", Convert.ToString(Model.TurnEvaluationsPublic.Value));
            generalConfigurationsValuesDictionary.Add("TurnAllNonCompliancesAvailable", Convert.ToString(Model.TurnAllNonCompliancesAvailable.Value));
            generalConfigurationsValuesDictionary.Add("IsBPINMandatory", Convert.ToString(Model.IsBPINMandatory.Value));
            generalConfigurationsValuesDictionary.Add("ValidateCUFE", Convert.ToString(Model.ValidateCUFE.Value));
            generalConfigurationsValuesDictionary.Add("InteroperabilityWithMinistryOfHealth", Convert.ToString(Model.InteroperabilityWithMinistryOfHealth.Value));
            generalConfigurationsValuesDictionary.Add("SocialSecurityValue", Convert.ToString(Model.SocialSecurityValue.Value));
            generalConfigurationsValuesDictionary.Add("ContributionBase", Convert.ToString(Model.ContributionBase.Value));
            generalConfigurationsValuesDictionary.Add("IPNotificationsEmail", Model.IPNotificationsEmail.Value);
            generalConfigurationsValuesDictionary.Add("InteroperabilityWithSPGR", Convert.ToString(Model.InteroperabilityWithSPGR.Value));
            generalConfigurationsValuesDictionary.Add("YoungGroupAgeLimit", Convert.ToString(Model.YoungGroupAgeLimit.Value));

            // Starting with an empty response means the variable is set before the call, but the
            // service can still return null, which the checks below handle.
            UpdateGeneralConfigurationsValuesResponseMessage response = new UpdateGeneralConfigurationsValuesResponseMessage();
            using (DirectoryServiceClient serviceProxy = new DirectoryServiceClient())
            {
                UpdateGeneralConfigurationsValuesRequestMessage requestMessage = new UpdateGeneralConfigurationsValuesRequestMessage(CurrentUserContext)
                {
                    GeneralConfigurationsValuesDictionary = generalConfigurationsValuesDictionary,
                    LogCUFEEventInPOT = Model.OriginalValidateCUFE.Value != Model.ValidateCUFE.Value
                };

                response = serviceProxy.UpdateGeneralConfigurationsValues(requestMessage);
            }

            if (response != null && response.OperationSuccess)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, CommunitySentences.DirectoryMessages.ConfigurationsSavedSuccessfully.Value);
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.DirectoryMessages.ConfigurationsSaveFail.Value);
            }

            //Save original value after successful database save to use on next save
            if (response != null && response.OperationSuccess)
            {
                // The baseline moves only on success, so after a failed save a retry still reports
                // the ValidateCUFE change.
                Model.OriginalValidateCUFE.Value = Model.ValidateCUFE.Value;
            }

            // The base result is discarded, and an empty result is returned whether or not the
            // service reported success.
            base.SaveInternal(frmData);

            return new EmptyResult();
        }

        /// <summary>
        /// Validates directory managment form
        /// </summary>
        /// <returns></returns>
        private bool ValidateDirectoryManagementForm()
        {
            // Every validator runs even after an earlier one fails, so each invalid field gets its
            // own message; the ternaries only carry a false forward.
            bool valid = ValidateContriutionsBase();
            valid = ValidateIpNotificationsEmail() ? valid : false;
            valid = ValidateYoungGroupAgeLimit() ? valid : false;
            return valid;
        }

        /// <summary>
        /// Validates youth group age limit filed.
        /// </summary>
        /// <returns>True if valid; otherwise, false.</returns>
        private bool ValidateYoungGroupAgeLimit()
        {
            // Only a null value is rejected; any number passes this check, including zero.
            if (Model.YoungGroupAgeLimit.Value == null)
            {
                Model.YoungGroupAgeLimit.AddValidationMessage(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = CommunitySentences.DirectoryMessages.YoungGroupAgeLimitRequired.Value
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates contributions base field.
        /// </summary>
        /// <returns>True if valid; otherwise, false.</returns>
        private bool ValidateContriutionsBase()
        {
            // Only a missing value fails; a value of zero passes.
            if (!Model.ContributionBase.Value.HasValue)
            {
                Model.ContributionBase.AddValidationMessage(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = CommunitySentences.DirectoryMessages.ContributionBaseCantBeEmpty.Value
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates IPN notifications email field.
        /// </summary>
        /// <returns>True if valid; otherwise, false.</returns>
        private bool ValidateIpNotificationsEmail()
        {
            // A null value gets the "can't be empty" message; any non-null value goes on to the
            // RegexExpressions.Email pattern.
            if (Model.IPNotificationsEmail.Value == null)
            {
                Model.IPNotificationsEmail.AddValidationMessage(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = CommunitySentences.DirectoryMessages.IPNotificationsEmailCantBeEmpty.Value
                });
                return false;
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(Model.IPNotificationsEmail.Value, RegexExpressions.Email))
            {
                Model.IPNotificationsEmail.AddValidationMessage(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = CommunitySentences.DirectoryMessages.IPNotificationsEmailInWrongFormat.Value
                });
                return false;
            }
            return true;
        }
    }
}
