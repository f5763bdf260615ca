/*
 * Lazily builds part of the view-element tree for the reference data management page: a "Save your
 * search" link in the friendly-search buttons cell, and the grid row and cell that hold the
 * result-list grid and the custom query result grid. Each initializer first checks its backing
 * field for null, so an element is built once and later calls keep the existing instance. Control
 * runs from parent to child: the row initializer creates the row and then calls the cell
 * initializer, which creates the cell and then calls the two grid initializers. A parent field is
 * read when the child is constructed, so the parent's field must already be assigned at that
 * point.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Drawing.Imaging;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Log;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewResults.ExcelClosedXml;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.ValueMapping;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Extensions.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MessageHelper;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    
    using Fenlalio.ReferenceData.Mvc.Core.Enums;
    using Fenlalio.ReferenceData.Mvc.Core.Enums.Designer;
    
    using Fenlalio.CommonLibrary.AuditLog;
    using Fenlalio.CommonLibrary.AuditLog.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.ErrorHandling.WCFFaultException;
    using Fenlalio.CommonLibrary.OperationContext;
    using Fenlalio.CommonLibrary.OperationExecution;
    using Fenlalio.CommonLibrary.Security.Claims;
    using Fenlalio.CommonLibrary.Security.Claims.Helpers;

    using Fenlalio.CommonLibrary.LiteFramework.ProcessManagement.Contracts.Common;
    using Fenlalio.CommonLibrary.LiteFramework.ProcessManagement.Helpers;
    
    using Fenlalio.ReferenceData.Mvc.Core;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessData;
    using Fenlalio.ReferenceData.Services.Contracts.BusinessData.Converters;
    
    using Fenlalio.Translator.Mvc.Core;
    using Fenlalio.Translator.Services.Contracts;
        using AlneDex.CommonBusiness.Mvc.Core;
    using AlneDex.Mvc.Community.Core;
    using AlneDex.Mvc.Community.ReferenceData.Models;
    using AlneDex.Mvc.Community.ReferenceData.ViewModels;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.BusinessEntities;
    using AlneDex.Services.Community.Contracts.BusinessData;
    using AlneDex.Services.Community.Contracts.BusinessData.Converters;
    using Fenlalio.CommonLibrary.MvcLib.Validation.Models;
    
    /// <summary>
    /// Description of Main MVC Controller
    /// </summary>
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel>
    {
        /// <summary>
        /// Init element FrmSaveSearch
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            #region Element _lnkSaveSearch

            // The null guard makes this method idempotent: on a second call nothing is rebuilt and
            // no second click trigger is added to OnClick.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance serves as help text, title and link text, so all three
                // always show the same string.
                StringValueWrapper lnkSaveSearchHelpText = new StringValueWrapper("Save your search");
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = lnkSaveSearchHelpText,
                    Title = lnkSaveSearchHelpText,
                    Text = lnkSaveSearchHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // The data sentence arguments
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                     // This runs only when the link text is a StringFormatValueWrapper. Each
                     // format value becomes an entry with an empty RtbName and the value itself,
                     // or an empty string when the value is missing.
                     var sentenceValues = new List<object>();
                     var formatArguments = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                     foreach (var value in formatArguments.Values)
                     {
                          // For example, two format values where only the first has a value give
                          // [{RtbName:"", Value:v1}, {RtbName:"", Value:""}]. The order of the
                          // entries follows the order of the Values enumeration.
                          sentenceValues.Add(new 
                          {
                           RtbName = string.Empty,
                           Value = value.HasValue ? value.Value : string.Empty
                          });
                     }
                     // The list is serialized for use inside an HTML attribute and stored as
                     // data-sentencevalues on the link, where client-side code can read it.
                     _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click opens the Common area's FolderEdit/Create action in the "CreateModal"
                // dialog, 500 wide by 175 high, which Esc or the overlay can close. The dialog
                // then calls back to SaveSearchAjax on this controller, sending the arguments
                // below so the current search can be saved.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ReferenceDataManagement", "SaveSearchAjax"),
                    CallBackArguments = new MVCViewArgumentCollection( 
                        new MVCViewArgument[]{
                            new MVCViewArgument()
                            {
                                // The string arguments copy the Model values at the time this
                                // method runs: perspective, init action, paging, order and whether
                                // a search was executed. Later changes to the Model are not
                                // reflected unless the link is rebuilt. The orderParam argument
                                // reads Model.SearchCriteria.Value, so SearchCriteria must already
                                // hold a value here. The allWords2Search and type arguments take
                                // lambdas instead of values, so the _txtAllWords2SearchAdvanced
                                // and _selType fields are read only when the argument is
                                // evaluated, and those elements may be initialized after this
                                // link. The displayAdvancedParams argument is a literal jQuery
                                // expression that the browser evaluates, so it reports whether
                                // #trAdvancedSearchParams is visible at click time. AvoidEncode
                                // and AvoidCommas let that script pass through unchanged.
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _txtAllWords2SearchAdvanced
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(Model.PageNumber.ToString()) 
                            },
                            new MVCViewArgument()
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(Model.StartIndex.ToString()) 
                            },
                            new MVCViewArgument()
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(Model.EndIndex.ToString()) 
                            },
                            new MVCViewArgument()
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) 
                            },
                            new MVCViewArgument() 
                            { 
                                Name = "displayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
                                AvoidEncode = true
                            },
                            new MVCViewArgument()
                            {
                                Name="orderParam",
                                Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()), // Add current order
                            },
                                new MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                                               new MVCViewArgument() {
                                Name = "type",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => _selType
                                }
                                   }
                        })
                });

                // The key "FolderEdit.Create" names the same controller and action as the dialog
                // target, and it is passed together with the link that opens that dialog.
                GetServiceActionConfiguration(
                        new []{ "FolderEdit.Create" },
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
            #endregion
        }


        /// <summary>
        /// Init elements FrmResultList for Community/ReferenceData/ReferenceDataManagement
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null guard means the row, its Cells collection and its single cell are created
            // only on the first call.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // ParentElement reads _tblMainTableTrRowMiddleTdCell1TblForm now, so the form
                // table's initializer should run before this one for the row to get a non-null
                // parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the Add below. Assigning it here also means the
                // row always starts with exactly the one cell added in this block.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                
                #pragma warning disable 162
                
                // The cell initializer runs only after the row field has been assigned, so the new
                // cell's ParentElement points to this row.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // After the call, the cell field holds either the cell just built or one that an
                // earlier call created.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
                
                #pragma warning restore 162
            }
        }

        /// <summary>
        /// Init elements FrmResultList for Community/ReferenceData/ReferenceDataManagement
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // As with the row, the guard builds the cell and its children once. A repeated call
            // does not add the two grids a second time.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell uses the "SingleTD" CSS class and is parented to the row field. That
                // field is already assigned when this is reached through the row initializer.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The child collection is created before the grid initializers run, so the Add
                // calls below always have a target.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                #pragma warning disable 162

                // Children are added in call order: the result-list grid first, then the custom
                // query grid. The page therefore renders them in that order inside the cell.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // The result-list grid field is cast to MVCViewElement so it can be added to the
                // MVCViewElement collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add((MVCViewElement)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                this.InitializeCustomQueryResultGridElement();
                // The custom query grid field is assigned by
                // InitializeCustomQueryResultGridElement just above. Its Add must follow that
                // call, or the field read could still be unassigned.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);

                #pragma warning restore 162
            }
        }
    }
}
