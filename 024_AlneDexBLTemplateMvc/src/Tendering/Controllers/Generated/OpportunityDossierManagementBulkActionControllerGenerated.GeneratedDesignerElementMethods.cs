#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	using System.Collections.Generic;
	using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Logs;
	using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Expressions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Services.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Web;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Mappings;
    using Fenlalio.CommonLibrary.MvcLib.Resolvers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

	using AlneDex.BLTemplate.Mvc;

    /// <summary>
    /// OpportunityDossierManagementBulkActionControllerGenerated class contains infrastructure
    /// to handle the user interface controller logic
    /// </summary>
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<Models.OpportunityDossierManagementBulkActionModel>
    {
        #region GeneratedDesignerElementMethods
		
		#region MainTableRowMiddleCell1FormGridRowGeneratedDesignerElementMethods 

        /// <summary>
        /// Builds the grid row and its single cell once and attaches the row under the form element
        /// held in _tblMainTableTrRowMiddleTdCell1TblForm.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
                                    {
            // The null guard makes repeated calls no-ops, so a second call keeps the existing row
            // and its cells instead of rebuilding them.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)                        {
                // The row is stored in its field before any child is built, because the cell
                // initializer reads this field as the cell's ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                                    Controller = this,
                                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm                        };
                // The cell collection must exist before the Add below; the child initializer only
                // fills the cell field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The added reference is whatever the cell initializer left in the field, so a
                // cell already built by an earlier call is reused.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the row's only cell and fills it with the paging-style link and the result grid,
        /// in that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
                                    {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)                        {
                // CssClass "SingleTD" is the only styling set on this cell; its parent is the row
                // field, so the row must already be built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                                    Controller = this,
                                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                                    CssClass = "SingleTD",
                                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow                        };
                (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The link is initialized and added first, so it is the first child and renders
                // before the grid.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The grid initializer is expected to assign the grid field; the Add uses that
                // field as it stands after the call.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        /// <summary>
        /// Builds the "Change paging style" link once and wires its click to post to the
        /// ChangePagingStyle action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same caption.
                var tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleKeywords = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                                    Controller = this,
                                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // This delegate returns false on every evaluation, so the link is not
                        // visible when rendered.
                        return false;
                    }),
                                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                                    HelpText = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleKeywords,
                                    Title = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleKeywords,
                                    Text = tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleKeywords,
                                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate always yields false, so the link never opens a new window.
                        return false;
                    })                        };
                // This branch runs only when Text is a StringFormatValueWrapper; otherwise no
                // data-sentencevalues attribute is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var textValuesQuery = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var value in textValuesQuery.Values)
                    {
                        // Each format value becomes a pair with an empty key, and a value without
                        // content becomes an empty string; values "a" and an empty one give [("",
                        // "a"), ("", "")].
                        sentenceValuesList.Add(new KeyValue<string,string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                // The trigger is added to the link's existing OnClick collection, so any trigger
                // already in it stays in place.
                var lnkLinkChangePagingStyleControllerActionTrigger = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
                                // The click posts through AJAX to
                                // OpportunityDossierManagementBulkAction/ChangePagingStyle in
                                // AREA_NAME with the form blocked while the request runs.
                                var lnkLinkChangePagingStyleControllerActionTriggerCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                                {
                                    AreaName = AREA_NAME,
                                    ControllerName = "OpportunityDossierManagementBulkAction",
                                    ActionName = "ChangePagingStyle",
                                    UseAjax = true,
                                    BlockForm = true,
                                    Method = System.Web.Mvc.HttpVerbs.Post                };
                lnkLinkChangePagingStyleControllerActionTrigger.Add(lnkLinkChangePagingStyleControllerActionTriggerCallActionTrigger);
                // The service action key
                // "OpportunityDossierManagementBulkAction.ChangePagingStyle" and the finished link
                // are handed to the base class after the trigger has been attached.
                base.GetServiceActionConfiguration(new string[] { "OpportunityDossierManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }

		#endregion MainTableRowMiddleCell1FormGridRowGeneratedDesignerElementMethods

		#endregion GeneratedDesignerElementMethods
    }
}
#pragma warning restore 1591
