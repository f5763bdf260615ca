/*
 * Builds the company results grid of a support search screen, the elements inside each of its
 * rows, the screen's element initialization entry point, a reset of cached element fields and one
 * model default. InitializeCompanyElement creates the grid once and binds it to
 * Model.FoundCompany. It adds a numbered paginator when results exist, declares two header columns
 * and registers a row creator. For each result item, that creator calls
 * InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement and InitializeSelect3P3GenElement
 * to fill the row's two cells. The grid is cached in _grdCompany and hangs under
 * _fdsCompanyTableWidgetP2Gen, so that parent should be initialized before this method runs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
	/// Controlador do ecrã Suporte ao painel de pesquisa de Opportunity Dossier From Scratch. Generated class.
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
    {
        #region Inicializadores de elementos

        /// <summary>
        /// Builds the company grid only on the first call; later calls leave the cached grid
        /// untouched. The parent element is read from _fdsCompanyTableWidgetP2Gen at call time, so
        /// if that field is still null the grid gets no parent.
        /// </summary>
        public virtual void InitializeCompanyElement()
        {
            #region Declaracoes

            MVCViewGridHeaderColumn tempColumnMVCViewGridHeaderColumn;
            MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNode> companyRowCreator;
            MVCViewNumberedPaginatorGrid tempPaginatorMVCViewNumberedPaginatorGrid;
            MVCViewElementNodeIdentifier tempNodeIdentifier;

            #endregion Declaracoes

            if (this._grdCompany == null)
            {
                // One empty wrapper instance is shared by both the help text and the title of the
                // grid.
                StringValueWrapper emptyStringValueWrapper = new StringValueWrapper(string.Empty);
            var currentController = this;
                MVCViewGrid newGridMVCViewGrid = new MVCViewGrid("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.grdCompany");
                newGridMVCViewGrid.Controller = this;
                newGridMVCViewGrid.Id = "grdCompany";
                // The value node is a delegate, so Model.FoundCompany is read each time the grid
                // evaluates it rather than captured once here.
                newGridMVCViewGrid.ValueNode = () => base.Model.FoundCompany;
                newGridMVCViewGrid.ParentElement = this._fdsCompanyTableWidgetP2Gen;
                newGridMVCViewGrid.HelpText = emptyStringValueWrapper;
                newGridMVCViewGrid.Title = emptyStringValueWrapper;
                newGridMVCViewGrid.TableCssClass = "VortalGrid";
                newGridMVCViewGrid.IsSelectable = false;
                // The grid is stored in the field before the paginator and columns are built,
                // because the paginator constructor and the row creator below both read
                // this._grdCompany.
                currentController._grdCompany = newGridMVCViewGrid;

                // Without a result value, no paginator is added and ActivePaginator is not set, so
                // the grid renders without page navigation.
                if (base.Model.FoundCompany.Value != null)
                {
                    // The paginator takes the total row count and the more-rows flag from the
                    // result node; page changes post back to the CompanyGoToPage action of this
                    // controller's area and controller.
                    tempPaginatorMVCViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(base.Model.FoundCompany.Value.ChildNodesCount, base.Model.FoundCompany.Value.HasMoreChildNodes, this._grdCompany);
                    tempPaginatorMVCViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    tempPaginatorMVCViewNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
                    tempPaginatorMVCViewNumberedPaginatorGrid.PostBackTrigger.ActionName = "CompanyGoToPage";
                    tempPaginatorMVCViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    this._grdCompany.Paginators.Add(tempPaginatorMVCViewNumberedPaginatorGrid);
                    this._grdCompany.ActivePaginator = tempPaginatorMVCViewNumberedPaginatorGrid;
                }

                // The company header column is keyed by a resource name ending in "@". Its id is
                // derived from the grid id, giving "grdCompany_thSupplierBusinessCard", which the
                // row cells repeat as their HeaderId.
                tempColumnMVCViewGridHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tdSupplierBusinessCardP2Gen@");
                tempColumnMVCViewGridHeaderColumn.Id = string.Format("{0}_thSupplierBusinessCard", this._grdCompany.Id);
                tempColumnMVCViewGridHeaderColumn.Text = new StringValueWrapper("Company");

                tempColumnMVCViewGridHeaderColumn.DisplayOrderBy = false;
                // The two header widths, 90% and 10%, add up to the full table width and are
                // repeated on the matching row cells.
                tempColumnMVCViewGridHeaderColumn.Width = new Unit("90%");
                this._grdCompany.HeaderColumns.Add(tempColumnMVCViewGridHeaderColumn);

                // The select column has no resource key and empty header text; it only holds the
                // per-row Select link.
                tempColumnMVCViewGridHeaderColumn = new MVCViewGridHeaderColumn(null as string);
                tempColumnMVCViewGridHeaderColumn.Id = string.Format("{0}_thSelect", this._grdCompany.Id);
                tempColumnMVCViewGridHeaderColumn.Text = new StringValueWrapper(string.Empty);

                tempColumnMVCViewGridHeaderColumn.DisplayOrderBy = false;
                tempColumnMVCViewGridHeaderColumn.Width = new Unit("10%");
                this._grdCompany.HeaderColumns.Add(tempColumnMVCViewGridHeaderColumn);

                // The row creator receives the row index and the result item. It builds a row with
                // two cells whose HeaderId values match the two header column ids, in the same
                // order as the headers.
                companyRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNode>((int rowIdxCompany, AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNode item) =>
                {
                    MVCViewGridRow newRow = new MVCViewGridRow(this._grdCompany, rowIdxCompany);
                    newRow.Controller = this;
                    // Row visibility is copied from the grid when the row is created, so a later
                    // change to the grid's visibility is not reflected in rows already built.
                    newRow.IsVisible = this._grdCompany.IsVisible;

                    MVCViewGridColumn tempColumnMVCViewGridColumn = new MVCViewGridColumn(newRow);
                    tempColumnMVCViewGridColumn.Id = string.Format("{0}td_thSupplierBusinessCard", this._grdCompany.Id);
                    tempColumnMVCViewGridColumn.HeaderId = string.Format("{0}_thSupplierBusinessCard", this._grdCompany.Id);
                    tempColumnMVCViewGridColumn.Width = new Unit("90%");
                    newRow.Columns.Add(tempColumnMVCViewGridColumn);

                    // The row index is passed down so the business card zone gets an id unique to
                    // this row.
                    MVCViewContentZone tempContentZoneMVCViewContentZone = this.InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(tempColumnMVCViewGridColumn, item, rowIdxCompany);
                    tempColumnMVCViewGridColumn.Elements.Add(tempContentZoneMVCViewContentZone);
                    tempColumnMVCViewGridColumn = new MVCViewGridColumn(newRow);
                    tempColumnMVCViewGridColumn.Id = string.Format("{0}td_thSelect", this._grdCompany.Id);
                    tempColumnMVCViewGridColumn.HeaderId = string.Format("{0}_thSelect", this._grdCompany.Id);
                    tempColumnMVCViewGridColumn.Width = new Unit("10%");
                    newRow.Columns.Add(tempColumnMVCViewGridColumn);

                    // The Select link is built from the same item and row index, so its click
                    // arguments carry this row's company.
                    MVCViewLink tempLinkMVCViewLink = this.InitializeSelect3P3GenElement(tempColumnMVCViewGridColumn, item, rowIdxCompany);
                    tempColumnMVCViewGridColumn.Elements.Add(tempLinkMVCViewLink);

                    return newRow;
                });
                // Rows are produced by running companyRowCreator over the items of the
                // FoundCompany collection node, whose result set is typed as
                // CompanyRefSearchQueryQueryResultSetModel.
                this._grdCompany.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModel>(base.Model.FoundCompany, companyRowCreator);

                // A node identifier named "grdCompany" is attached only when the result node
                // exists and is enabled; otherwise the node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(base.Model.FoundCompany, null)
                    && base.Model.FoundCompany.IsEnabled)
                {
                    tempNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.FoundCompany);
                    tempNodeIdentifier.Name = "grdCompany";
                    base.Model.FoundCompany.NodeId = tempNodeIdentifier;
                }
            }
        }



        /// <summary>
        /// Returns a content zone that loads the company business card on demand inside the given
        /// cell. For row 2 the zone id is "tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_2".
        /// The zone calls the BusinessCard action of the CompanyBusinessCard instance with four
        /// arguments: the item's code, the fixed type "Standard", and the current user's language
        /// and culture code.
        /// </summary>
        public virtual MVCViewContentZone InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn, AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNode item, int rowIdxCompany)
        {
            #region Declaracoes

            MVCViewContentZone contentZoneMVCViewContentZone;

            #endregion Declaracoes

            MVCViewContentZone tempContentZoneMVCViewContentZone = new MVCViewContentZone();
            tempContentZoneMVCViewContentZone.Controller = this;
            tempContentZoneMVCViewContentZone.Id = string.Format("tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_{0}", rowIdxCompany);
            tempContentZoneMVCViewContentZone.ParentElement = supplierBusinessCardColumn;
            // OnDemand mode makes the zone's content load separately from the grid instead of
            // being built together with the row.
            tempContentZoneMVCViewContentZone.Mode = ContentZoneModeEnum.OnDemand;
            tempContentZoneMVCViewContentZone.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";

            tempContentZoneMVCViewContentZone.ActionName = "BusinessCard";
            tempContentZoneMVCViewContentZone.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                new MVCViewArgument() { Name = "code", Value = item.Value.Code }
            ,
                new MVCViewArgument() { Name = "type", Value = new StringValueWrapper("Standard") }
            ,
                new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage) }
            ,
                new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode) }
            });
            contentZoneMVCViewContentZone = tempContentZoneMVCViewContentZone;
            // The service action configuration for "CompanyBusinessCard.BusinessCard" is applied
            // to the zone after all of its properties are set.
            base.GetServiceActionConfiguration(new string[1] { "CompanyBusinessCard.BusinessCard" }, contentZoneMVCViewContentZone);

            return contentZoneMVCViewContentZone;
        }

        /// <summary>
        /// Returns the per-row Select link, whose id includes the row index, e.g.
        /// "lnkSelect3P3Gen_0" for the first row. Clicking it calls SelectCompany with the row's
        /// company code and name.
        /// </summary>
        public virtual MVCViewLink InitializeSelect3P3GenElement(MVCViewElement selectColumn, AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNode item, int rowIdxCompany)
        {
            #region Declaracoes

            MVCViewElementCallActionTrigger tempTriggerMVCViewElementCallActionTrigger;

            #endregion Declaracoes

            // One "Select" wrapper is reused for the help text, title and visible text of the
            // link.
            StringValueWrapper selectStringValueWrapper = new StringValueWrapper("Select");

            MVCViewLink newLinkMVCViewLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.lnkSelect3P3Gen@");
            newLinkMVCViewLink.Controller = this;
            newLinkMVCViewLink.Id = string.Format("lnkSelect3P3Gen_{0}", rowIdxCompany);
            newLinkMVCViewLink.ParentElement = selectColumn;
            newLinkMVCViewLink.HelpText = selectStringValueWrapper;
            newLinkMVCViewLink.Title = selectStringValueWrapper;
            newLinkMVCViewLink.Text = selectStringValueWrapper;
            // The delegate always yields false, so the link never opens a new window.
            newLinkMVCViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

            MVCViewLink linkMVCViewLink = newLinkMVCViewLink;

            // This branch runs only when the link text is a format wrapper. Each format value is
            // serialized into the data-sentencevalues attribute as a key/value pair with an empty
            // key, and a value without content becomes an empty string.
            if (linkMVCViewLink.Text is StringFormatValueWrapper)
            {
                List<object> stringFormatCollection = new List<object>();

                StringFormatValueWrapper baseVal = linkMVCViewLink.Text as StringFormatValueWrapper;
                foreach (var val in baseVal.Values)
                {
                    stringFormatCollection.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }

                linkMVCViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(stringFormatCollection);
            }

            // The click trigger sends an AJAX GET to SelectCompany of this controller and blocks
            // the form while the call runs.
            tempTriggerMVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
            tempTriggerMVCViewElementCallActionTrigger.AreaName = AREA_NAME;
            tempTriggerMVCViewElementCallActionTrigger.ControllerName = CONTROLLER_NAME;
            tempTriggerMVCViewElementCallActionTrigger.ActionName = "SelectCompany";
            tempTriggerMVCViewElementCallActionTrigger.UseAjax = true;
            tempTriggerMVCViewElementCallActionTrigger.BlockForm = true;
            tempTriggerMVCViewElementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
            // Code and name come from the row's item, so each link selects its own company.
            tempTriggerMVCViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                new MVCViewArgument() { Name = "code", Value = item.Value.Code }
            ,
                new MVCViewArgument() { Name = "name", Value = item.Value.Name }
            });

            linkMVCViewLink.OnClick.Add(tempTriggerMVCViewElementCallActionTrigger);

            // The service action configuration for SelectCompany is applied after the trigger is
            // attached, so it sees the link with its click handler in place.
            base.GetServiceActionConfiguration(new string[1] { "OpportunityDossierFromScratchSupportViewSupport.SelectCompany" }, linkMVCViewLink);

            return linkMVCViewLink;
        }

        /// <summary>
        /// Runs the base initialization first, then builds the main support table, and finally
        /// calls OnAfterInitializeElements, so that hook runs after the elements are created.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeSupportMainTableElement();
            this.OnAfterInitializeElements();
        }

        #endregion Inicializadores de elementos

        #region Cleanup

        /// <summary>
        /// Sets the cached element fields of the main table and of the business operation, lead and
        /// company search panels back to null, including their rows, cells, labels, search boxes,
        /// button groups and table widget field sets.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._tblSupportMainTable = null;
            this._tblSupportMainTableTrRow1 = null;

            this._tblSupportMainTableTrRow1TdCell1 = null;

            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupport = null;

            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSet = null;
            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTable = null;
            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0 = null;
            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell1 = null;
            this._lblBusinessOperationSearchBoxLabel = null;

            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell2 = null;
            this._txtBusinessOperationSearchBox = null;

            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow0TdCell3 = null;

            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1 = null;
            this._tblSupportMainTableTrRow1TdCell1FrmBusinessOperationSupportFdsBusinessOperationSearchWidgetFieldSetTblBusinessOperationSearchWidgetTableTrRow1TdCell1 = null;

            this._divBusinessOperationButtons = null;

            this._btnCancelAndCloseGen = null;
            this._btnSearchBusinessOperation = null;

            this._fdsBusinessOperationTableWidgetP2Gen = null;

            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupport = null;

            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSet = null;
            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTable = null;
            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0 = null;
            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell1 = null;
            this._lblLeadSearchBoxLabel = null;

            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell2 = null;
            this._txtLeadSearchBox = null;

            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow0TdCell3 = null;

            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1 = null;
            this._tblSupportMainTableTrRow1TdCell1FrmLeadSupportFdsLeadSearchWidgetFieldSetTblLeadSearchWidgetTableTrRow1TdCell1 = null;

            this._divLeadButtons = null;

            this._btnCancelAndClose1Gen = null;
            this._btnSearchLead = null;

            this._fdsLeadTableWidgetP2Gen = null;

            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupport = null;

            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet = null;
            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable = null;
            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0 = null;
            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell1 = null;
            this._lblCompanySearchBoxLabel = null;

            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell2 = null;
            this._txtCompanySearchBox = null;

            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow0TdCell3 = null;

            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1 = null;
            this._tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTableTrRow1TdCell1 = null;

            this._divCompanyButtons = null;

            this._btnCancelAndClose2Gen = null;
            this._btnSearchCompany = null;

            this._fdsCompanyTableWidgetP2Gen = null;
        }

        #endregion Cleanup

        #region Set Default Values

        /// <summary>
        /// Sets LeadShowCompanyCreatedMessage to false only when it has no value, so a true or
        /// false value already present in the model is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            #region LeadShowCompanyCreatedMessageModelDefaultValue

            if (!base.Model.LeadShowCompanyCreatedMessage.HasValue)
            {
                base.Model.LeadShowCompanyCreatedMessage.Value = false;
            }

            #endregion
        }

        #endregion
    }
}
