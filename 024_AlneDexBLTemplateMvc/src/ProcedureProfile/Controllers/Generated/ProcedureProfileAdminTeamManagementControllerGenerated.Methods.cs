/*
 * Lazily builds part of the generated view tree for the procedure team management search screen: a
 * reset-search link, a save-search link, and the grid row that holds the result grids. Each
 * Initialize method creates its element only when its backing field is still null, so repeated
 * calls are no-ops and return the same instance. Parent fields must already be set before a child
 * is built, because each child copies its parent reference when it is created. Label text, model
 * values and form field contents are wrapped in lambdas, so they are read when the wrapper is read
 * rather than during initialization.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.Mvc;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Exceptions;
using System.ComponentModel.DataAnnotations;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.ReportViewer;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Mvc.Marketplace;
using System.Diagnostics.CodeAnalysis;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Common.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// AUTO-GENERATED CLASS. DO NOT MAKE CHANGES DIRECTLY TO THIS FILE.
    /// 
    /// The auto-generated controller provides the developer with all the parameterization that can be used in its execution.
    /// This allows developers to focus on building server-side logic and use a script layer to interface with the client side.
    /// This class will be overwritten every time models are exported, so any changes made to it will be lost. If any change is necessary,
    /// make it in its container class, which will never be deleted or overwritten.
    /// </summary>
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated: BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
    {
        #region Methods
        #region LnkResetSearch trigger methods
 
        /// <summary>
        /// Initializes the LnkResetSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null check makes initialization idempotent; a second call keeps the existing
            // link, including any triggers and attributes added to it since.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same label, and GetLabel runs only when one of them is read.
                var helpText = new StringValueWrapper(() => GetLabel("Reset search" ));
                // ParentElement takes whatever the buttons-cell field holds at this moment, so
                // that cell must be initialized first or the link gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
 // Only when the text is a format wrapper are its parts exported for the client; for any other
 // wrapper type no data-sentencevalues attribute is written.
 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                    {
                        // Each format part becomes an entry with an empty LabelText, and its
                        // value, or an empty string when it has none, as QualifiedLabelCode; for
                        // example, parts "A" and one without a value give
                        // [{LabelText:"",QualifiedLabelCode:"A"},{LabelText:"",QualifiedLabelCode:""}].
                        sentenceValues.Add(new { LabelText = string.Empty, QualifiedLabelCode = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    // The list is serialized in a form fit for an HTML attribute, so client script
                    // can rebuild the sentence from the same parts.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking sends an Ajax GET to ResetSearchAjax on this controller in AREA_NAME
                // and blocks the form while it runs; perspective and initAction are read from the
                // model each time the arguments are read, not fixed here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureProfileAdminTeamManagement",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument{Name = "perspective" ,Value = new StringValueWrapper(()=> Model.CurrentPerspective.ToString())},
                    new MVCViewArgument{Name = "initAction" ,Value = new StringValueWrapper(()=> Model.InitAction.ToString())}})
                });
                // The key follows the Controller.Action form of the action the trigger calls, and
                // the link itself is passed along with it.
                GetServiceActionConfiguration(new string[] {
                    "ProcedureProfileAdminTeamManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion
#region SaveSearchProcedureTemplate trigger methods
 
        /// <summary>
        /// Initializes the LnkSaveSearch element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Same create-once guard as the reset link; the save link is built only on the first
            // call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // As with the reset link, one lazily read label wrapper supplies help text, title
                // and text.
                var helpText = new StringValueWrapper(() => GetLabel("Save your search" ));
                // The parent reference is the buttons cell's current value, so the buttons cell
                // has to be initialized before this method runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                
 // Exported only for a format wrapper: each part's value, or an empty string, goes into the
 // data-sentencevalues attribute.
 if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { LabelText = string.Empty, QualifiedLabelCode = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking opens the Common area FolderEdit Create page in the "CreateModal"
                // dialog, 500 wide by 175 high, which Esc or a click on the backdrop closes. When
                // that page finishes, it calls back to SaveSearchAjax on this controller with the
                // current search state.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                ModalDialogId = "CreateModal" ,
                DialogHeight = 175 ,
                DialogWidth = 500 ,
                ScrollBar = true ,
                EscClose = true ,
                ModalClose = true ,
                ShowTitle = false ,
                IframeScrollBar = true ,
                AreaName = "Common",
                ControllerName = "FolderEdit",
                ActionName = "Create",
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ProcedureProfileAdminTeamManagement", "SaveSearchAjax"),
                CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument{Name = "perspective" ,Value = new StringValueWrapper(()=> Model.CurrentPerspective.ToString())},
                new MVCViewArgument{Name = "initAction" ,Value = new StringValueWrapper(()=> Model.InitAction.ToString())},
                new MVCViewArgument
                 {
                    Name = "allWords2Search",
                    Value =
                        new MVCViewFormElementArgumentValue
                            {Element = () => _txtAllWords2SearchAdvanced}
                 },
                new MVCViewArgument{Name = "pageNumber",Value = new StringValueWrapper(()=>Model.PageNumber.ToString())},
                new MVCViewArgument{Name = "startIndex",Value = new StringValueWrapper(()=>Model.StartIndex.ToString())},
                new MVCViewArgument{Name = "endIndex",Value = new StringValueWrapper(()=>Model.EndIndex.ToString())},
                new MVCViewArgument{Name = "currentPagingStyle",Value = new StringValueWrapper(()=>Model.CurrentPagingStyle.ToString())},
                new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
                new MVCViewArgument{Name = "orderParam",Value = new StringValueWrapper(()=>Model.SearchCriteria.Value.OrderParam.ToString())},
                new MVCViewArgument{Name = "searchExecuted" ,Value = new StringValueWrapper(()=> Model.SearchExecuted.ToString())},
                new MVCViewArgument
                 {
                    Name = "name",
                    Value =
                        new MVCViewFormElementArgumentValue
                            {Element = () => _txtName}
                 },
                new MVCViewArgument
                 {
                    Name = "description",
                    Value =
                        new MVCViewFormElementArgumentValue
                            {Element = () => _txtDescription}
                 },
                new MVCViewArgument
                 {
                    Name = "reference",
                    Value =
                        new MVCViewFormElementArgumentValue
                            {Element = () => _txtReference}
                 },
                new MVCViewArgument
                 {
                    Name = "procedureUniqueName",
                    Value =
                        new MVCViewFormElementArgumentValue
                            {Element = () => _selProcedureUniqueName}
                 }})
                });
                // The configuration key names the modal's target action, FolderEdit.Create, not
                // the SaveSearchAjax callback.
                GetServiceActionConfiguration(new string[] {
                    "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion

        /// <summary>
        /// Builds the form row that holds the results; the row must exist before its cell is built,
        /// because the cell copies the row field as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection is created before the cell is built, so the Add below has a
                // collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // If the cell field was already set, this call leaves it unchanged, and the
                // existing cell is the one added below.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the single "SingleTD" cell holding both result grids; it reads the row field for
        /// its parent, so InitializeMainTableRowMiddleCell1FormGridRowElement normally calls it
        /// after the row exists.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The child collection must exist before the grids are added; children keep the
                // order they are added in.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The result list grid is added first and the custom query result grid second, so
                // the list comes before the custom grid in the cell.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is initialized and added after the result list, and
                // whatever instance its field holds after initialization is the one placed in the
                // cell.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion
    }
}
