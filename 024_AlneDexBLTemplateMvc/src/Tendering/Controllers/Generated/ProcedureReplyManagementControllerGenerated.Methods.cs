/*
 * Lazily builds the "save search" link in the buttons cell of the friendly-search row on the reply
 * management page, and makes a click on it open a modal dialog for the FolderEdit controller's
 * Create action in the Common area. The whole setup sits behind a null check on the link's backing
 * field, so the first call builds the link and later calls leave it as it is. The link's text,
 * title and help text come from one wrapper. If that text is a format wrapper, its values are
 * written into a data attribute. The modal trigger carries a callback URL to this controller's
 * SaveSearchAjax action, plus arguments that combine model state captured now with live references
 * to the search form fields. Last, the FolderEdit.Create service action configuration is looked up
 * for the finished link.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Namespaces

    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using AlneDex.BusinessItemLibrary;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
    using System.Web;
    using Fenlalio.CommonLibrary.MetaModels.Configuration;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.BI.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Proxies;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Linq;

    #endregion Namespaces
    /// <summary>
    /// Generated controller
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated
        : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
        #region Methods

        /// <summary>
        /// Initialization of element SaveSearch (and its children) from MatrixPerspective MainTable in Matrix MainMatrix
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The guard makes the method idempotent. Everything below, including adding the click
            // trigger, runs only while the field is null, so a second call adds no duplicate
            // trigger and rebuilds nothing.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // This one wrapper instance is assigned to HelpText, Title and Text. All three
                // show the same string, and changing the wrapper changes all three at once.
                StringValueWrapper toolTipSaveSearch = new StringValueWrapper("Save your search");
                // ParentElement reads the buttons cell field at this moment. If that cell has not
                // been built yet, the link is created with a null parent. OpenInNewWindow is a
                // delegate that returns false, so the value is worked out when it is read rather
                // than stored.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = toolTipSaveSearch,
                    Title = toolTipSaveSearch,
                    Text = toolTipSaveSearch,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // Only a Text that is a StringFormatValueWrapper gets the sentence-values
                // attribute. Any other wrapper type leaves the link's Attributes unchanged here.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // Holds one entry per format value, in the same order as stringFormat.Values.
                    List<object> sentenceValues = new List<object>();
                    // The `as` cast cannot give null here, because the `is` test above has already
                    // confirmed the type.
                    StringFormatValueWrapper stringFormat = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Every value is visited, including ones without a value, so the list length
                    // always equals the number of format values.
                    foreach (IValueWrapper<string> val in stringFormat.Values)
                    {
                        // Each entry has an empty id and the value's text. A value with HasValue
                        // false becomes an empty string rather than being skipped. For example,
                        // values "tender" and an unset one produce [{id:"", text:"tender"},
                        // {id:"", text:""}].
                        sentenceValues.Add(new { id = string.Empty, text = (val.HasValue ? val.Value : string.Empty) });
                    }
                    // The list is serialized with the helper meant for HTML attribute values and
                    // stored under data-sentencevalues. This replaces any earlier value under that
                    // key.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The dialog is 500 wide and 175 high, hides its title, shows scrollbars on the
                // frame and the iframe, and can be closed with Esc or by the modal close. The
                // callback URL is built from the model key and this controller's area, and it
                // targets SaveSearchAjax, so the saved search returns to this controller.
                MVCViewElementOpenPageInModalDialogBoxTrigger modalTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcedureReplyManagement", "SaveSearchAjax", false)
                };

                // The arguments come in three kinds. StringValueWrapper values are strings made
                // from the model when this code runs, so they are fixed at first initialization
                // and do not follow later model changes. MVCViewFormElementArgumentValue holds a
                // lambda that returns a form element field, so the field is read later, not now.
                // The displayAdvancedParams value is a literal jQuery expression that tests
                // whether the advanced-parameters row is visible. It is marked AvoidCommas, and
                // its argument is marked AvoidEncode. docUniqueIdentifier passes the model's
                // wrapper itself rather than a copy of its string. orderParam reads
                // SearchCriteria.Value, so the search criteria must hold a value when this runs.
                modalTrigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                        new MVCViewArgument()
                                        {
                                            // Each Name is the key under which its value travels
                                            // with the callback. Renaming an argument changes what
                                            // the receiving side finds under the old key.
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
                                            Name = "docUniqueIdentifier",
                                            Value = this.Model.DocUniqueIdentifier
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "allWords2Search",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._txtAllWords2SearchAdvanced }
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
                                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true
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
                                            Name = "uniqueIdentifier",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._txtUniqueIdentifier }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "replyReference",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._txtReplyReference }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "name",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._txtName }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "requestUniqueIdentifier",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._txtRequestUniqueIdentifier }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "createDateFrom",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._dtmbCreateDateFrom }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "createDateTo",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._dtmbCreateDateTo }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "requestName",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._txtRequestName }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "opportunityType",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._txtOpportunityType }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "replySubmissionDeadlineFrom",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._dtmbReplySubmissionDeadlineFrom }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "replySubmissionDeadlineTo",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._dtmbReplySubmissionDeadlineTo }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "replyType",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._selReplyType }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "buyerCompany",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._txtBuyerCompany }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "submissionDateFrom",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._dtmbSubmissionDateFrom }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "submissionDateTo",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._dtmbSubmissionDateTo }
                                    },
                                        new MVCViewArgument()
                                        {
                                            Name = "baseState",
                                            Value = new MVCViewFormElementArgumentValue { Element = ()=>this._selBaseState }
                                    }
                                });

                // The trigger is added to OnClick only after all of its arguments are set. Because
                // this line sits inside the null guard, the link carries exactly one copy of this
                // trigger.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(modalTrigger);

                // The lookup uses the same controller.action pair that the modal opens, and it
                // runs on the fully built link, including its click trigger.
                this.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }

        }
        #endregion Methods
    }
}
