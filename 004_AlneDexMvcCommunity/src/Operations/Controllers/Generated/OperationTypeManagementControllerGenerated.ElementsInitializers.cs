/*
 * Builds parts of the operation type management page's view element tree on first use: a "Save
 * your search" link that opens a modal dialog, one table row, and the cell in that row that holds
 * two result grids. Each initializer checks its backing field for null, so calling it again leaves
 * an element that is already built unchanged. Parents are built before their children, because a
 * child's ParentElement reads the parent's field when the child is created. The link's callback
 * arguments copy several model values as strings when the link is built, while form-field
 * arguments reach their elements through lambdas that are read later.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Operations.Models;
using Fenlalio.CommonLibrary.Common.Query;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.ReferenceData.Models.Generated;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.ReferenceData.Controllers.Generated;
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    /// <summary>
    /// Controller class : <see cref="AlneDex.Mvc.Community.Operations.Controllers.Generated.OperationTypeManagementControllerGenerated"/>
    /// </summary>
    public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementModel>
    {

        #region Fields
        #region Elements
        #endregion
        #endregion

        #region Elements initializers
        /// <summary>
        /// Initializes element <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch"/>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // This guard makes the method idempotent. The button-cell field used as ParentElement
            // below must already be set, or the link is created with a null parent.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                {
                    // A single wrapper instance is shared by HelpText, Title and Text, so all
                    // three show the same caption.
                    StringValueWrapper tmpStringValueWrapper1661 = new StringValueWrapper("Save your search");
                    // The first argument is a dotted resource-style key, and Id is the matching
                    // underscore path through the table hierarchy. If either is renamed, the other
                    // and any script or style that targets this Id must be renamed to match.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Operations.OperationTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                        {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = tmpStringValueWrapper1661,
                            Title = tmpStringValueWrapper1661,
                            Text = tmpStringValueWrapper1661,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(delegate ()
                            {
                                // The delegate always returns false, so the dialog trigger below
                                // is not replaced by a new browser window.
                                return false;
                            })
                        };
                    // This block runs only when Text is a StringFormatValueWrapper. It turns the
                    // format's argument values into a data attribute on the link.
                    if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                    {
                        List<Object> tmpBagArgsList1662 = new List<Object>();
                        // An "as" cast after a successful "is" test of the same property cannot
                        // yield null here, as long as nothing changes Text between the two reads.
                        StringFormatValueWrapper tmpStringFormatValueWrapper1663 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

                        // Each format value becomes one bag item in order, so the position of an
                        // item in the attribute matches the position of its argument in the
                        // format.
                        foreach (IValueWrapper<string> item1664 in tmpStringFormatValueWrapper1663.Values)
                        {
                            // Values that have no content are stored as empty strings rather than
                            // nulls. For example, two values where only the first has a value "A"
                            // give items ("", "A") and ("", "").
                            DataBagItem<string, string> tmpDataBagItem1665 = new DataBagItem<string, string>(String.Empty, item1664.HasValue ? item1664.Value : String.Empty);
                            tmpBagArgsList1662.Add(tmpDataBagItem1665);
                        }
                        // The list is serialized to JSON for an HTML attribute. The same key is
                        // overwritten if it already exists in Attributes.
                        this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpBagArgsList1662);
                    }
                    // The trigger is added to the link's existing OnClick collection, so any
                    // triggers already in it are kept.
                    MVCViewElementTriggerCollection tmpL1_1666 = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;

                    // The trigger opens the Common area's FolderEdit Create action in a 500 by 175
                    // dialog named CreateModal. It can be closed with Esc or by clicking the modal
                    // overlay, and it has no title bar. CallBackUrl targets this controller's
                    // SaveSearchAjax action and is built from the model key.
                    MVCViewElementOpenPageInModalDialogBoxTrigger tmpOpenPageInModalDialogBoxTrigger1667 = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "CreateModal",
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
                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "OperationTypeManagement", "SaveSearchAjax", false),
                        CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[13]
                        {
                            new MVCViewArgument()
                                    {
                                        // The array is declared with size 13, and C# requires that
                                        // to equal the number of initializers, so adding or
                                        // removing an argument means changing the size too.
                                        // Arguments built with StringValueWrapper take their value
                                        // from the model when this method runs. The reference,
                                        // name, state and allWords2Search arguments hold lambdas
                                        // that return their form elements, so those fields can
                                        // still be null at this point.
                                        Name = "perspective",
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "initAction",
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "allWords2Search",
                                        Value =  new MVCViewFormElementArgumentValue()
                                        {
                                            Element = ()=> this._txtAllWords2SearchAdvanced
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "pageNumber",
                                        Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "startIndex",
                                        Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "endIndex",
                                        Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "currentPagingStyle",
                                        Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "displayAdvancedParams",
                                        AvoidEncode = true,
                                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                        {
                                            AvoidCommas = true
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "orderParam",
                                        Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "searchExecuted",
                                        Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "reference",
                                        Value =  new MVCViewFormElementArgumentValue()
                                        {
                                            Element = ()=> this._txtReference
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "name",
                                        Value =  new MVCViewFormElementArgumentValue()
                                        {
                                            Element = ()=> this._txtName
                                        }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "state",
                                        Value =  new MVCViewFormElementArgumentValue()
                                        {
                                            Element = ()=> this._selState
                                        }
                                    }
                        })
                    };
                    // The trigger is added only after it is fully configured, including all
                    // callback arguments.
                    tmpL1_1666.Add(tmpOpenPageInModalDialogBoxTrigger1667);
                    // Registers the FolderEdit.Create service action with this link, after the
                    // link and its trigger are complete.
                    base.GetServiceActionConfiguration(new string[]{
                        "FolderEdit.Create"}
                    , this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

                }
            }
        }
        /// <summary>
        /// Initializes element <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow"/>
        /// </summary>
        /// <remarks>
        /// Children elements: <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1"/>
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // If the row already exists, the method returns at once and does not add its cell a
            // second time.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // Cells starts as an empty collection. The row must be stored in its field before
                // the cell initializer runs, because the cell reads this field as its
                // ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()

                };
                // If the cell was already built by an earlier direct call, this call does nothing
                // and the existing cell is added below.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The row has one cell, which spans the grid area.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);

            }
        }
        /// <summary>
        /// Initializes element <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1"/>
        /// </summary>
        /// <remarks>
        /// Children elements: <see cref="_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList"/>, <see cref="_grdCustomQueryResultGrid"/>
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The null guard means a second call does not add the two grids to ChildElements
            // again.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // ChildElements starts empty. The SingleTD class and the Id are fixed strings that
                // styling and scripts may depend on.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()

                };
                // The result list grid is built and added first, so it comes before the custom
                // query grid in ChildElements.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query result grid goes into the same cell, after the standard result
                // list.
                this.InitializeCustomQueryResultGridElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);

            }
        }
        #endregion
    }
}
