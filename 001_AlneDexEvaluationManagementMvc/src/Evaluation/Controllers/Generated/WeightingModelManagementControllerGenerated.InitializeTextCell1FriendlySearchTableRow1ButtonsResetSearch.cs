/*
 * Lazily builds part of the weighting-model management page's view tree: the reset and save links
 * in the friendly-search button cell, and the grid row whose single cell holds the result list and
 * the custom query result grid. Each Initialize method creates its element only while its backing
 * field is null, so repeated calls add nothing twice. The row and cell methods first assign their
 * own field, then call the child initializers, then add the finished child to their collection.
 * Reset sends an AJAX GET to ResetSearchAjax. Save opens FolderEdit.Create in a modal dialog whose
 * callback posts the current search state to SaveSearchAjax. ParentElement copies a parent field
 * at creation time, so each parent should be initialized before its children.
 */
using AutoMapper;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.ServiceDTOs;
using AlneDex.Framework.BI;
using AlneDex.Mvc.Marketplace.Profiler;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.TenderingSupport.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.ParamObjects.Search;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.ParamObjects.Search.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Support.Reports;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ClientData.Tendering;
using AlneDex.Services.Marketplace.Contracts.ClientData.Tendering.CommonClientData;
using AlneDex.Services.Marketplace.Contracts.ClientData.Tendering.ServiceDTO;
using AlneDex.Services.Marketplace.Contracts.Support.BasicSupply;
using AlneDex.Services.Marketplace.Contracts.Support.BasicSupply.DataExport;
using AlneDex.Services.Marketplace.Contracts.Support.BasicSupply.SearchQueryParams;
using AlneDex.Services.Marketplace.Contracts.Support.Enums;
using AlneDex.Services.Marketplace.Contracts.Support.ServiceDTOs;
using AlneDex.Services.Marketplace.Contracts.Support.ServiceDTOs.PerspectiveAware;
using AlneDex.Services.Marketplace.Contracts.Support.Utils;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.ExportsImports.Framework;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MVCAuthorization;
using Fenlalio.CommonLibrary.MvcBase.Excel.ExportImport;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.BILib;
using Fenlalio.CommonLibrary.MvcLib.BILib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContext;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Mvc.Marketplace.CrossCutting.Authorization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Filters;
using Fenlalio.Translator.Services.Contracts.TranslationResults;
using System;
using System.Collections.Generic;
using System.Net.Mime;
using System.Timers;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.BI.MvcLib;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
        /// <summary>
        /// Builds the "Reset search" link once, gives it a click action that resets the search over
        /// AJAX, and hands it to the service action configuration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null guard makes the method idempotent: a second call keeps the existing link,
            // including any click triggers already added.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and caption always show the same string.
                var resouresText = new StringValueWrapper("Reset search");
                // The constructor takes the dotted, namespaced key of the element, while Id holds
                // the underscore form used as the HTML id.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = resouresText,
                    Title = resouresText,
                    Text = resouresText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is fixed to false, so the link never asks to open in a new
                        // window.
                        return false;
                    })
                };
                // This block runs only when Text is a StringFormatValueWrapper. It copies each
                // format argument into a JSON array stored in the data-sentencevalues attribute,
                // so client code can read the sentence values.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper encapsulatedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> singleValue in encapsulatedValue.Values)
                    {
                        // A missing value becomes an empty string. For example, arguments "A" and
                        // one with no value give [{id:"",value:"A"},{id:"",value:""}], and every
                        // id is empty.
                        values.Add(new { id = string.Empty, value = singleValue.HasValue ? singleValue.Value : String.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The click runs an AJAX GET to ResetSearchAjax in this controller's area, and
                // BlockForm is set so the form is blocked while the request runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"WeightingModelManagement",
                    ActionName = @"ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // Both values are turned into strings with ToString while the link is
                            // built, so the request sends the perspective and initAction the model
                            // had at that moment, not at click time.
                            Name = @"perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }
                    })
                });
                // Passes the action key "WeightingModelManagement.ResetSearchAjax" together with
                // the link, tying the link's configuration to the action it calls.
                GetServiceActionConfiguration(new List<string>()
                {
                    "WeightingModelManagement.ResetSearchAjax"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        /// <summary>
        /// Builds the "Save your search" link once. Its click opens a folder-creation dialog, and
        /// the dialog's callback carries the current search criteria back to this controller.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Same null guard as the reset link, so the modal trigger is attached only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                var resouresText = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink(@"EvaluationManagement.Evaluation.WeightingModelManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = resouresText,
                    Title = resouresText,
                    Text = resouresText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Fixed to false, like the reset link, because the link opens a modal
                        // dialog instead of a new window.
                        return false;
                    })
                };
                // The same sentence-values serialization as the reset link, applied to this link's
                // Text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper encapsulatedValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> singleValue in encapsulatedValue.Values)
                    {
                        // A format argument without a value becomes an empty string, so the JSON
                        // array has one entry for each argument.
                        values.Add(new { id = string.Empty, value = singleValue.HasValue ? singleValue.Value : String.Empty });
                    }
                    // The serialized array goes into the data-sentencevalues attribute, in the
                    // form JsonHelper.SerializeToHtmlAttribute produces for HTML attributes.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Opens the Common area's FolderEdit.Create page in the "CreateModal" dialog, 500
                // by 175. Esc and a modal click close it, there is no title, and the dialog and
                // iframe both scroll. CallBackUrl points at this controller's SaveSearchAjax, and
                // building it reads Model.ModelKey.Value, so the model key must be set before this
                // method runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = @"CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = @"Common",
                    ControllerName = @"FolderEdit",
                    ActionName = @"Create",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, @"WeightingModelManagement", @"SaveSearchAjax"),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument
                        {
                            // The callback arguments come in three kinds. Perspective, initAction,
                            // the paging values, orderParam and searchExecuted are fixed as
                            // strings now. allWords2Search, name and isMainModel are form elements
                            // reached through lambdas, so the fields are read only when the
                            // argument is resolved. displayAdvancedParams is a jQuery expression
                            // written raw (AvoidEncode, AvoidCommas) that the browser evaluates to
                            // tell whether the advanced parameters row is visible. orderParam
                            // reads SearchCriteria.Value, so search criteria must exist when the
                            // link is built.
                            Name = @"perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = @"pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true,
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument
                        {
                            Name = @"orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = @"name",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtName
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = @"isMainModel",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _rdbgIsMainModel
                            }
                        }
                    })
                });

                // The configuration is keyed by "FolderEdit.Create", the action the dialog opens,
                // not by the SaveSearchAjax callback.
                GetServiceActionConfiguration(new List<string>()
                {
                    "FolderEdit.Create"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        /// <summary>
        /// Builds the form's grid row once, with a single cell that holds the result grids.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row starts with an empty cell collection, which the cell added below fills.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection()
                };
                // This runs after the row field is assigned because the cell copies that field as
                // its ParentElement; called earlier, the cell would get a null parent.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();

                // Adds the cell only after its initializer has run, so the field is no longer null
                // when it is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the grid row's single cell once and fills it with two child grids in a fixed
        /// order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The "SingleTD" CSS class is applied to this cell, and its child collection
                // starts empty.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = @"SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Initializes the result list grid before it is added, so the child collection
                // receives the built element.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query result grid is initialized and added second, so it comes after
                // the result list in the cell's child elements.
                InitializeCustomQueryResultGridElement();

                // Adds the custom query grid field as the last child of the cell, after its
                // initializer has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
