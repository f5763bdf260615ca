/*
 * After the generated base fills the procedure edit model, this override enriches it in two steps,
 * both working on whatever the base left in Model. First, when the current dossier carries
 * internal document ids, it fetches those documents from the documents service in one request and
 * swaps the matching entries in the model's document list for freshly transformed models. Second,
 * it reads the current company's default values by company code and builds the language options:
 * from the dossier's own languages when it has any, otherwise by seeding the dossier with the
 * company's default language.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.Companies;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Translator.Services.Contracts;

#pragma warning restore CS1591, CS1572, CS1573

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region protected override methods 

        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();
            // All three levels must be non-null; if any is null the document refresh is skipped
            // entirely, but the language step below still runs.
            if (Model.CurrentDossier.Value != null && Model.CurrentDossier.Value.InternalDocsIds != null &&
                Model.CurrentDossier.Value.InternalDocsIds.Value != null)
            {
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    // Each id node is unwrapped into a plain long so that all documents are
                    // requested in a single service call rather than one call per id.
                    CustomList<long> docIds = new CustomList<long>();
                    foreach (var docId in Model.CurrentDossier.Value.InternalDocsIds.Value)
                    {
                        docIds.Add(docId.Value.Value);
                    }

                    GetDocumentsByIdRequestMessage requestMessage =
                        new GetDocumentsByIdRequestMessage(CurrentUserContext);
                    requestMessage.IdList = new EntityIdListDataRecord(docIds);
                    GetDocumentsByIdResponseMessage
                        responseMessage = client.GetDocumentsById(requestMessage);
                    foreach (DocumentDataContract document in responseMessage.QueryResult.Items)
                    {
                        DocumentModel documentModel = DocumentsModelsAdapter.Transform(null, document);
                        // The list is scanned for the node with the same id. For example, with
                        // list ids 5, 7 and 9 and a response holding document 7, only the second
                        // node is replaced. Nodes without an id never match, and returned
                        // documents with no matching node are dropped.
                        foreach (DocumentModelValueNode node in Model.DocumentsList.Value.ChildNodes)
                        {
                            if (node.Value.Id.HasValue && node.Value.Id.Value == documentModel.Id.Value.Value)
                            {
                                node.Value = documentModel;
                                // Stops at the first match, so if the list held the same id twice
                                // only the first node would be updated.
                                break;
                            }
                        }
                    }
                }
            }


            #region Languages
            string defLangCode;
            // The default language (and currency) come from the company identified by
            // CurrentUserContext.CurrentCompanyCode.
            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient companiesClient = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                GetCompanyDefaultValuesByCodeRequestMessage request =
                    new GetCompanyDefaultValuesByCodeRequestMessage(CurrentUserContext);
                GetCompanyDefaultValuesByCodeResponseMessage response = new GetCompanyDefaultValuesByCodeResponseMessage();
                request.QueryParameters = new GetCompanyDefaultValuesByCodeQueryParametersDataContract();
                request.QueryParameters.Code = CurrentUserContext.CurrentCompanyCode;
                response = companiesClient.GetCompanyDefaultValuesByCodeGateway(request);
                    // FirstOrDefault gives null when no company matches the code, and the
                    // defaults then stay null.
                    var company = response.QueryResult.FirstOrDefault();
                defLangCode = company != null ? company.DefaultLanguageCode : null;
                var defCurrencyCode = company != null ? company.DefaultCurrencyCode : null;
            }

            // Like the document block above, this checks CurrentDossier.Value for null first.
            if (Model.CurrentDossier.Value != null && Model.CurrentDossier.Value.Languages.HasValue &&
                Model.CurrentDossier.Value.Languages.Value.ChildNodesCount > 0)
            {
                // Options are created only when absent, so any options already in the model are
                // kept and the dossier languages are appended to them.
                if (!Model.LanguageOptions.HasValue)
                {
                    Model.LanguageOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
                }

                foreach (var language in Model.CurrentDossier.Value.Languages.Value.ChildNodes)
                {
                    // Each dossier language is resolved through the reference cache by its
                    // localization code; the option key is the language Code and the value its
                    // HtmlCode.
                    var currLanguage = LanguageRefDataCache.Instance.Get(language.Value.LocalizationCode.Value);
                    KeyValuePairModelValueNode keyPair = new KeyValuePairModelValueNode();
                    keyPair.Value = new KeyValuePairModel();
                    keyPair.Value.Key.Value = currLanguage.Code.Value;
                    keyPair.Value.Value.Value = currLanguage.HtmlCode.Value;

                    // Keys already present are skipped, so dossier languages en, de, en yield the
                    // two options en and de, in first-seen order.
                    if (Model.LanguageOptions.Value.ChildNodesCount == 0 ||
                        (Model.LanguageOptions.Value.ChildNodesCount > 0 &&
                         !Model.LanguageOptions.Value.ChildNodes.Any(item =>
                             item.Value.Key.Value.Equals(keyPair.Value.Key.Value))))
                    {
                    Model.LanguageOptions.Value.AddChildNode(keyPair);
                    }
                }
            }
            else if (defLangCode != null && Model.CurrentDossier.Value != null)
            {
                var defLang = LanguageRefDataCache.Instance.Get(defLangCode);
                // If the cache has no entry for the default code, neither the dossier nor the
                // options change.
                if (defLang != null)
                {
                    var lang = new DossierLanguageModelValueNode();
                    lang.Value = new DossierLanguageModel();
                    lang.Value.LocalizationCode.Value = defLang.Code.Value;
                    lang.Value.LocalizationNorm.Value = defLang.Norm.Value;
                    lang.Value.LocalizationVersion.Value = defLang.Version.Value;
                    // A dossier whose Languages node is missing gets a new one, so the default
                    // language always has a list to join.
                    if (!Model.CurrentDossier.Value.Languages.HasValue)
                    {
                        Model.CurrentDossier.Value.Languages.Value = new NodeBase<DossierLanguageModelValueNode>();
                    }

                    Model.CurrentDossier.Value.Languages.Value.AddChildNode(lang);
                    KeyValuePairModelValueNode keyPair = new KeyValuePairModelValueNode();
                    keyPair.Value = new KeyValuePairModel();
                    keyPair.Value.Key.Value = defLang.Code.Value;
                    keyPair.Value.Value.Value = defLang.HtmlCode.Value;
                    // Unlike the branch above, the options are replaced outright: any options set
                    // earlier are discarded and only the default language remains.
                    Model.LanguageOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
                    Model.LanguageOptions.Value.AddChildNode(keyPair);
                    
                }
            }
            #endregion
        }

        #endregion
    }

}
