/*
 * Builds, once per controller instance, the view elements for a search form's reset and save links
 * and for the grid row that holds the result grids, keeping each element in a controller field so
 * later calls reuse it. Each initializer returns early when its field is already set; otherwise it
 * creates the element and sets its Controller, Id and ParentElement. The container initializers
 * call the child's initializer and then add the child's field to the container's collection. The
 * reset link posts model state to an ajax action. The save link opens a modal dialog whose
 * callback URL and arguments carry the current search state back to a save action.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Mobile;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewTemplates;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Argument;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.QueryParameter;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Result;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.Structures;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects.ViewObjects;
using Fenlalio.CommonLibrary.Services.Contracts.ExposeObjects;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.Services.Types.ViewTemplateData;
using Fenlalio.CommonLibrary.Services.Types.ViewTemplateData.ExpandableSingleRecordControl;
using Fenlalio.ReferenceData.Mvc.Routing;
using AlneDex.Mvc.Community.Toolbars.TopMenu.Elements;
using AlneDex.Services.Community.Contracts.Services.DataTransferObjects.Argument;
using AlneDex.Services.Community.Contracts.Services.DataTransferObjects.ExposeObjects.Generated;
using AlneDex.Services.Community.Contracts.Services.DataTransferObjects.Result;
using AlneDex.Services.Community.Contracts.Services.DataTransferObjects.Structures;
using AlneDex.Services.Community.Contracts.Services.DataTransferObjects.ViewObjects;
using AlneDex.Mvc.Community.Categories.Models;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    /// <summary>
    /// Partial class containing configuration methods of CategoriesGroupsManagement controller.
    /// </summary>
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
    {
        /// <summary>Creates element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null guard makes repeat calls do nothing, so the link keeps its first
            // configuration and its OnClick collection never gets a second trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // A single wrapper instance is assigned to HelpText, Title and Text below, so all
                // three refer to the same object.
                StringValueWrapper tmpStringValue = new StringValueWrapper(@"Reset search");
                // The constructor takes the dotted key prefixed with area, controller and element
                // path, while Id below holds only the underscore-joined element path.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
                // This reads the buttons cell field as it is right now, so if the cell's
                // initializer has not run yet the link's ParentElement stays null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.HelpText = tmpStringValue;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Title = tmpStringValue;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text = tmpStringValue;
                // The delegate is evaluated whenever the value is read and always yields false, so
                // the link opens in the current window.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(()
                    =>
                    {
                        bool ret = false;
                        return ret;
                    }
                );
                // This branch runs only when Text is a StringFormatValueWrapper, which depends on
                // how that type relates to the StringValueWrapper assigned just above.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues4 = new List<object>();
                    var stringSentence = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // Each format value becomes an anonymous object with an empty Key. Its Value
                    // is the wrapped value, or an empty string when HasValue is false. For
                    // example, values "5" and one that is unset give
                    // [{Key:"",Value:"5"},{Key:"",Value:""}].
                    foreach(IValueWrapper<string> variable in stringSentence.Values)
                    {                     
                        sentenceValues4.Add(new
                            {
                                Key = string.Empty,
                                Value = variable.HasValue? variable.Value : string.Empty
                            }
                        ); 
                    }
                    // The list is serialized for use in an HTML attribute and stored under
                    // data-sentencevalues, replacing any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues4);                                 
                }
                // The trigger goes into the link's own OnClick collection, which is held here by
                // reference; the inner braces only limit the scope of the trigger variable.
                MVCViewElementTriggerCollection cltOnClick2 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
                {
                    MVCViewElementCallActionTrigger controlTriggerCallAction3 = new MVCViewElementCallActionTrigger();
                    controlTriggerCallAction3.AreaName = AREA_NAME;
                    controlTriggerCallAction3.ControllerName = @"CategoriesGroupsManagement";
                    // A click posts to ResetSearchAjax through ajax and sets BlockForm to true.
                    controlTriggerCallAction3.ActionName = @"ResetSearchAjax";
                    controlTriggerCallAction3.UseAjax = true;
                    controlTriggerCallAction3.BlockForm = true;
                    controlTriggerCallAction3.Method = HttpVerbs.Post;
                    // Both argument values are turned into strings when this method runs, so later
                    // changes to the model's perspective or init action do not reach this link.
                    controlTriggerCallAction3.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        }
                    , new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        } 
                    );
                    cltOnClick2.Add(controlTriggerCallAction3);
                    // The configuration lookup takes the same Controller.Action key that the
                    // trigger calls, together with the link it applies to.
                    GetServiceActionConfiguration(new string[] {
                        @"CategoriesGroupsManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            }
        }

        /// <summary>Creates element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // This uses the same create-once guard as the reset link, so the modal trigger is
            // added only on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                StringValueWrapper tmpStringValue = new StringValueWrapper(@"Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink(@"Community.Categories.CategoriesGroupsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = tmpStringValue;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = tmpStringValue;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = tmpStringValue;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(()
                    =>
                    {
                        bool ret = false;
                        return ret;
                    }
                );
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues12 = new List<object>();
                    var stringSentence = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> variable in stringSentence.Values)
                    {                     
                        sentenceValues12.Add(new
                            {
                                Key = string.Empty,
                                Value = variable.HasValue? variable.Value : string.Empty
                            }
                        ); 
                    }
                    // This follows the same rule as the reset link: unset format values are
                    // serialized as empty strings, and every Key is left empty.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues12);                                 
                }
                MVCViewElementTriggerCollection cltOnClick9 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                {
                    // A click opens the FolderEdit Create action from the Common area in a modal
                    // dialog 500 wide and 175 high, and the dialog title is hidden.
                    MVCViewElementOpenPageInModalDialogBoxTrigger contOnClickOpenModalDialogBox10 = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                    contOnClickOpenModalDialogBox10.ModalDialogId = @"CreateModal";
                    contOnClickOpenModalDialogBox10.DialogHeight = 175;
                    contOnClickOpenModalDialogBox10.DialogWidth = 500;
                    contOnClickOpenModalDialogBox10.ScrollBar = true;
                    contOnClickOpenModalDialogBox10.EscClose = true;
                    contOnClickOpenModalDialogBox10.ModalClose = true;
                    contOnClickOpenModalDialogBox10.ShowTitle = false;
                    contOnClickOpenModalDialogBox10.IframeScrollBar = true;
                    contOnClickOpenModalDialogBox10.AreaName = "Common";
                    contOnClickOpenModalDialogBox10.ControllerName = @"FolderEdit";
                    contOnClickOpenModalDialogBox10.ActionName = @"Create";
                    // The callback URL is built now from the model key, this area, the controller
                    // and SaveSearchAjax, so it targets the save action rather than the dialog's
                    // own action.
                    contOnClickOpenModalDialogBox10.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME,@"CategoriesGroupsManagement", @"SaveSearchAjax");
                    // The arguments are of three kinds. StringValueWrapper arguments capture model
                    // values as strings when this method runs. Form element arguments hold a
                    // lambda that reads the text box field only when the lambda is called, so
                    // those fields can be assigned after this method. The displayAdvancedParams
                    // argument is a literal jQuery expression that checks whether the advanced
                    // parameters row is visible, with encoding and commas suppressed.
                    contOnClickOpenModalDialogBox10.CallBackArguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        }
                    , new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        } 
                    , new MVCViewArgument
                        {
                            Name = @"allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _txtAllWords2SearchAdvanced,
                                }
                            ,
                        } 
                    , new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString()),
                        } 
                    , new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString()),
                        } 
                    , new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString()),
                        } 
                    , new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                        } 
                    , new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true,
                                }
                            ,AvoidEncode = true
                            ,
                        } 
                    , new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                        } 
                    , new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                        } 
                    , new MVCViewArgument
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => _txtName,
                                }
                            ,
                        } 
                    );
                    // This is the only trigger added to the save link's click collection.
                    cltOnClick9.Add(contOnClickOpenModalDialogBox10);
                    // The configuration key here names the dialog's FolderEdit.Create action, not
                    // the SaveSearchAjax callback.
                    GetServiceActionConfiguration(new string[] {
                        @"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                }
            }
        }

        /// <summary>Creates element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Creating the row only when its field is null also keeps the cell from being added to
            // Cells a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row field is assigned before the child initializer runs, so the cell created
                // below gets this row as its ParentElement rather than null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                // This reads the form table field as it is now, so the row's parent is null if the
                // form table has not been created yet.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The row starts with a new, empty Cells collection, and its only entry is the
                // cell added below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The cell's initializer has to run before the Add on the next line, because Add
                // reads the cell field and that field is null until the initializer creates the
                // cell.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>Creates element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.</summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The create-once guard keeps the two grids from being added to ChildElements again on
            // repeat calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                // The cell gets the SingleTD CSS class, which sets its styling apart from the
                // other cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                // The grid row field is read here; when this method is called from the row
                // initializer, that field has already been assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                // ChildElements is created empty here and then filled with exactly two entries, in
                // a fixed order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The result list grid is initialized before it is added, so the collection gets
                // the element and not a null field.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query result grid is added second, after the result list grid. If it
                // was already created elsewhere, its initializer returns early and the existing
                // instance is the one added here.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
            }
        }
    }
}
