/*
 * Lazily builds three elements of the event subscription management search form: a reset-search
 * link, a save-search link and the form's grid row. Each initializer does its work only while its
 * backing field is null, so calling it again keeps the first instance and adds no second trigger.
 * Both links use one wrapped string as help text, title and label, copy format values into a data
 * attribute when that text is a format wrapper, attach a click trigger and then hand the link to
 * GetServiceActionConfiguration. The grid row initializer builds its first cell through another
 * initializer and adds it to the row.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Community.Events.MetaModelServices;
using AlneDex.Community.Events.MetaModelServices.Events;
using AlneDex.Community.Events.MetaModelServices.EventTypeMedia;
using AlneDex.Community.Events.MetaModelServices.EventTypes;
using AlneDex.Community.Events.MetaModelServices.Tags;
using AlneDex.Community.Events.Services.Events;
using AlneDex.Community.Events.Services.EventTypeMedia;
using AlneDex.Community.Events.Services.EventTypes;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.LoggerModule;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModelServices.Results;
using Fenlalio.CommonLibrary.MetaModelServices.ServiceErrors;
using Fenlalio.CommonLibrary.MultiContext.Security;
using Fenlalio.CommonLibrary.MultiContext.Security.Models.Security;
using Fenlalio.CommonLibrary.MultiContext.Services.Settings;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.StyleSheetCompiler;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Search;
using Fenlalio.CommonLibrary.Services.Validations;
using Fenlalio.ReferenceData.MetaModelServices;
using Fenlalio.ReferenceData.MetaModelServices.Dictionary;
using Fenlalio.ReferenceData.Services.Dictionary;
using Fenlalio.ReferenceData.Services.Languages;
using AlneDex.CategorizationSystem.MetaModelServices.Models;
using AlneDex.CategorizationSystem.MetaModelServices.Ontologies;
using AlneDex.CategorizationSystem.MetaModelServices.Tags;
using AlneDex.CategorizationSystem.MetaModelServices.Taxonomies;
using AlneDex.CategorizationSystem.Services.Models;
using AlneDex.CategorizationSystem.Services.Ontologies;
using AlneDex.CategorizationSystem.Services.Tags;
using AlneDex.CategorizationSystem.Services.Taxonomies;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// Class EventSubscriptionManagementControllerGenerated. Generated abstract Controller that is responsible for rendering and communication with the user for object.
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    {
        /// <summary>
        /// Code for the initialization for the element in the model _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch of the type MVCViewLink.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null guard makes this method idempotent: later calls neither rebuild the link
            // nor add a second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same phrase.
                StringValueWrapper localHelpText = new StringValueWrapper("Reset search");
                // ParentElement takes the buttons cell field's value at this moment; if that cell
                // has not been initialized yet, the link keeps a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = localHelpText,
                    Title = localHelpText,
                    Text = localHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Only a format-style text wrapper has placeholder values to expose, so the data
                // attribute is written just in that case.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the same order as the
                    // wrapper's Values.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textSF = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // Each nested value becomes an entry; an empty Values collection yields an
                    // empty list, which is still serialized and written.
                    foreach (IValueWrapper<string> textValueNested in textSF.Values)
                    {
                        // A value without HasValue is written as an empty string rather than
                        // skipped, so positions stay aligned; for example, values "3" and an unset
                        // one give FieldValue "3" and FieldValue empty.
                        sentenceValues.Add(new { RootFieldName = string.Empty, FieldValue = textValueNested.HasValue ? textValueNested.Value : string.Empty });
                    }

                    // The list goes through JsonHelper.SerializeToHtmlAttribute so it can sit
                    // inside an HTML attribute on the rendered link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking sends an Ajax GET to ResetSearchAjax on this controller and blocks the
                // form meanwhile. The perspective and init action are turned into strings now,
                // when the link is built, so later changes to the model during the same request do
                // not reach the sent arguments.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionManagement",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        }
                    ),
                });

                // Runs after the trigger is attached and only on first initialization, passing the
                // reset action's name together with this link.
                this.GetServiceActionConfiguration(new[] { "EventSubscriptionManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }

        /// <summary>
        /// Code for the initialization for the element in the model _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch of the type MVCViewLink.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Same lazy guard as the reset link: the modal trigger and its long argument list are
            // built once per link instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // The phrase is shared by help text, title and label, as with the reset link.
                StringValueWrapper localHelpText = new StringValueWrapper("Save your search");
                // The parent is again the buttons cell field as it stands now, so this link and
                // the reset link share one parent when that cell exists.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = localHelpText,
                    Title = localHelpText,
                    Text = localHelpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // The format-values branch mirrors the reset link's and applies only to a
                // format-style text wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textSF = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Unset nested values are kept as empty strings, keeping one entry per
                    // placeholder.
                    foreach (IValueWrapper<string> textValueNested in textSF.Values)
                    {
                        sentenceValues.Add(new { RootFieldName = string.Empty, FieldValue = textValueNested.HasValue ? textValueNested.Value : string.Empty });
                    }

                    // The serialized list is stored under the same data-sentencevalues key used by
                    // the reset link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking opens the Create page of the FolderEdit controller in the Common area
                // inside a 500 by 175 modal with id CreateModal, closable by Esc or the modal,
                // with no title and with scroll bars. The callback URL targets SaveSearchAjax on
                // this controller for the current model key. Paging, perspective, order and
                // execution state are turned into strings now. The form fields are given as
                // lambdas, so each field is read only when its value is requested, after this
                // method. Reading SearchCriteria.Value here needs search criteria to be present
                // when the link is built. The advanced-parameters flag is a script expression
                // passed with AvoidCommas and AvoidEncode set.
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EventSubscriptionManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            { AvoidCommas = true, },
                            AvoidEncode = true,
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtName,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "eventName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtEventName,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtDescription,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "jobType",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selJobType,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "beginDate",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbBeginDate,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "endDate",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbEndDate,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selState,
                            },
                        }
                    ),
                });

                // The configuration is looked up under FolderEdit.Create, the action the dialog
                // opens, not under SaveSearchAjax, which only receives the callback.
                this.GetServiceActionConfiguration(new[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Code for the initialization for the element in the model _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow of the type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Guard so the row, its cell collection and its cell are created and linked once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The cell collection starts empty; the row's parent is the form table field's
                // current value.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(),
                };
                // The row field is already assigned before this call, so the cell initializer sees
                // this row if it reads that field. If the cell field was set earlier, its own
                // guard keeps that instance.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds whatever the cell field holds after initialization; because the outer guard
                // runs once, the cell is added to this row only one time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
    }
}
