/*
 * Prepares and refreshes the buyer dossier work area: after the base class fills the model,
 * amendment state labels are replaced with translated text, and two AJAX-style actions update the
 * model or re-render the widgets table. The selected request action stores the chosen request
 * identifier in the model, and the filter action reads it to query reply analyses, enriches each
 * row with a company commercial name and writes the widgets table HTML straight to the response.
 * Three span initializers for request list rows build the element through the base class and then
 * pass it, with its row, to SetCssClassIfProcedureRequestBaseStateCanceled.
 */
using TenderingServiceClient = AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerDossierWorkAreaController : BuyerDossierWorkAreaControllerGenerated
    {
        public const string EVENTS_WALL_DATA_KEY = "EventsWall";

        protected override void FillModel(InitBuyerDossierWorkAreaModelResponseMessage resp)
        {
            // The base fill runs first so the amendment nodes exist before their labels are
            // rewritten below.
            base.FillModel(resp);

            // Skipped when the list wrapper is null, holds no value or has no child nodes, so an
            // empty amendment list leaves the model untouched.
            if (Model.AmendmentsList?.HasValue == true && Model.AmendmentsList.Value.HasChildNodes)
            {
                foreach (GetAmendmentsByPPIQueryResultSetModelValueNode item in Model.AmendmentsList.Value.ChildNodes)
                {
                    // The translation key joins the current catalog name, the profile document
                    // name and the raw state, e.g. catalog "CAT", document "Offer", state "Open"
                    // gives "ProcedureProfile_CAT_Offer_State_Open". The raw state is the default
                    // text when no translation exists. This assumes CurrentPPI has a value
                    // whenever amendments are present.
                    item.Value.StateLabel.Value = new TranslatorValueWrapper()
                    {
                        ScreenCode = $"ProcedureProfile_{Model.CurrentPPI.Value.CatalogName.Value}_{item.Value.ProfileDocUniqueName.Value}_State_{item.Value.State.Value}",
                        ScopeCode = SentenceTypeDataContract.Client,
                        DefaultValue = new StringValueWrapper(item.Value.State.Value)
                    }.Value;
                }
            }
        }

        #region custom actions
        protected override ActionResult SelectedRequestChangedInternal()
        {
            // Only records the request identifier sent with the call; FilterReplyAnalysisByRequest
            // reads it later, so it must run before that action for the filter to apply.
            Model.SelectedRequestUniqueIdentifier.Value = SelectedRequestChangedRequestUniqueIdentifier;
            // No content goes back to the browser; the effect is only the updated model.
            return new EmptyResult();
        }

        protected override ActionResult FilterReplyAnalysisByRequestInternal()
        {
            // The row model is declared once and re-created on each loop pass, so every node added
            // to the list gets its own instance.
            ReplyAnalysisWidgetSearchResponseMessage response = null;
            ReplyAnalysisWidgetSearchQueryResultSetModel replyAnalysisQueryResultSetModel = null;

            // The client is disposed right after this single call. A blank or whitespace selection
            // is sent as null rather than as an empty string.
            using (TenderingServiceClient client = new TenderingServiceClient())
                response = client.ReplyAnalysisWidgetSearch(
                    new ReplyAnalysisWidgetSearchRequestMessage(UserContext.CurrentUserContext)
                    {
                        QueryParameters = new ReplyAnalysisWidgetSearchQueryParametersDataContract
                        {
                            BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,
                            RequestUniqueIdentifier = !string.IsNullOrWhiteSpace(Model.SelectedRequestUniqueIdentifier.Value) ? Model.SelectedRequestUniqueIdentifier.Value : null
                        }
                    });

            // The list is created if absent or emptied otherwise, before the response is examined,
            // so rows from an earlier filter never survive, even when the service returns nothing.
            if (Model.ReplyAnalysisList.Value == null)
                Model.ReplyAnalysisList.Value = new NodeBase<ReplyAnalysisWidgetSearchQueryResultSetModelValueNode>();
            else
                Model.ReplyAnalysisList.Value.ClearChildNodes();

            if (response != null && response.QueryResult != null && response.QueryResult.Count > 0)
            {
                // Collects one code per reply row, duplicates included, so that all commercial
                // names can be fetched in a single companies service call.
                StringListDataRecord originatorCompanyCodesStringListDataRecord = new StringListDataRecord();
                foreach (var item in response.QueryResult.Items)
                {
                    replyAnalysisQueryResultSetModel = new ReplyAnalysisWidgetSearchQueryResultSetModel();
                    replyAnalysisQueryResultSetModel.OriginatorPartyName.Value = item.OriginatorPartyName;
                    replyAnalysisQueryResultSetModel.OriginatorCompanyCode.Value = item.OriginatorCompanyCode;
                    replyAnalysisQueryResultSetModel.Name.Value = item.Name;
                    replyAnalysisQueryResultSetModel.UniqueIdentifier.Value = item.UniqueIdentifier;
                    // Reply states are translated in the Configuration scope with keys like
                    // "Marketplace.Tendering.ReplyAnalysisState.Draft" for state "Draft", and fall
                    // back to the raw state text.
                    replyAnalysisQueryResultSetModel.StateLabel.Value = new TranslatorValueWrapper()
                    {
                        ScreenCode = $"Marketplace.Tendering.ReplyAnalysisState.{item.State}",
                        ScopeCode = SentenceTypeDataContract.Configuration,
                        DefaultValue = new StringValueWrapper(item.State)
                    }.Value;
                    replyAnalysisQueryResultSetModel.StateIsCreating.Value = item.StateIsCreating;

                    originatorCompanyCodesStringListDataRecord.Add(item.OriginatorCompanyCode);

                    Model.ReplyAnalysisList.Value.AddChildNode(new ReplyAnalysisWidgetSearchQueryResultSetModelValueNode(replyAnalysisQueryResultSetModel));
                }

                // Reached only after at least one reply was mapped, so the companies service is
                // never called with an empty code list.
                if (originatorCompanyCodesStringListDataRecord != null && originatorCompanyCodesStringListDataRecord.Count > 0)
                {
                    using (CompaniesServiceClient companiesServiceClient = new CompaniesServiceClient())
                    {
                        CompanyGetCompaniesByCodesResponseMessage companyGetCompaniesByCodesResponseMessage = companiesServiceClient.CompanyGetCompaniesByCodes(
                            new CompanyGetCompaniesByCodesRequestMessage(UserContext.CurrentUserContext)
                            {
                                CompanyCodes = originatorCompanyCodesStringListDataRecord
                            });
                        if (companyGetCompaniesByCodesResponseMessage != null && companyGetCompaniesByCodesResponseMessage.QueryResult != null && companyGetCompaniesByCodesResponseMessage.QueryResult.Count > 0)
                        {
                            // Each row looks up its company by exact code match. Rows whose code
                            // is not returned keep CommercialName unset, and when one code appears
                            // on several rows, each of them gets the same name.
                            foreach (ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisItem in Model.ReplyAnalysisList.Value)
                            {
                                CompanyDataContract companyDataContract = companyGetCompaniesByCodesResponseMessage.QueryResult.Items.FirstOrDefault(obj => obj.Code == replyAnalysisItem.Value.OriginatorCompanyCode.Value);
                                if (companyDataContract != null)
                                    replyAnalysisItem.Value.CommercialName.Value = companyDataContract.CommercialName;
                            }
                        }
                    }
                }
            }

            // The widget elements are rebuilt from the updated model before rendering, so the
            // repeater reflects the new reply list.
            InitializeWidgetsFormTableWidgetsWidgetsElement();

            using (HtmlTextWriter hMLTextWriter = CreateHtmlTextWriter())
            {
                // The wrapper markup is written by hand around the repeater output, so the
                // fragment keeps the table id the page expects to replace.
                hMLTextWriter.Write("<table id='frmWidgetsForm_tblTableWidgets'> <tbody>");

                _frmWidgetsFormTblTableWidgetsRptWidgets.Render(hMLTextWriter);

                hMLTextWriter.Write("</tbody></table>");
            }

            // The HTML has already been written to the response through the writer, so an empty
            // result avoids sending a second body.
            return new EmptyResult();
        }
        #endregion

        #region ui actions
        /// <summary>
        /// ui action InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1UniqueIdentifierElement
        ///   Action:  InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1UniqueIdentifierElement
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1UniqueIdentifierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The span is built by the base implementation first, so it exists before the row's
            // state is used to style it.
            MVCViewSpan response = base.InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1UniqueIdentifierElement(parent, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
            SetCssClassIfProcedureRequestBaseStateCanceled(requestListItem, response);
            return response;
        }

        /// <summary>
        /// ui action InitializeLeftParenthesisGenElement
        ///   Action:  InitializeLeftParenthesisGenElement
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLeftParenthesisGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The same base-then-helper sequence is used here, so this span is styled the same way
            // as the identifier span.
            MVCViewSpan response = base.InitializeLeftParenthesisGenElement(parent, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
            SetCssClassIfProcedureRequestBaseStateCanceled(requestListItem, response);
            return response;
        }

        /// <summary>
        /// ui action InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1StateLabelElement
        ///   Action:  InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1StateLabelElement
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1StateLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The state label span follows the same pattern, so all three spans of a row are
            // treated the same way.
            MVCViewSpan response = base.InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1StateLabelElement(parent, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
            SetCssClassIfProcedureRequestBaseStateCanceled(requestListItem, response);
            return response;
        }
        #endregion
    }
}
