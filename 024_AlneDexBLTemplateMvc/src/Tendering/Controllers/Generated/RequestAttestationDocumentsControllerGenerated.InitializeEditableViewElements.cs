/*
 * Builds the grid of administrative document templates for the request-attestation-documents
 * screen and registers it with the controller so it can be rendered. The single method creates the
 * grid once, adds eight header columns, and installs a per-row lambda that builds eight matching
 * cells for each item of the model's template list. Visibility of several columns is held in
 * delegates that read the model each time they are evaluated, so those columns follow the current
 * perspective and request flags. Sortable headers carry AJAX buttons that call one order-by action
 * and name the column to sort, while the arrow style on those buttons is fixed from the model's
 * sort order when the grid is built.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.MvcLib.ViewElements.Elements;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAttestationDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
        #region InitializeEditableViewElements

        /// <summary>
        /// Builds the template grid into its backing field and registers it; being virtual, a
        /// derived controller can replace the whole construction.
        /// </summary>
        public virtual void InitializeAdministrativeDocumentTemplateGridElement()
        {
            // Lazy, one-time construction: once the field is set, later calls do nothing, so
            // values read from the model during construction (such as the sort order below) stay
            // as they were at the first call until the field is cleared.
            if (_grdAdministrativeDocumentTemplateGrid == null)
            {

                // One empty wrapper instance is shared as both help text and title, so the grid
                // starts with neither.
                StringValueWrapper initialValue = new StringValueWrapper("");
                // The constructor receives a dotted key string while Id below is the short element
                // id; the key is used as given and is not the id.
                _grdAdministrativeDocumentTemplateGrid = new MVCViewGrid("BusinessLine.Tendering.RequestAttestationDocuments.grdAdministrativeDocumentTemplateGrid");
                _grdAdministrativeDocumentTemplateGrid.Controller = this;
                _grdAdministrativeDocumentTemplateGrid.Id = "grdAdministrativeDocumentTemplateGrid";
                // The lambda re-reads Model.AdministrativeDocumentTemplateListAux on every call,
                // unlike the row creator further down, which is handed the list object as it
                // stands at construction time.
                _grdAdministrativeDocumentTemplateGrid.ValueNode = () => { return Model.AdministrativeDocumentTemplateListAux; };
                // Places the grid inside the first cell of the first row of the admin documents
                // table element, which must already exist for the parent link to be non-null.
                _grdAdministrativeDocumentTemplateGrid.ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1;
                _grdAdministrativeDocumentTemplateGrid.HelpText = initialValue;
                _grdAdministrativeDocumentTemplateGrid.Title = initialValue;
                _grdAdministrativeDocumentTemplateGrid.TableCssClass = "VortalGrid";
                // Rows cannot be selected; choosing documents is done through the per-row check
                // boxes and radio buttons instead.
                _grdAdministrativeDocumentTemplateGrid.IsSelectable = false;

                // Headers created with null, like this one, have no key string; the data headers
                // further down each pass one.
                MVCViewGridHeaderColumn headerColumnIdnumberColumn = new MVCViewGridHeaderColumn(null);
                headerColumnIdnumberColumn.Id = "grdAdministrativeDocumentTemplateGrid_thnumberColumn";
                // The row-number column has a literal "#" heading, is not sortable and takes 3% of
                // the width.
                headerColumnIdnumberColumn.Text = new StringValueWrapper("#");
                headerColumnIdnumberColumn.DisplayOrderBy = false;
                headerColumnIdnumberColumn.Width = new Unit("3%");
                _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Add(headerColumnIdnumberColumn);

                // The check-icon header and the amendment-icons header are mutually exclusive:
                // exactly one of them is visible for any perspective.
                MVCViewGridHeaderColumn thCheckIconColumn = new MVCViewGridHeaderColumn(null);
                thCheckIconColumn.Id = "grdAdministrativeDocumentTemplateGrid_thCheckIconColumn";
                thCheckIconColumn.Text = new StringValueWrapper(string.Empty);
                // Evaluated lazily, this is true for every perspective except Amendment; for
                // example, with the Amendment perspective the check column is hidden and the
                // amendment icons column is shown.
                thCheckIconColumn.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.Amendment);});
                thCheckIconColumn.DisplayOrderBy = false;
                thCheckIconColumn.Width = new Unit("3%");
                _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Add(thCheckIconColumn);

                // No width is set on this header, unlike its neighbours, so its size is left to
                // the grid's defaults.
                var headerColumnIdthAmendmentIcons = new MVCViewGridHeaderColumn(null);
                headerColumnIdthAmendmentIcons.Id = "grdAdministrativeDocumentTemplateGrid_thAmendmentIcons";
                headerColumnIdthAmendmentIcons.Text = new StringValueWrapper(string.Empty);
                // The exact inverse of the check-icon test, so this column appears only when the
                // current perspective is Amendment.
                headerColumnIdthAmendmentIcons.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.Amendment);});
                headerColumnIdthAmendmentIcons.DisplayOrderBy = false;
                _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Add(headerColumnIdthAmendmentIcons);

                // First sortable column; the three sortable headers (name, contract phase,
                // attestation phase) are built by the same steps and differ only in ids, texts,
                // widths and the columnId argument.
                MVCViewGridHeaderColumn headerColumnIdthAdministrativeDocumentTemplateName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAttestationDocuments.tdAdministrativeDocumentTemplateP2Gen@");
                headerColumnIdthAdministrativeDocumentTemplateName.Id = "grdAdministrativeDocumentTemplateGrid_thAdministrativeDocumentTemplateName";
                headerColumnIdthAdministrativeDocumentTemplateName.Text = new StringValueWrapper("Administrative Document");
                headerColumnIdthAdministrativeDocumentTemplateName.DisplayOrderBy = true;
                // A sortable header needs its own button, which starts with the plain
                // "OrderByButton" class before the sort order is checked.
                headerColumnIdthAdministrativeDocumentTemplateName.OrderByButton = new MVCViewButton(null);
                headerColumnIdthAdministrativeDocumentTemplateName.OrderByButton.CssClass = "OrderByButton";
                // The CSS class depends only on the grid's one sort-order value: "ASC" gives
                // "OrderByButtonASC", "DESC" gives "OrderByButtonDESC", and null, no value or any
                // other string keeps the plain class.
                if (Model.AdministrativeDocumentTemplateGridSortOrder != null && Model.AdministrativeDocumentTemplateGridSortOrder.HasValue)
                {
                    if (Model.AdministrativeDocumentTemplateGridSortOrder.Value.Equals("ASC"))
                    {
                        headerColumnIdthAdministrativeDocumentTemplateName.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.AdministrativeDocumentTemplateGridSortOrder.Value.Equals("DESC"))
                    {
                        headerColumnIdthAdministrativeDocumentTemplateName.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                // The button is tied to this controller so its click trigger belongs to the same
                // controller as the grid.
                headerColumnIdthAdministrativeDocumentTemplateName.OrderByButton.Controller = this;

                // The button's text is a non-breaking-space entity, so it has visible content
                // without a label.
                headerColumnIdthAdministrativeDocumentTemplateName.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                // Clicking sends an AJAX call to the AdministrativeDocumentTemplateOrderBy action
                // of RequestAttestationDocuments in this area, passing columnId as a literal
                // argument.
                var triggerheaderColumnIdthAdministrativeDocumentTemplateName = new MVCViewElementCallActionTrigger();
                triggerheaderColumnIdthAdministrativeDocumentTemplateName.AreaName = AREA_NAME;
                triggerheaderColumnIdthAdministrativeDocumentTemplateName.ControllerName = "RequestAttestationDocuments";
                triggerheaderColumnIdthAdministrativeDocumentTemplateName.ActionName = "AdministrativeDocumentTemplateOrderBy";
                triggerheaderColumnIdthAdministrativeDocumentTemplateName.UseAjax = true;
                // The literal "AdministrativeDocumentTemplateName" is the value that action
                // receives for this column; the other sortable headers send "ContractPhase" and
                // "AttestationPhase".
                triggerheaderColumnIdthAdministrativeDocumentTemplateName.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "AdministrativeDocumentTemplateName" } } });
                headerColumnIdthAdministrativeDocumentTemplateName.OrderByButton.OnClick.Add(triggerheaderColumnIdthAdministrativeDocumentTemplateName);
                // The name column is the widest at 50%; each of the other data columns is set to
                // 15% and the two icon columns to 3%.
                headerColumnIdthAdministrativeDocumentTemplateName.Width = new Unit("50%");
                _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Add(headerColumnIdthAdministrativeDocumentTemplateName);

                // Built by the same steps as the name header; only the id, text, width and
                // columnId "ContractPhase" differ.
                MVCViewGridHeaderColumn headerColumnIdthContractPhase = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAttestationDocuments.tdContractPhase@");
                headerColumnIdthContractPhase.Id = "grdAdministrativeDocumentTemplateGrid_thContractPhase";
                headerColumnIdthContractPhase.Text = new StringValueWrapper("Contract Phase");
                headerColumnIdthContractPhase.DisplayOrderBy = true;
                headerColumnIdthContractPhase.OrderByButton = new MVCViewButton(null);
                headerColumnIdthContractPhase.OrderByButton.CssClass = "OrderByButton";
                // Same sort-order test as above, against the same grid-wide value rather than one
                // kept per column.
                if (Model.AdministrativeDocumentTemplateGridSortOrder != null && Model.AdministrativeDocumentTemplateGridSortOrder.HasValue)
                {
                    if (Model.AdministrativeDocumentTemplateGridSortOrder.Value.Equals("ASC"))
                    {
                        headerColumnIdthContractPhase.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.AdministrativeDocumentTemplateGridSortOrder.Value.Equals("DESC"))
                    {
                        headerColumnIdthContractPhase.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                headerColumnIdthContractPhase.OrderByButton.Controller = this;

                headerColumnIdthContractPhase.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                var triggerheaderColumnIdthContractPhase = new MVCViewElementCallActionTrigger();
                triggerheaderColumnIdthContractPhase.AreaName = AREA_NAME;
                triggerheaderColumnIdthContractPhase.ControllerName = "RequestAttestationDocuments";
                triggerheaderColumnIdthContractPhase.ActionName = "AdministrativeDocumentTemplateOrderBy";
                triggerheaderColumnIdthContractPhase.UseAjax = true;
                // This header sends columnId "ContractPhase" to the shared order-by action.
                triggerheaderColumnIdthContractPhase.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "ContractPhase" } } });
                headerColumnIdthContractPhase.OrderByButton.OnClick.Add(triggerheaderColumnIdthContractPhase);
                headerColumnIdthContractPhase.Width = new Unit("15%");
                _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Add(headerColumnIdthContractPhase);

                // Built by the same steps as the other sortable headers, sending columnId
                // "AttestationPhase" to the shared action.
                MVCViewGridHeaderColumn headerColumnIdthAttestationPhase = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAttestationDocuments.tdAttestationPhase@");
                headerColumnIdthAttestationPhase.Id = "grdAdministrativeDocumentTemplateGrid_thAttestationPhase";
                headerColumnIdthAttestationPhase.Text = new StringValueWrapper("Attestation Phase");
                headerColumnIdthAttestationPhase.DisplayOrderBy = true;
                headerColumnIdthAttestationPhase.OrderByButton = new MVCViewButton(null);
                headerColumnIdthAttestationPhase.OrderByButton.CssClass = "OrderByButton";
                // Same grid-wide sort-order test, so the arrow style is decided by that single
                // value here too.
                if (Model.AdministrativeDocumentTemplateGridSortOrder != null && Model.AdministrativeDocumentTemplateGridSortOrder.HasValue)
                {
                    if (Model.AdministrativeDocumentTemplateGridSortOrder.Value.Equals("ASC"))
                    {
                        headerColumnIdthAttestationPhase.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else if (Model.AdministrativeDocumentTemplateGridSortOrder.Value.Equals("DESC"))
                    {
                        headerColumnIdthAttestationPhase.OrderByButton.CssClass = "OrderByButtonDESC";
                    }
                }
                headerColumnIdthAttestationPhase.OrderByButton.Controller = this;

                headerColumnIdthAttestationPhase.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                var triggerheaderColumnIdthAttestationPhase = new MVCViewElementCallActionTrigger();
                triggerheaderColumnIdthAttestationPhase.AreaName = AREA_NAME;
                triggerheaderColumnIdthAttestationPhase.ControllerName = "RequestAttestationDocuments";
                triggerheaderColumnIdthAttestationPhase.ActionName = "AdministrativeDocumentTemplateOrderBy";
                triggerheaderColumnIdthAttestationPhase.UseAjax = true;
                triggerheaderColumnIdthAttestationPhase.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "AttestationPhase" } } });
                headerColumnIdthAttestationPhase.OrderByButton.OnClick.Add(triggerheaderColumnIdthAttestationPhase);
                headerColumnIdthAttestationPhase.Width = new Unit("15%");
                _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Add(headerColumnIdthAttestationPhase);

                // This column is not sortable; its visibility follows a flag on the current
                // request.
                MVCViewGridHeaderColumn headerColumnIdthAdditionalInformation = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAttestationDocuments.tdAdditionalInformationP2Gen@");
                headerColumnIdthAdditionalInformation.Id = "grdAdministrativeDocumentTemplateGrid_thAdditionalInformation";
                headerColumnIdthAdditionalInformation.Text = new StringValueWrapper("Additional Information");
                // Reads the nested flag
                // Model.CurrentRequest.Value.ShowAdditionalInformation.Value.Value each time
                // visibility is evaluated, so the header shows or hides as the request changes;
                // the matching cells below use the same test.
                headerColumnIdthAdditionalInformation.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.ShowAdditionalInformation.Value.Value;});
                headerColumnIdthAdditionalInformation.DisplayOrderBy = false;
                headerColumnIdthAdditionalInformation.Width = new Unit("15%");
                _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Add(headerColumnIdthAdditionalInformation);

                // Not sortable; shown only when the current request's submission-also-in-paper
                // flag is true.
                MVCViewGridHeaderColumn headerColumnIdthSubmissionAlsoInPaper = new MVCViewGridHeaderColumn("BusinessLine.Tendering.RequestAttestationDocuments.tdSubmissionAlsoInPaperP2Gen@");
                headerColumnIdthSubmissionAlsoInPaper.Id = "grdAdministrativeDocumentTemplateGrid_thSubmissionAlsoInPaper";
                headerColumnIdthSubmissionAlsoInPaper.Text = new StringValueWrapper("Submission Also In Paper");
                // One level less nested than the additional-information test:
                // ShowSubmissionAlsoInPaper.Value is used directly as the visibility value.
                headerColumnIdthSubmissionAlsoInPaper.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.ShowSubmissionAlsoInPaper.Value;});
                headerColumnIdthSubmissionAlsoInPaper.DisplayOrderBy = false;
                headerColumnIdthSubmissionAlsoInPaper.Width = new Unit("15%");
                _grdAdministrativeDocumentTemplateGrid.HeaderColumns.Add(headerColumnIdthSubmissionAlsoInPaper);


                // Per-row factory: given a row index and one result-set node, it builds a row
                // whose eight cells line up with the eight headers above, matched by HeaderId.
                MVCViewGridRowCreator<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> rowCreator = new MVCViewGridRowCreator<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>((rowIdxAdministrativeDocumentTemplate, item) =>
                {

                    // The row is created with a reference to its grid and its index, which is also
                    // passed on to every cell helper below.
                    MVCViewGridRow rowAdministrativeDocumentTemplate = new MVCViewGridRow(this._grdAdministrativeDocumentTemplateGrid, rowIdxAdministrativeDocumentTemplate);
                    rowAdministrativeDocumentTemplate.Controller = this;
                    // Every row takes its visibility from the grid's own setting.
                    rowAdministrativeDocumentTemplate.IsVisible = _grdAdministrativeDocumentTemplateGrid.IsVisible;
                    MVCViewGridColumn tdContainer_thnumberColumn = new MVCViewGridColumn(rowAdministrativeDocumentTemplate);
                    // Cell ids carry no row index, so every row reuses the same id for its cell in
                    // a column; HeaderId ties the cell to its header's Id.
                    tdContainer_thnumberColumn.Id = "grdAdministrativeDocumentTemplateGridtd_thnumberColumn";
                    tdContainer_thnumberColumn.HeaderId = "grdAdministrativeDocumentTemplateGrid_thnumberColumn";
                    tdContainer_thnumberColumn.Width = new Unit("3%");

                    rowAdministrativeDocumentTemplate.Columns.Add(tdContainer_thnumberColumn);

                    // The helper builds the order-number span from the item and row index; the
                    // cell only holds what the helper returns.
                    MVCViewSpan spnOrderNumberElement = InitializeAdministrativeDocumentTemplateGridnumberColumnspnOrderNumberElement(tdContainer_thnumberColumn, item, rowIdxAdministrativeDocumentTemplate);
                    tdContainer_thnumberColumn.Elements.Add(spnOrderNumberElement);


                    // Same visibility test as its header, so a hidden check-icon header never
                    // leaves its cells showing.
                    MVCViewGridColumn tdElement_thCheckIconColumn = new MVCViewGridColumn(rowAdministrativeDocumentTemplate);
                    tdElement_thCheckIconColumn.Id = "grdAdministrativeDocumentTemplateGridtd_thCheckIconColumn";
                    tdElement_thCheckIconColumn.HeaderId = "grdAdministrativeDocumentTemplateGrid_thCheckIconColumn";
                    tdElement_thCheckIconColumn.Width = new Unit("3%");
                    // Evaluated per read, like the header test: visible for every perspective
                    // except Amendment.
                    tdElement_thCheckIconColumn.IsVisible = new DelegateValueWrapper<bool?>(() => { return !Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.Amendment); });
                    rowAdministrativeDocumentTemplate.Columns.Add(tdElement_thCheckIconColumn);



                    // The check cell holds one image built by InitializeImageSelectedElement for
                    // this item and row.
                    MVCViewImage imgIcons = InitializeImageSelectedElement(tdElement_thCheckIconColumn, item, rowIdxAdministrativeDocumentTemplate);
                    tdElement_thCheckIconColumn.Elements.Add(imgIcons);

                    // The amendment cell gets the "Icons" class and, like its header, is shown
                    // only in the Amendment perspective.
                    MVCViewGridColumn thAmendmentIcons = new MVCViewGridColumn(rowAdministrativeDocumentTemplate);
                    thAmendmentIcons.Id = "grdAdministrativeDocumentTemplateGridtd_thAmendmentIcons";
                    thAmendmentIcons.CssClass = "Icons";
                    thAmendmentIcons.HeaderId = "grdAdministrativeDocumentTemplateGrid_thAmendmentIcons";
                    thAmendmentIcons.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.Amendment); });
                    rowAdministrativeDocumentTemplate.Columns.Add(thAmendmentIcons);

                    // Three images (added, removed, changed) are all placed in the one amendment
                    // cell, each built by its own helper for this item and row.
                    MVCViewImage imgAddedIcon = InitializeImageAddedElement(thAmendmentIcons, item, rowIdxAdministrativeDocumentTemplate);
                    thAmendmentIcons.Elements.Add(imgAddedIcon);
                    MVCViewImage imgRemovedIcon = InitializeImageRemovedElement(thAmendmentIcons, item, rowIdxAdministrativeDocumentTemplate);
                    thAmendmentIcons.Elements.Add(imgRemovedIcon);
                    MVCViewImage imgChangedIcon = InitializeImageChangedElement(thAmendmentIcons, item, rowIdxAdministrativeDocumentTemplate);
                    thAmendmentIcons.Elements.Add(imgChangedIcon);

                    // Name cell at 50%, matching its sortable header's width.
                    MVCViewGridColumn tdElement_thAdministrativeDocumentTemplateName = new MVCViewGridColumn(rowAdministrativeDocumentTemplate);
                    tdElement_thAdministrativeDocumentTemplateName.Id = "grdAdministrativeDocumentTemplateGridtd_thAdministrativeDocumentTemplateName";
                    tdElement_thAdministrativeDocumentTemplateName.HeaderId = "grdAdministrativeDocumentTemplateGrid_thAdministrativeDocumentTemplateName";
                    tdElement_thAdministrativeDocumentTemplateName.Width = new Unit("50%");
                    rowAdministrativeDocumentTemplate.Columns.Add(tdElement_thAdministrativeDocumentTemplateName);

                    // The document's display comes back from
                    // InitializeAdministrativeDocumentElement as a div, not a plain text element.
                    MVCViewDiv tdDiv_thAdministrativeDocumentTemplateName = InitializeAdministrativeDocumentElement(tdElement_thAdministrativeDocumentTemplateName, item, rowIdxAdministrativeDocumentTemplate);
                    tdElement_thAdministrativeDocumentTemplateName.Elements.Add(tdDiv_thAdministrativeDocumentTemplateName);

                    MVCViewGridColumn tdElement_thContractPhase = new MVCViewGridColumn(rowAdministrativeDocumentTemplate);
                    tdElement_thContractPhase.Id = "grdAdministrativeDocumentTemplateGridtd_thContractPhase";
                    tdElement_thContractPhase.HeaderId = "grdAdministrativeDocumentTemplateGrid_thContractPhase";
                    tdElement_thContractPhase.Width = new Unit("15%");
                    rowAdministrativeDocumentTemplate.Columns.Add(tdElement_thContractPhase);

                    // Each phase column holds one check box built for this item, one for the
                    // contract phase here and one for the attestation phase next.
                    MVCViewCheckBox cbContractPhase = InitializeContractPhaseCBElement(tdElement_thContractPhase, item, rowIdxAdministrativeDocumentTemplate);
                    tdElement_thContractPhase.Elements.Add(cbContractPhase);

                    MVCViewGridColumn tdElement_thAttestationPhase = new MVCViewGridColumn(rowAdministrativeDocumentTemplate);
                    tdElement_thAttestationPhase.Id = "grdAdministrativeDocumentTemplateGridtd_thAttestationPhase";
                    tdElement_thAttestationPhase.HeaderId = "grdAdministrativeDocumentTemplateGrid_thAttestationPhase";
                    tdElement_thAttestationPhase.Width = new Unit("15%");
                    rowAdministrativeDocumentTemplate.Columns.Add(tdElement_thAttestationPhase);

                    // Mirrors the contract-phase cell, using InitializeAttestationPhaseCBElement
                    // for the attestation phase.
                    MVCViewCheckBox cbAttestationPhase = InitializeAttestationPhaseCBElement(tdElement_thAttestationPhase, item, rowIdxAdministrativeDocumentTemplate);
                    tdElement_thAttestationPhase.Elements.Add(cbAttestationPhase);

                    // Uses the same nested request flag as its header, so header and cells appear
                    // and disappear together.
                    MVCViewGridColumn tdElement_thAdditionalInformation = new MVCViewGridColumn(rowAdministrativeDocumentTemplate);
                    tdElement_thAdditionalInformation.Id = "grdAdministrativeDocumentTemplateGridtd_thAdditionalInformation";
                    tdElement_thAdditionalInformation.HeaderId = "grdAdministrativeDocumentTemplateGrid_thAdditionalInformation";
                    tdElement_thAdditionalInformation.Width = new Unit("15%");
                    tdElement_thAdditionalInformation.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.ShowAdditionalInformation.Value.Value; });
                    rowAdministrativeDocumentTemplate.Columns.Add(tdElement_thAdditionalInformation);

                    // Both an insert link and an edit link are added to the same cell; the cell
                    // itself does not choose between them.
                    MVCViewLink addTextLinkElementInsert = InitializeInsertTextLinkP3GenElement(tdElement_thAdditionalInformation, item, rowIdxAdministrativeDocumentTemplate);
                    tdElement_thAdditionalInformation.Elements.Add(addTextLinkElementInsert);
                    
                    // Added after the insert link, so it follows it in the cell's element order.
                    MVCViewLink addTextLinkElementEdit = InitializeEditTextLinkP3GenElement(tdElement_thAdditionalInformation, item, rowIdxAdministrativeDocumentTemplate);
                    tdElement_thAdditionalInformation.Elements.Add(addTextLinkElementEdit);

                    // Uses the same submission-in-paper flag as its header so the column stays
                    // consistent.
                    MVCViewGridColumn tdElement_thSubmissionAlsoInPaper = new MVCViewGridColumn(rowAdministrativeDocumentTemplate);
                    tdElement_thSubmissionAlsoInPaper.Id = "grdAdministrativeDocumentTemplateGridtd_thSubmissionAlsoInPaper";
                    tdElement_thSubmissionAlsoInPaper.HeaderId = "grdAdministrativeDocumentTemplateGrid_thSubmissionAlsoInPaper";
                    tdElement_thSubmissionAlsoInPaper.Width = new Unit("15%");
                    tdElement_thSubmissionAlsoInPaper.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentRequest.Value.ShowSubmissionAlsoInPaper.Value; });
                    rowAdministrativeDocumentTemplate.Columns.Add(tdElement_thSubmissionAlsoInPaper);

                    // The paper-submission choice is a radio button group built for this item and
                    // row index.
                    MVCViewRadioButtonGroup rgSubmissionAlsoInPaper = InitializeSubmissionAlsoInPaperRGP2GenElement(tdElement_thSubmissionAlsoInPaper, item, rowIdxAdministrativeDocumentTemplate);
                    tdElement_thSubmissionAlsoInPaper.Elements.Add(rgSubmissionAlsoInPaper);

                    // The finished row is handed back to whichever caller invoked the factory.
                    return rowAdministrativeDocumentTemplate;

                });
                // Pairs the template list as it stands now with the row factory; the generic
                // arguments name the node type of each row and the list's item model type.
                _grdAdministrativeDocumentTemplateGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>(Model.AdministrativeDocumentTemplateListAux, rowCreator);
                // The list is given a node identifier naming this grid only when it exists and is
                // enabled; a null or disabled list keeps whatever NodeId it had.
                if (!object.ReferenceEquals(Model.AdministrativeDocumentTemplateListAux, null) && Model.AdministrativeDocumentTemplateListAux.IsEnabled)
                {
                    // The identifier is built from the list node itself and named after the grid's
                    // element id.
                    MVCViewElementNodeIdentifier identAdministrativeDocumentTemplateGrid = new MVCViewElementNodeIdentifier(Model.AdministrativeDocumentTemplateListAux);
                    identAdministrativeDocumentTemplateGrid.Name = "grdAdministrativeDocumentTemplateGrid";
                    Model.AdministrativeDocumentTemplateListAux.NodeId = identAdministrativeDocumentTemplateGrid;
                }
                // Registered under "AdministrativeDocumentTemplateGrid", a key without the "grd"
                // prefix, so a lookup must use this exact key rather than the element id.
                this.AddViewElementInstance("AdministrativeDocumentTemplateGrid", _grdAdministrativeDocumentTemplateGrid);

            }
        }

        #endregion

        #region InitializeReadOnlyViewElements
        #endregion

        #region InitializeDisabledViewElements
        #endregion



    }
}
