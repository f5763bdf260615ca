/*
 * Lazily builds parts of a view element tree for a management page: a "Save your search" link in
 * the friendly search table's button cell, and a table row whose single cell holds two grids. Each
 * initializer checks its backing field for null, creates the element, sets its controller, id and
 * parent, and stores it in the field before filling children. A later call therefore finds the
 * field set and does nothing. The row initializer calls the cell initializer, which calls both
 * grid initializers, and each step adds the field its callee filled. The link's click opens a
 * modal dialog and passes a callback URL plus arguments that capture the current search state.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Nav;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MVCEntry.ComponentGeneric.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PropertiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.PagedList;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Services.Contracts.SessionSecurity;
using AlneDex.Mvc.Marketplace.Procedure.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Routes.Generated;
using AlneDex.Mvc.Marketplace.ChangeCycleLog.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ReferenceData.Controllers.Generated;
using AlneDex.Mvc.Marketplace.CommonCatalogs.Controllers.Generated;
using AlneDex.ProcurementProcedureDocuments.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Controllers.Generated;
using AlneDex.ProcurementProcedureManagement.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Routes;
using AlneDex.Mvc.Common.Folder.Controllers.Generated;
using AlneDex.Mvc.BusinessOwner.BOContractProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated;
using AlneDex.Mvc.Common.Community.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated:
                                            BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
    {
        #region Methods

        #region SearchFriendlyTextCell1FriendlySearchTableRow1Buttons.SaveSearch

        /// <summary>
        /// Element declaration
        ///     with id
        ///         (model-based name) "SaveSearch".
        /// </summary>
        /// <example>
        ///             &lt;link:Link
        ///                 helpText="Save your search"
        ///                 openInNewWindow="false"
        ///                 object="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"
        ///                 title="Save your search"
        ///                 text="Save your search"&gt;
        ///             &lt;/link:Link&gt;
        /// </example>
        /// <remarks>
        /// Entry point: main frame.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard makes this method safe to call more than once: a second call keeps
            // the existing link and does not add a second click trigger to it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by the help text, title and text set below, so
                // all three show the same string.
                StringValueWrapper localizedString1 = new StringValueWrapper("Save your search");

                // The constructor receives the full naming key, which is the page's dotted path
                // followed by the same value that is assigned to Id on the next lines.
                MVCViewLink mvLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                mvLink.Controller = this;
                mvLink.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                // The parent is read from the button cell field at this moment, so if that field
                // has not been assigned yet, the link's parent stays null.
                mvLink.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                mvLink.HelpText = localizedString1;
                mvLink.Title = localizedString1;
                mvLink.Text = localizedString1;
                // The delegate returns false on every evaluation, so the link never opens in a new
                // window.
                mvLink.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; });
                // The link is stored in its field before the steps below, because they read and
                // extend it through the field rather than through the local variable.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = mvLink;

                // This branch runs only when Text holds a StringFormatValueWrapper. It turns each
                // of its parts into a JSON entry on the element.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    //Constructor of tagged object:
                    List<object> objArray = new List<object>();
                    StringFormatValueWrapper sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each part yields an entry with an empty data value and a label equal to the
                    // part's value, or an empty label if the part has no value. For example, a
                    // part with value "Save" followed by an unset part gives
                    // [{data:"",label:"Save"},{data:"",label:""}].
                    foreach (IValueWrapper<string> part in sentence.Values)
                    {
                        // Part value is not set from keys in locales, data defaults to empty string
                        objArray.Add(new { data = string.Empty, label = part.HasValue ? part.Value : string.Empty });
                    }

                    // The list is serialized through the HTML-attribute JSON helper and stored in
                    // the data-sentencevalues attribute. No attribute is written when Text is not
                    // a format wrapper.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objArray);
                }
                #region BEGIN_COMPARE_LOCALIZED_STRINGS

                #region OnClick
                // The trigger opens the FolderEdit Create action of the Common area in a 500 by
                // 175 modal named CreateModal, which closes on Esc or a click on the backdrop. The
                // callback targets SaveSearchAjax on this controller and uses Model.ModelKey.Value
                // and AREA_NAME. The model-based arguments are converted with ToString here, so
                // they keep the values the model holds when the link is first built. The
                // form-element arguments wrap lambdas that return the textbox and date fields, so
                // those fields are looked up only when the arguments are resolved.
                // displayAdvancedParams passes a jQuery visibility check as literal script, so the
                // browser evaluates it at click time. Model.SearchCriteria must carry a value here
                // because OrderParam is read from it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId="CreateModal",
                                 DialogHeight = 175,
                                 DialogWidth = 500,
                                 ScrollBar = true,
                                 EscClose = true,
                                 ModalClose = true,
                                 ShowTitle = false,
                                 IframeScrollBar = true,
                                 AreaName = "Common",
                                 ControllerName = "FolderEdit",
                                 ActionName = "Create",
                                 CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureProfileInstanceManagement", "SaveSearchAjax", false),
                                 CallBackArguments = new MVCViewArgumentCollection
                                     (
                                                new List<MVCViewArgument>
                                                {
                                                new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                                                new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                                                new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => { return this._txtAllWords2SearchAdvanced; }}},
                                                new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                                                new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                                                new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                                                new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                                                new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                                {
                                                        AvoidCommas = true
                                                },
                                                AvoidEncode=true},
                                                new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                                                new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                                                new MVCViewArgument { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => { return this._txtUniqueIdentifier; }}},
                                                new MVCViewArgument { Name = "catalogName", Value = new MVCViewFormElementArgumentValue { Element = () => { return this._txtCatalogName; }}},
                                                new MVCViewArgument { Name = "catalogVersion", Value = new MVCViewFormElementArgumentValue { Element = () => { return this._txtCatalogVersion; }}},
                                                new MVCViewArgument { Name = "documentsCatalogVersion", Value = new MVCViewFormElementArgumentValue { Element = () => { return this._txtDocumentsCatalogVersion; }}},
                                                new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => { return this._dtmbCreateDateFrom; }}},
                                                new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => { return this._dtmbCreateDateTo; }}}
                                                })
                    });
                // The same action key the dialog opens, "FolderEdit.Create", is passed with the
                // link to the service action configuration call.
                GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                #endregion


                #endregion
            }
        }
        #endregion
        #endregion
    }

    partial class ProcedureProfileInstanceManagementControllerGenerated
    {
            #region Elements Methods

            #region MainCell1Form.GridRow

                /// <summary>
                /// Element declaration
                /// with id
                ///    (model-based name) "GridRow".
                /// </summary>
                /// <example>
                ///         &lt;view:TableRow
                /// id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"&gt;
                ///             &lt;view:TableCell
                /// id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1"
                /// cssClass="SingleTD"&gt;
                ///                 &lt;grid:Grid
                /// namingSchema="BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"&gt;
                /// ***Grid definition omitted...***
                /// &lt;/grid:Grid&gt;
                ///             &lt;/view:TableCell&gt;
                ///         &lt;/view:TableRow&gt;
                /// </example>
                /// <remarks>
                /// Entry point: MainCell1Form.
                /// </remarks>
                public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
                {
                    // The same lazy guard applies: once the row exists, the method neither
                    // rebuilds it nor adds its cell again.
                    if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
                    {
                    // Unlike the link, the row is constructed with a null argument rather than a
                    // naming key.
                    MVCViewTableRow mvcViewTrGridRow = new MVCViewTableRow(null);
                    mvcViewTrGridRow.Controller = this;
                    mvcViewTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                    // The row hangs under the form table held in its field. If that field is unset
                    // when this runs, the parent is null.
                    mvcViewTrGridRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                    // The row is stored in its field before its cell is built, because the cell
                    // initializer reads this field as the cell's parent. Reversing the order would
                    // leave the cell with a null parent.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = mvcViewTrGridRow;

                    // A fresh cell collection is created only on first build, so nothing is
                    // appended to an older collection.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                        // The cell initializer fills the cell field, which is then added. If the
                        // cell already existed, the initializer skips and the existing cell is
                        // added to this new row.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
                    }
                }
            #endregion

            #region GridRowCell1.ResultList

                /// <summary>
                /// Element declaration
                /// with id
                ///    (model-based name) "Cell1".
                /// </summary>
                /// <example>
                ///             &lt;view:TableCell
                /// id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1"
                /// cssClass="SingleTD"&gt;
                ///                 &lt;grid:Grid
                /// namingSchema="BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"&gt;
                /// ***Grid definition omitted...***
                /// &lt;/grid:Grid&gt;
                ///             &lt;/view:TableCell&gt;
                /// </example>
                /// <remarks>
                /// Entry point: GridRow.
                /// </remarks>
                public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
                {
                    // The null guard keeps the cell and its two grids from being rebuilt on
                    // repeated calls.
                    if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
                    {
                    // The cell is constructed with a null argument, like the row, and gets its id,
                    // CSS class and parent right after.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null);
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                    // The parent comes from the row field, which is already set when this runs
                    // from the row initializer. A direct call before the row exists leaves the
                    // parent null.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                    // The child collection has to exist before the grids are added below. It is
                    // created only on first build.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                        // Each grid initializer fills its field before that field is added. The
                        // result list grid goes in first and the custom query result grid second,
                        // which fixes their order among the cell's children.
                        InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // The second grid's field is added whether or not its initializer created
                        // it now, so an earlier-built instance is reused.
                        InitializeCustomQueryResultGridElement();
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
                    }
                }

            #endregion




            #endregion
    }
}
