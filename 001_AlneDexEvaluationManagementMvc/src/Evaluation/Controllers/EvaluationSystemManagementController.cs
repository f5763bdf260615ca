/*
 * Customizes a generated search screen for evaluation systems by overriding the hooks that build
 * its query, breadcrumb, result grid, search widget and search button. Every search query carries
 * the caller's admin flag and language. An associated-market dropdown is built once from the
 * market reference service. It is placed in the search widget only when UserCanAssociateMarkets is
 * true; otherwise that widget slot and the grid's associated-markets column are dropped. The
 * widget hook copies the field's current value, so the dropdown must be initialized before it,
 * while the search button reads the field lazily through a lambda.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers {
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    public class EvaluationSystemManagementController : EvaluationSystemManagementControllerGenerated {
        /// <summary>
        /// Backing field for the associated-market dropdown, created by
        /// InitializeAssociatedMarketCodeElement and null until that runs; the search widget and
        /// search button both read it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selAssociatedMarketCode;

        /// <summary>
        /// Runs base filling first, then adds the caller's administrator mode and current language
        /// from the user context, so every search request carries both regardless of what the form
        /// submitted.
        /// </summary>
        protected override void FillQueryParameters(EvaluationSystemSearchQueryParametersDataContract queryPrms) {
            base.FillQueryParameters(queryPrms);
            queryPrms.InAdminMode = CurrentUserContext.InAnAdministratorMode;
            queryPrms.Language = CurrentUserContext.CurrentLanguage;
        }

        /// <summary>
        /// Replaces the breadcrumb entirely (base is not called): a plain translated label for this
        /// screen followed by a clickable link back to the work area; the finished breadcrumb is
        /// published to the view under ViewData key "breadcrumbKey".
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            this._breadcrumb = new MVCViewBreadCrumb(null);
            this._breadcrumb.Id = "breadcrumb";
            this._breadcrumb.Controller = this;
            this._breadcrumb._list = new List<MVCViewElement>();
            MVCViewLabel breadCrumbLabel = new MVCViewLabel(null);
            breadCrumbLabel.Controller = this;
            // Translated text for this screen's label, falling back to "Evaluation Management"
            // when no translation exists for the screen code.
            breadCrumbLabel.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.BreadCrumb",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Site,
                DefaultValue = new StringValueWrapper("Evaluation Management")
            };
            breadCrumbLabel.CssClass = "BreadCrumbLabel";
            this._breadcrumb._list.Add(breadCrumbLabel);
            MVCViewLink workAreaLink = new MVCViewLink(null);
            workAreaLink.Controller = this;
            workAreaLink.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                ScreenCode = "Marketplace.Common.WorkArea.BreadCrumb",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Site,
                DefaultValue = new StringValueWrapper("Work Area")
            };
            workAreaLink.CssClass = "BreadCrumbLink";
            this._breadcrumb._list.Add(workAreaLink);
            // Clicking the work-area link redirects to the Index action of the WorkArea controller
            // in the Common area under the Marketplace release.
            MVCViewElementRedirectToActionTrigger workAreaRedirect = new MVCViewElementRedirectToActionTrigger() {
                Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"
            };
            workAreaLink.OnClick.Add(workAreaRedirect);
            this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
            ViewData["breadcrumbKey"] = this._breadcrumb;
        }

        /// <summary>
        /// After the base builds the result grid, users who cannot associate markets get a grid
        /// without the associated-markets column: its header is removed and the row creator is
        /// replaced so each row builds only the six remaining cells, keeping cells aligned with
        /// headers.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            base.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
            if ((UserCanAssociateMarkets() == false)) {
                // Scans headers by exact Id; RemoveAt shifts later headers down by one while i
                // still advances.
                for (int i = 0; (i < this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Count); i++) {
                    if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[i].Id
                                == "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAssociatedMarketsCol")) {
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.RemoveAt(i);
                    }
                }
                // Invoked per result item with its row index; each cell gets an Id built from the
                // "grdResultListtd_" prefix and a HeaderId pointing at its header, and its content
                // comes from the generated per-column initializer for that item and index.
                MVCViewGridRowCreator<EvaluationSystemSearchQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<EvaluationSystemSearchQueryResultSetModelValueNode>((int rowIdxResultList, EvaluationSystemSearchQueryResultSetModelValueNode item) => {
                    MVCViewGridRow row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    row.Controller = this;
                    // Rows take the grid's visibility at creation time, so a hidden grid yields
                    // hidden rows.
                    row.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;

                    MVCViewGridColumn nameColumn = new MVCViewGridColumn(row, null);
                    nameColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                    nameColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    // Cell widths are 30, 20, 20, 20, 1 and 1 percent, totalling 92%; the two 1%
                    // cells hold only the edit and view links.
                    nameColumn.Width = new System.Web.UI.WebControls.Unit("30%");
                    row.Columns.Add(nameColumn);
                    MVCViewSpan nameSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultTemplateNameElement(nameColumn, item, rowIdxResultList);
                    nameColumn.Elements.Add(nameSpan);

                    MVCViewGridColumn descriptionColumn = new MVCViewGridColumn(row, null);
                    descriptionColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol";
                    descriptionColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol";
                    descriptionColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    row.Columns.Add(descriptionColumn);
                    MVCViewSpan descriptionSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(descriptionColumn, item, rowIdxResultList);
                    descriptionColumn.Elements.Add(descriptionSpan);

                    MVCViewGridColumn typeColumn = new MVCViewGridColumn(row, null);
                    typeColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol";
                    typeColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
                    typeColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    row.Columns.Add(typeColumn);
                    MVCViewSpan typeSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTemplateSharingTypeElement(typeColumn, item, rowIdxResultList);
                    typeColumn.Elements.Add(typeSpan);

                    MVCViewGridColumn activationStateColumn = new MVCViewGridColumn(row, null);
                    activationStateColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thActivationStateCol";
                    activationStateColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thActivationStateCol";
                    activationStateColumn.Width = new System.Web.UI.WebControls.Unit("20%");
                    row.Columns.Add(activationStateColumn);
                    MVCViewSpan activationStateSpan = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(activationStateColumn, item, rowIdxResultList);
                    activationStateColumn.Elements.Add(activationStateSpan);

                    MVCViewGridColumn editColumn = new MVCViewGridColumn(row, null);
                    editColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    editColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    editColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                    row.Columns.Add(editColumn);
                    MVCViewLink editLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(editColumn, item, rowIdxResultList);
                    editColumn.Elements.Add(editLink);

                    MVCViewGridColumn viewColumn = new MVCViewGridColumn(row, null);
                    viewColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
                    viewColumn.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
                    viewColumn.Width = new System.Web.UI.WebControls.Unit("1%");
                    row.Columns.Add(viewColumn);
                    MVCViewLink viewLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(viewColumn, item, rowIdxResultList);
                    viewColumn.Elements.Add(viewLink);
                    return row;
                });
                // Binds the custom row creator to Model.MatchingResult, so one row is produced per
                // value node in the matching results.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EvaluationSystemSearchQueryResultSetModelValueNode, EvaluationSystemSearchQueryResultSetModel>(base.Model.MatchingResult, rowCreator);
            }
        }

        /// <summary>
        /// Builds the dropdown only on the first call; the null check keeps later calls from
        /// re-adding options or calling the reference service again for this controller instance.
        /// </summary>
        public override void InitializeAssociatedMarketCodeElement() {
            if ((this._selAssociatedMarketCode == null)) {
                this._selAssociatedMarketCode = new MVCViewSelect(null);
                this._selAssociatedMarketCode.Controller = this;
                this._selAssociatedMarketCode.Id = "txtAssociatedMarketCode";
                this._selAssociatedMarketCode.Name = "txtAssociatedMarketCode";
                // The value node is supplied as a lambda, so it reads the search criteria when the
                // element asks for it rather than when it is built.
                this._selAssociatedMarketCode.ValueNode = () => { return base.Model.SearchCriteria.Value.AssociatedMarketCode; };
                this._selAssociatedMarketCode.HelpText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                    ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.txtAssociatedMarketCode", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UITags
                };
                this._selAssociatedMarketCode.Title = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                    ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemManagement.txtAssociatedMarketCode", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Validation
                };
                this._selAssociatedMarketCode.LoadMSDropdownScript = false;
                this._selAssociatedMarketCode.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
                this._selAssociatedMarketCode.Options = new MVCViewElementCollection<MVCViewOption>();
                // The first option is a translated "select" prompt with an empty value, standing
                // for no market chosen.
                this._selAssociatedMarketCode.Options.Add(new MVCViewOption(null) {
                    Text = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(
                                "Global.MvcResources.SelectDefaultOptionText", Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.PopUp)),
                    Value = new StringValueWrapper("")
                });
                // Requests every market with the current user context; the service client is
                // disposed by the using block as soon as the call returns.
                AlneDex.Services.Marketplace.Contracts.References.MarketRefGetAllRequestMessage tmpAllGetRequest = new AlneDex.Services.Marketplace.Contracts.References.MarketRefGetAllRequestMessage(CurrentUserContext);
                AlneDex.Services.Marketplace.Contracts.References.MarketRefGetAllResponseMessage tmpGetAllResponse = new AlneDex.Services.Marketplace.Contracts.References.MarketRefGetAllResponseMessage();
                using (AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient refServiceClient = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient()) {
                    tmpGetAllResponse = refServiceClient.MarketRefGetAll(tmpAllGetRequest);
                }
                // When the response or its QueryResult is null, the dropdown keeps only the
                // default option.
                if (((tmpGetAllResponse != null)
                            && (tmpGetAllResponse.QueryResult != null))) {
                    foreach (AlneDex.Services.Marketplace.Contracts.References.MarketRefDataContract item in tmpGetAllResponse.QueryResult.Items) {
                        // Each market shows its Name and submits its MarketCode; it is marked
                        // Selected only when the criteria has a value equal to that code, so a
                        // code chosen earlier stays selected when the screen is rebuilt.
                        this._selAssociatedMarketCode.Options.Add(new MVCViewOption(null) {
                            Text = new StringValueWrapper(item.Name), Value = new StringValueWrapper(item.MarketCode), Selected = ((base.Model.SearchCriteria.Value.AssociatedMarketCode.HasValue
                                        && (base.Model.SearchCriteria.Value.AssociatedMarketCode.Value == item.MarketCode)))
                        });
                    }
                }
                // Ties a node identifier to the criteria's associated-market node under the same
                // name as the select, so that node is identified as "txtAssociatedMarketCode"; its
                // label falls back to "Associated Markets".
                INodeIdentifier associatedMarketCodeId = null;
                associatedMarketCodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AssociatedMarketCode);
                associatedMarketCodeId.Name = "txtAssociatedMarketCode";
                Model.SearchCriteria.Value.AssociatedMarketCode.NodeId = associatedMarketCodeId;
                associatedMarketCodeId.Label = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                    ScreenCode = "EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.txtAssociatedMarketCode",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Site,
                    DefaultValue = new StringValueWrapper("Associated Markets")
                };
                MVCViewLabel selAssociatedMarketCodeLabel = new MVCViewLabel(null);
                selAssociatedMarketCodeLabel.Id = "AssociatedMarketCodeLabel";
                selAssociatedMarketCodeLabel.Controller = this;
                // Reuses the node identifier's label object, so the visible label and the node
                // identifier show the same translated text.
                selAssociatedMarketCodeLabel.Text = associatedMarketCodeId.Label;
                this._selAssociatedMarketCode.AssociatedLabel = selAssociatedMarketCodeLabel;
                // Published to the view under the same key as the select's Id and Name.
                ViewData["txtAssociatedMarketCode"] = _selAssociatedMarketCode;
            }
        }

        /// <summary>
        /// True when the session's associate-markets feature flag is active, or when the user is in
        /// administrator mode regardless of that flag.
        /// </summary>
        private bool UserCanAssociateMarkets() {
            return (CurrentUserContext.SessionResourceProvider.AssociateMarketsToEvaluationSystemsIsActive || CurrentUserContext.InAnAdministratorMode);
        }

        /// <summary>
        /// After the base builds the search widget, the first null entry in BottomSectionFields is
        /// the slot for the associated-market dropdown: it is filled with _selAssociatedMarketCode
        /// when the user may associate markets, otherwise the slot is removed. The method returns
        /// at the first null, so later nulls are untouched, and if none exists nothing changes.
        /// </summary>
        public override void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            base.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            for (int i = 0; (i < _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Count); i++) {
                if ((null == this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields[i])) {
                    if (UserCanAssociateMarkets()) {
                        // Copies the field's current value into the slot; if
                        // InitializeAssociatedMarketCodeElement has not run yet, null is stored.
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields[i] = _selAssociatedMarketCode;
                        return;
                    }
                    else {
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.RemoveAt(i);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the "associatedMarketCode" argument of the search button's first OnClick
        /// trigger so it is taken from the dropdown's form value, URI-encoded; the cast assumes
        /// that first trigger is a call-action trigger.
        /// </summary>
        public override void InitializeSearchButtonElement() {
            base.InitializeSearchButtonElement();
            MVCViewElementCallActionTrigger tmpSearch = ((MVCViewElementCallActionTrigger)(this._btnSearchButton.OnClick[0]));
            // Every argument named "associatedMarketCode" is replaced; this happens whether or not
            // the user can associate markets.
            for (int i = 0; (i < tmpSearch.Arguments.Count); i++) {
                if ((tmpSearch.Arguments[i].Name == "associatedMarketCode")) {
                    tmpSearch.Arguments[i] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                        Name = "associatedMarketCode", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                            Element = () => { return _selAssociatedMarketCode; }, AddEncodeUri = true
                        }
                    };
                }
            }
        }
    }
}
