///Automatically generated class. Any changes done to this file will be overwritten!
using AlneDex.Mvc.Community.Companies.ViewModels;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementModel>
    {
        #region Methods

        /// <summary>
        /// Builds the "Save your search" link once and caches it in its field; its parent buttons
        /// cell must already be initialized, because ParentElement reads that field at construction
        /// time.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes later calls do nothing, so the link, its trigger and every
            // argument value captured below come from the first call only.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // The same literal serves as HelpText, Title and Text, and OpenInNewWindow is a
                // delegate that always returns false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = new StringValueWrapper(/*toTranslate*/ "Save your search"),
                    Title = new StringValueWrapper(/*toTranslate*/ "Save your search"),
                    Text = new StringValueWrapper(/*toTranslate*/ "Save your search"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // The cast succeeds only when Text holds a StringFormatValueWrapper; otherwise
                // sentenceWrapper is null and no data-sentencevalues attribute is written.
                var sentenceWrapper = ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper));
                
                if (sentenceWrapper != null)
                {
                    // An empty Values sequence still yields an empty list, which is serialized as
                    // an empty array.
                    var values = new List<object>();
                    foreach (var item in sentenceWrapper.Values)
                    {
                        // Each placeholder value becomes an object with an empty url; a missing
                        // value becomes an empty string, so values "Acme" and none give
                        // [{url:"",value:"Acme"},{url:"",value:""}].
                        values.Add(new { url = "", value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized through JsonHelper for use as an HTML attribute value
                    // and stored on the link under data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                // Clicking the link opens the Common area's FolderEdit Create action in a 500 by
                // 175 modal with id "CreateModal"; the callback URL targets this controller's
                // SaveSearchAjax action and needs Model.ModelKey to be set before the first call.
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
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyRegistrationConfirmationManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The StringValueWrapper arguments capture the model's values once,
                            // when this initializer runs, and the + "" turns a null into an empty
                            // string, so a PageNumber of 3 is sent as "3". Arguments built from
                            // MVCViewFormElementArgumentValue instead read their element field
                            // through a lambda when they are evaluated. The displayAdvancedParams
                            // value is a jQuery expression that reports whether
                            // #trAdvancedSearchParams is visible, rather than a server value.
                            // Model.SearchCriteria must be non-null here, because its Value is
                            // dereferenced.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective + "") 
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction + "") 
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtAllWords2SearchAdvanced
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber + "") 
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex + "") 
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex + "") 
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle + "") 
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                              {
                                                  AvoidCommas = true
                                              },
                            AvoidEncode = true,
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam + "") 
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted + "") 
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtName
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _selState
                            },
                        },
                        
                    })
                });
                
                // Called only after the OnClick trigger is attached, with a single action key
                // naming the same FolderEdit Create action that the trigger opens.
                GetServiceActionConfiguration(new string[1]{"FolderEdit.Create"}  , _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the grid row once, then creates and attaches its only cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Repeat calls leave the existing row and its cells unchanged, so the cell is added
            // only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row field is assigned before the cell initializer runs, because the cell
                // reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                
                
                // The collection must exist before the Add below; a fresh collection replaces any
                // previous one only on this first build.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                
                // If the cell was already built by an earlier direct call, this does nothing and
                // the existing cell, whose ParentElement came from that earlier call, is added
                // instead.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                
                // The row ends up with exactly one cell, the one held in the cell field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
                
            }
        }

        /// <summary>
        /// Builds the single grid cell and fills it with the result list and the custom query grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // As with the row, only the first call constructs the cell and its children.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // ParentElement takes whatever the row field holds at this moment, which is the
                // new row when reached through
                // InitializeMainTableRowMiddleCell1FormGridRowElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
                
                // A new child collection is created here, so the two Adds below are the cell's
                // only children.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The result list is added first, so it comes before the custom query grid in the
                // child collection.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // This adds whatever the result list field holds after its initializer has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid's field name is not nested under this cell's path, yet it
                // is attached as this cell's second child.
                InitializeCustomQueryResultGridElement();
                // Adds the grid field as it stands after its initializer has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
                
            }
        }
        #endregion
    }
}
