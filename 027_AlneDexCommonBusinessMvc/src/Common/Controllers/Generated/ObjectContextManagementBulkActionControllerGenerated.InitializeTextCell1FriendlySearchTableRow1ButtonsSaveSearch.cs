/*
 * Builds, on first use, the view elements for two parts of the bulk-action management page: a
 * "Save your search" link in the friendly-search buttons cell, and the grid row that holds a cell
 * with a "Change paging style" link and the result list. Each Initialize method returns at once if
 * its backing field is already set; otherwise it creates the element, points it at this controller
 * and its parent, and fills in its children. Calling the row method builds the whole grid subtree,
 * because the row calls the cell method and the cell calls the link and result-list methods. Each
 * link gets an OnClick trigger, and its service action name is then passed to
 * GetServiceActionConfiguration together with the link.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Diag;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.DynamicProperties.Nodes;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Grid;
using Fenlalio.CommonLibrary.MvcLib.Descriptor;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Tools.QuickEditTool;
using Fenlalio.CommonLibrary.MvcLib.Tools.FileBrowser;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.DynamicProperties.Conditions;
using Fenlalio.CommonLibrary.DynamicProperties;
using Fenlalio.CommonLibrary.Common.Classes;
using Fenlalio.CommonLibrary.Common.Querying;
using Fenlalio.CommonLibrary.Common.Ordering;
using Fenlalio.CommonLibrary.Common.Grouping;
using Fenlalio.CommonLibrary.Common.DynamicQueryableExtensions;
using Fenlalio.CommonLibrary.Common.Querying.Parameters;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Lists;
using Fenlalio.CommonLibrary.Services.Contracts.Classes;
using Fenlalio.Translator.Services.Contracts.Classes;
using Fenlalio.Translator.Services.Contracts.Collections;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the save-search link and wires its click to open the FolderEdit Create page in a
        /// modal dialog. The callback then posts the current search state to SaveSearchAjax on this
        /// controller.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes repeated calls harmless: the link, its trigger and its
            // configuration are built once per controller instance, so OnClick never collects
            // duplicate triggers.
            if ((object)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper factorExpr1 = new StringValueWrapper("Save your search");
                // ParentElement reads the buttons-cell field as it is at this moment, so that cell
                // must be initialized first for the link to get a non-null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = factorExpr1,
                    Title = factorExpr1,
                    Text = factorExpr1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                }
                 ;
                // This branch runs only when Text is a StringFormatValueWrapper. It copies the
                // wrapper's format values into a data-sentencevalues attribute on the link.
                if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> paramValuesList;
                    StringFormatValueWrapper paramStringFormat;
                    paramValuesList = new List<object>();
                    paramStringFormat = ((StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    // Each format value becomes an object with an empty priority and its
                    // translation, and a value that is not set becomes an empty string. For
                    // example, values "report" and an unset one serialize as
                    // [{priority:"",translation:"report"},{priority:"",translation:""}].
                    foreach (IValueWrapper<string> item1 in paramStringFormat.Values)
                    paramValuesList.Add(new
                    {
                        priority = string.Empty,
                        translation = (item1.HasValue ? item1.Value : string.Empty)
                    }
                    )
                    ;
                    // The list is serialized through the HTML-attribute helper rather than plain
                    // JSON so that it can sit inside an attribute value.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramValuesList);
                }
                // The trigger opens the FolderEdit Create action of this area in the "CreateModal"
                // dialog, 500 wide by 175 high. EscClose, ModalClose and scroll bars are enabled
                // and the title is hidden. The callback URL is built from the model key, so the
                // SaveSearchAjax call goes back to the same model instance.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ObjectContextManagementBulkAction", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // Arguments wrapped in StringValueWrapper take the ToString value of
                            // the model property when this method runs. If perspective, paging,
                            // index, order or searchExecuted values change later on the model, the
                            // link still sends the values from the moment of initialization.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = (()=>this._txtAllWords2SearchAdvanced)
                            }
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            }
                            ,
                            AvoidEncode = true
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = (()=>this._txtName)
                            }
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "fieldName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = (()=>this._txtFieldName)
                            }
                        }
                        ,
                        new MVCViewArgument()
                        {
                            Name = "objectClassName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = (()=>this._txtObjectClassName)
                            }
                        }
                    }
                    )
                }
                 ); ; ;
                // The name "FolderEdit.Create" matches the controller and action that the click
                // trigger opens, and it is passed together with the link it belongs to.
                base.GetServiceActionConfiguration(new[]
                {
                    "FolderEdit.Create"
                }
                , this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch); ; ;
            }
        }
        /// <summary>
        /// Builds the table row that carries the grid area of the form and fills its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Like the other initializers, this does nothing once the row exists, so the cell is
            // not added twice.
            if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The parent is the form table field as it stands now, so the form table must be
                // initialized before this row to get a non-null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                }
                ;
                // The Cells collection must exist before the cell is added below, because this
                // method creates it rather than relying on the row's constructor.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The row field was assigned above, so the cell's ParentElement picks up this row
                // rather than null; swapping these steps would leave the cell without a parent.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // If the cell already existed from an earlier call, the same instance is added
                // here, so it is still placed in this row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the single "SingleTD" cell and fills it with the paging-style link followed by
        /// the result grid. This order is the order of ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // ParentElement reads the row field, so the row should be created first, as
                // InitializeMainTableRowMiddleCell1FormGridRowElement does.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                }
                ;
                // The child collection is created here before any child is added; the two Add
                // calls below depend on it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized before it is added, so the Add receives a built
                // element rather than a null field.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result grid is added after the link, so it follows the link in
                // ChildElements.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        /// <summary>
        /// Creates the "Change paging style" link. Its click posts to this controller's
        /// ChangePagingStyle action over Ajax.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // The guard keeps the OnClick trigger from being registered more than once when this
            // method is called repeatedly.
            if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // As with the save-search link, one wrapper feeds HelpText, Title and Text.
                StringValueWrapper factorExpr1 = new StringValueWrapper("Change paging style");
                // IsVisible is a delegate that returns false, so the link is built and wired but
                // reports itself as not visible every time it is evaluated.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>false),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = factorExpr1,
                    Title = factorExpr1,
                    Text = factorExpr1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false)
                }
                ;
                // The same format-value export as for the save-search link, applied here to this
                // link's Text.
                if ((object)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> paramValuesList;
                    StringFormatValueWrapper paramStringFormat;
                    paramValuesList = new List<object>();
                    paramStringFormat = ((StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text));
                    // An unset value becomes an empty translation, so the number of entries always
                    // equals the number of format values.
                    foreach (IValueWrapper<string> item1 in paramStringFormat.Values)
                    paramValuesList.Add(new
                    {
                        priority = string.Empty,
                        translation = (item1.HasValue ? item1.Value : string.Empty)
                    }
                    )
                    ;
                    // The attribute is set only inside this branch; for any other Text wrapper,
                    // data-sentencevalues is left as it was.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(paramValuesList);
                }
                // The trigger calls ChangePagingStyle in this area and controller as an Ajax POST,
                // with BlockForm set. Unlike the save-search link, it sends no explicit arguments.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ObjectContextManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                }
                ); ; ;
                // The action name passed here,
                // "ObjectContextManagementBulkAction.ChangePagingStyle", matches the controller
                // and action of the trigger above, and it is passed together with this link.
                base.GetServiceActionConfiguration(new[]
                {
                    "ObjectContextManagementBulkAction.ChangePagingStyle"
                }
                , this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle); ; ;
            }
        }
    }
}
