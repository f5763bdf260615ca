/*
 * Extends the generated user-management controller with a lookup of the company a user is member
 * in (popup selection and autocomplete), a search date adjustment, Excel import of users with
 * error reporting, template export and conditional hiding of the delete link. The public actions
 * call private helpers that query the companies or users service and replace or update this.Model.
 * They then initialize a view element and render it straight into an HtmlTextWriter, which is why
 * they return EmptyResult. Messages shown to the user are collected in this.Messages, and the
 * import branches clear and refill that collection depending on the service response.
 */
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.Archive.Client;
    using AlneDex.CertificateValidator.Client;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Users.Controllers.Generated;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.ResourceConfiguration;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core;

    public partial class UserManagementController : AlneDex.Mvc.Community.Users.Controllers.Generated.UserManagementControllerGenerated
    {

        #region protected virtual methods

        /// <summary>
        /// Runs the base fill first and only then applies the delete-link rule, so the enabled and
        /// visible settings made in DisableDeleteLink are the last ones applied in this method.
        /// </summary>
        protected override void FillModel(InitUserManagementModelResponseMessage resp)
        {
            base.FillModel(resp);

            DisableDeleteLink();
        }

        #endregion protected virtual methods

        #region events

        /// <summary>
        /// Resolves a company code to its name through the companies service. A null or empty code
        /// returns at once and leaves the current Model untouched.
        /// </summary>
        private void MemberInUpdateModel(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
            {
                GetCompanyByCodeRequestMessage getCompanyByCodeRequestMessage = new GetCompanyByCodeRequestMessage(this.CurrentUserContext);
                getCompanyByCodeRequestMessage.Code = value;

                GetCompanyByCodeResponseMessage response = serviceClient.GetCompanyByCode(getCompanyByCodeRequestMessage);

                // The whole Model is replaced by a fresh Index/Default model, so earlier model
                // state is dropped. Only the member-in search criterion and its display text are
                // set, both to the company name rather than the code.
                this.Model = new UserManagementModel(UserManagementInitActionEnum.Index, UserManagementPerspectiveEnum.Default);
                this.Model.SearchCriteria.Value = new UserSearchAllUsersQueryParametersModel();
                this.Model.SearchCriteria.Value.MemberIn.Value = response.QueryResult.Name;
                this.Model.MemberInText.Value = response.QueryResult.Name;
            }

        }


        /// <summary>
        /// Builds the autocomplete suggestion list from a company quick search. A null or empty
        /// input returns early and the Model keeps its previous datasource.
        /// </summary>
        private void MemberInUpdateAutoCompleteDatasource(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            using (CompaniesServiceClient serviceClient = new CompaniesServiceClient())
            {
                CompanySearchQueryRequestMessage companySearchQueryRequestMessage = new CompanySearchQueryRequestMessage(this.CurrentUserContext);
                companySearchQueryRequestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryQueryParametersDataContract();
                // The input is wrapped in percent signs on both sides, for example "acm" becomes
                // "%acm%", so the pattern is not anchored at the start or end of the name.
                companySearchQueryRequestMessage.QueryParameters.QuickSearch = "%" + value + "%";

                CompanySearchQueryResponseMessage response = serviceClient.CompanySearchQuery(companySearchQueryRequestMessage);

                // Converts the service result set into a model node tree with no parent node, so
                // it can be enumerated as model value nodes.
                NodeBase<CompanySearchQueryQueryResultSetModelValueNode> companyNameResultSet =
                    CompaniesModelsAdapter.Transform(null, response.QueryResult);

                List<KeyValuePairModelValueNode> computedValue = new List<KeyValuePairModelValueNode>();

                KeyValuePairModelValueNode tempData;
                // Each found company becomes one suggestion whose key and value are both the
                // company name. Picking a suggestion therefore yields a name, not a company code.
                foreach (CompanySearchQueryQueryResultSetModelValueNode at in companyNameResultSet)
                {
                    tempData = new KeyValuePairModelValueNode();
                    tempData.Value = new KeyValuePairModel();
                    tempData.Value.Key.Value = at.Value.Name.Value;
                    tempData.Value.Value.Value = at.Value.Name.Value;

                    computedValue.Add(tempData);
                }

                // As in MemberInUpdateModel, the Model is rebuilt from scratch. SearchCriteria
                // gets an empty parameters object so the element can be initialized without a null
                // criteria value.
                this.Model = new UserManagementModel(UserManagementInitActionEnum.Index, UserManagementPerspectiveEnum.Default);
                this.Model.MemberInAutoCompleteDatasource.Value = new NodeBase<KeyValuePairModelValueNode>();
                this.Model.MemberInAutoCompleteDatasource.Value.AddRange(computedValue);
                this.Model.SearchCriteria.Value = new UserSearchAllUsersQueryParametersModel();
            }
        }


        /// <summary>
        /// Make a selection from the lookup popup
        /// </summary>
        /// <param name="popupModelKey">Lookup popup identifier in Model</param>
        /// <returns>Empty result</returns>
        public ActionResult MemberInSingleSelected(string popupModelKey)
        {

            // The popup's model is looked up by its key. If it is missing or nothing was selected,
            // nothing is rendered, but an EmptyResult is still returned.
            CompanySearchViewModel popupModel = GetModelInstance<CompanySearchViewModel>(popupModelKey);
            if (popupModel != null && popupModel.SelectedItem.HasValue)
            {
                this.MemberInUpdateModel(popupModel.SelectedItem.Value);
                using (HtmlTextWriter output = this.CreateHtmlTextWriter())
                {
                    // The lookup element is initialized only after the Model has been replaced, so
                    // it is built from the new member-in values. Its HTML goes straight into the
                    // writer.
                    this.InitializeMemberInElement();
                    this._lkpMemberIn.Render(output);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Get automatic completition list
        /// </summary>
        /// <param name="inputString">Userinput</param>
        /// <returns>Empty result</returns>
        public ActionResult MemberInAutoCompleteAction(string inputString)
        {
            // With empty input the helper leaves the Model unchanged. Only the AutoComplete part
            // of the lookup element is rendered, not the whole lookup.
            this.MemberInUpdateAutoCompleteDatasource(inputString);
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                this.InitializeMemberInElement();
                this._lkpMemberIn.AutoComplete.Render(output);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// After the base copies the search values, a given upper creation-date bound is moved one
        /// day later. When the date is given as midnight, this widens the range to take in the
        /// selected end day. A null parameters object or a null CreateDateTo is passed through
        /// unchanged.
        /// </summary>
        protected override void FillQueryParameters(AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);
            if (queryPrms != null)
            {
                if (queryPrms.CreateDateTo != null)
                {
                    queryPrms.CreateDateTo = queryPrms.CreateDateTo.Value.AddDays(1);
                }
            }
        }

        /// <summary>
        /// Takes the first document from whichever uploader model the import popup holds and reads
        /// its extension. Only an xls or xlsx file is sent to the users service for import. First()
        /// requires the uploader to hold at least one document.
        /// </summary>
        protected override ActionResult ImportInternal()
        {
            string extensionExcel = "";
            MVCInstanceModelBase instance = GetModelInstance<MVCInstanceModelBase>(ImportpopupModelKey);
            DocumentModel documentModel = new DocumentModel();

            // If the popup model is neither uploader type, extensionExcel stays empty and the
            // method falls through to the unsupported-format message.
            if (instance is DocumentUploaderModel)
            {
                DocumentUploaderModel docModel = (DocumentUploaderModel)instance;
                documentModel = docModel.DocumentList.Value.Select(item => item.Value).First();
                // The extension is normalized without its dot and in lower case, for example
                // "Users.XLSX" gives ".XLSX" and then "xlsx". The first uploader type reads it
                // from the file path, the alternate type from the document name.
                extensionExcel = (Path.GetExtension(docModel.SingleFilePath.Value) ?? string.Empty).TrimStart('.').ToLowerInvariant();
            }
            else if (instance is DocumentAlternateUploadModel)
            {
                DocumentAlternateUploadModel docAlternativeModel = (DocumentAlternateUploadModel)instance;
                documentModel = docAlternativeModel.Documents.Value.Select(item => item.Value).First();
                extensionExcel = (Path.GetExtension(documentModel.Name.Value) ?? string.Empty).TrimStart('.').ToLowerInvariant();
            }

            if (extensionExcel.ToLower() == "xls" || extensionExcel.ToLower() == "xlsx")
            {
                // This loading warning is temporary. Every branch that handles the import response
                // clears Messages before adding its own text.
                this.Messages
                                .Add(new MVCViewMessage()
                                {
                                    Text = CommunitySentences.UsersMessages.UsersLoadImportExcel.Value,
                                    MessageType = MessageType.Warning

                                });


                bool isDocumentAvailable = true;
                MessageType messageType = MessageType.Info;
                string message = null;
                // Polls document availability up to 10 times with a one-second pause between
                // failed checks, so the wait before importing is at most about ten seconds plus
                // the call time. After the loop the import request is sent in either case.
                for (int i = 0; i < 10; i++)
                {
                    isDocumentAvailable = DocHelper.DocumentAvailableWithMessage(documentModel.Id.Value , null, out messageType, out message);
                    if (isDocumentAvailable)
                    {
                        break;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                }

                ImportUsersResponseMessage response;
                using (UsersServiceClient serviceClient = new UsersServiceClient())
                {
                    // The request carries the archive file id, storage location and name of the
                    // uploaded document, which the service uses to locate the file.
                    ImportUsersRequestMessage request = new ImportUsersRequestMessage(UserContext.CurrentUserContext);
                    request.UploadedFileId = documentModel.FileId.Value;
                    request.UploadedFileLocation = documentModel.KeyLocation.Value;
                    request.UploadedFileName = documentModel.Name.Value;

                    response = serviceClient.ImportUsers(request);
                }

                // Row-level import errors take priority over a single IdError code. Only when no
                // error list comes back is IdError looked at, and only then the success path.
                if (response.ImportErrors != null && response.ImportErrors.Count > 0)
                {
                    this.Messages.Clear();
                    this.Messages
                                    .Add(new MVCViewMessage()
                                    {
                                        Text = CommunitySentences.UsersMessages.ErrorDuringImportExcel.Value,
                                        MessageType = MessageType.Warning
                                    });


                    this.Model.ErrorsImportAttr.Value = new NodeBase<ErrorsImportModelValueNode>();

                    ErrorsImportModelValueNode tempData;
                    // Only errors with a non-empty ErrorValue are kept. Each one is inserted at
                    // index 0, so the list ends up reversed: service errors A, B, C are stored as
                    // C, B, A.
                    foreach (ErrorsImportDataContract dc in response.ImportErrors.Items)
                    {
                        tempData = new ErrorsImportModelValueNode();
                        tempData.Value = new ErrorsImportModel();
                        tempData.Value.IdError.Value = dc.IdError;
                        tempData.Value.ErrorValue.Value = dc.ErrorValue;
                        
                        if (!string.IsNullOrEmpty(dc.ErrorValue))
                        {
                            this.Model.ErrorsImportAttr.Value.InsertChildNode(0, tempData);
                        }
                    }

                    // Writes a script that opens the error report dialog. The ActionResult it
                    // returns is not used here; its effect comes only through the writer.
                    this.DisplayErrorsOnImport();
                }
                else if (response.IdError != null)
                {
                    this.Messages.Clear();
                    // Each known error code gets its own warning. An unrecognized code leaves
                    // Messages empty, because the collection was just cleared.
                    switch (response.IdError)
                    {
                        case IdErrorDataContract.UsersImportExcelFileIsEmpty:
                            this.Messages
                                .Add(new MVCViewMessage()
                                {
                                    Text = CommunitySentences.UsersMessages.UsersImportExcelFileIsEmpty.Value,
                                    MessageType = MessageType.Warning
                                });
                            break;
                        case IdErrorDataContract.UsersImportError:
                            this.Messages
                                .Add(new MVCViewMessage()
                                {
                                    Text = CommunitySentences.UsersMessages.UsersImportError.Value,
                                    MessageType = MessageType.Warning
                                });
                            break;
                        case IdErrorDataContract.UsersImportExcelTemplateMismatch:
                            this.Messages
                                .Add(new MVCViewMessage()
                                {
                                    Text = CommunitySentences.UsersMessages.UsersImportExcelTemplateMismatch.Value,
                                    MessageType = MessageType.Warning
                                });
                            break;
                        default:
                            break;
                    }
                }

                else
                {
                    this.Messages.Clear();
                    // The success sentence is used as a format string, with the number of
                    // successfully imported lines inserted into it. The grid title element is then
                    // rebuilt and the search is reset.
                    this.AddMessageToPanel(MessageType.Info, string.Format(CommunitySentences.UsersMessages.UserImportExcelSuccessfully.Value, response.LinesSucesso));

                    this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();

                    this.ResetSearchAjaxInternal();
                }
            }
            else
            {
                // Any extension other than xls or xlsx, including an empty one, only adds this
                // warning. No import request is sent.
                this.Messages
                                .Add(new MVCViewMessage()
                                {
                                    Text = CommunitySentences.UsersMessages.FormatFileIsSupported.Value,
                                    MessageType = MessageType.Warning
                                });

            }
            return new EmptyResult();
        }

        /// <summary>
        /// Renders a trigger that opens the Index action of ErrorsImportView in the Common area as
        /// an 800 by 600 modal iframe, closable by Esc or the close control. This model's key is
        /// passed as the ParentModelKey argument. Because WrapWithScriptTags is set, the output is
        /// a script block.
        /// </summary>
        public ActionResult DisplayErrorsOnImport()
        {
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                MVCViewArgumentCollection callElementPrms = new MVCViewArgumentCollection();
                callElementPrms.Add(new MVCViewArgument()
                {
                    Name = "ParentModelKey",
                    Value = this.Model.ModelKey
                });

                new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ControllerName = "ErrorsImportView",
                    AreaName = "Common",
                    ActionName = "Index",
                    DialogWidth = 800,
                    DialogHeight = 600,
                    ModalClose = true,
                    EscClose = true,
                    ModalDialogId = "DisplayErrorsOnImport",
                    IframeScrollBar = true,
                    Title = TranslatorManager.GetSentenceValue("CommonLibrary.Common.CommonMessages.ValidationErrorsReport", SentenceTypeDataContract.Other),
                    ShowTitle = true,
                    WrapWithScriptTags = true,
                    Arguments = callElementPrms
                }.Render(null, output);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Asks the users service to build the export. A null or empty error list counts as
        /// success: an info message is added and a redirect to the archive retrieval URL of the
        /// exported document is written. Otherwise only an error message is added. Both message
        /// texts are fixed English strings rather than translated sentences.
        /// </summary>
        public ActionResult ExportTemplates()
        {
            CustomListDataContract<string> errorList;

            using (UsersServiceClient serviceClient = new UsersServiceClient())
            {
                ExportExcelUsersRequestMessage request = new ExportExcelUsersRequestMessage(CurrentUserContext);

                ExportExcelUsersResponseMessage response = serviceClient.ExportExcelUsers(request);
                errorList = response.ErrorList;

                if (errorList == null || errorList.Count == 0)
                {
                    this.Messages.Add(new MVCViewMessage()
                    {
                        Text = "Item successfully exported!",
                        MessageType = MessageType.Info
                    });

                    using (HtmlTextWriter output = this.CreateHtmlTextWriter())
                    {
                        this.WriteRedirectToUrl(output, ArchiveHelper.GetRetrieveFileURL(response.ExportedDocId), true, false, false);
                    }
                }
                else
                {
                    this.Messages.Add(new MVCViewMessage()
                    {
                        Text = "Errors during exporting",
                        MessageType = MessageType.Error
                    });
                }
            }
            return new EmptyResult();
        }

        #endregion events

        #region private methods

        /// <summary>
        /// Reads the cached platform resources for the current company code. When that list
        /// contains the resource name "FenlalioService_Colombia", the delete link is initialized,
        /// disabled and hidden. A null or empty resource list leaves the link as it is.
        /// </summary>
        private void DisableDeleteLink()
        {
            bool defaultLanguageMissing = false;
            string companyCode = this.CurrentUserContext.CurrentCompanyCode;
            CompanySessionResourceProvider resourceProvider = CompanySessionResourceCacheManager.Instance.Get(companyCode);
            if (resourceProvider.CompanyPlatformResources != null && resourceProvider.CompanyPlatformResources.Count > 0 && resourceProvider.CompanyPlatformResources.Contains("FenlalioService_Colombia"))
                defaultLanguageMissing = true;

            if (defaultLanguageMissing)
            {
                this.InitializeDeleteBoxLinkElement();
                this._lnkDeleteBoxLink.IsEnabled = false;
                this._lnkDeleteBoxLink.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        #endregion private methods

    }
}
