/*
 * Abstract partial controller base for the bulk-action page over opportunity dossiers in the
 * Tendering area. It holds the search-form view elements as protected fields and reports fixed
 * area and controller names. Its one initializer lazily builds the "Save your search" link. A
 * click on that link opens the Common area's FolderEdit Create page in a modal dialog, with a
 * callback to this controller's SaveSearchAjax action that carries the current search state. The
 * Model and the parent button cell must be in place before the initializer runs. The search inputs
 * only need to exist by the time the callback arguments are read, because they are captured
 * through lambdas.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ServiceActions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ClientManagers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
    {
        #region Constants
        /// <summary>
        /// Used only to build the callback URL; the AreaName property returns its own literal, so
        /// changing one does not change the other.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        #endregion

        #region Private Properties
        #region View elements
        /// <summary>
        /// Search inputs read by the save-search callback through lambdas, so each field is looked
        /// up when the argument is evaluated, not when the link is built, and may be assigned after
        /// the initializer runs.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtUniqueIdentifier;
        protected MVCViewTextBox _txtReference;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtDescription;
        protected MVCViewTextBox _txtProcedureProfileLabel;
        protected MVCViewTextBox _txtManagingAuthorityCompanyName;
        protected MVCViewTextBox _txtLocation;
        protected MVCViewDateTimeBox _dtmbReplySubmissionDeadlineFrom;
        protected MVCViewDateTimeBox _dtmbReplySubmissionDeadlineTo;
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        protected MVCViewSelect _selBaseState;
        /// <summary>
        /// Button cell that becomes the link's ParentElement; its value is copied at
        /// initialization, so it must be assigned before the initializer if the link is to have
        /// this parent.
        /// </summary>
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        /// <summary>
        /// Built once by the initializer below and reused afterwards; null means it has not been
        /// initialized yet.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        #endregion

        #region Core
        /// <summary>
        /// Fixed area name returned to callers of the base class; it is kept as a separate literal
        /// from AREA_NAME.
        /// </summary>
        public override string AreaName
        {
            get { return "Tendering"; }
        }

        /// <summary>
        /// Fixed controller name; the callback URL repeats the same name as its own literal.
        /// </summary>
        public override string ControllerName
        {
            get { return "OpportunityDossierManagementBulkAction"; }
        }
        #endregion
        #endregion

        #region Methods
        #region Action element initializers
        /// <summary>
        /// Requires Model, Model.ModelKey, Model.SearchCriteria and Model.CurrentPerspective to be
        /// set, because they are read while the trigger is built. Virtual so derived controllers
        /// can replace the link setup.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Guard makes repeated calls harmless: the link, its trigger and its service action
            // configuration are created only on the first call for this controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same label.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Save your search");
                // The constructor takes the dotted key prefixed with the business line, area and
                // controller, while Id below uses only the element path.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = stringValueWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = stringValueWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = stringValueWrapper;
                // The delegate always yields false, so the link itself never opens a new window;
                // the modal trigger added below handles the navigation.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    return false;
                });
                // When Text is a format wrapper, each of its values becomes a FormatString/Value
                // pair serialized into the data-sentencevalues attribute. For example, one value
                // "a" and one value without a value give
                // [{FormatString:"",Value:"a"},{FormatString:"",Value:""}].
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextSentenceValues = new List<object>();
                    // The as-cast cannot yield null here because the is-check above has already
                    // matched the type.
                    StringFormatValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Values without a value still add an entry with an empty string, so the list
                    // keeps one entry per value and its positions line up with the wrapper's
                    // Values.
                    foreach (IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValue in _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextStringFormatValueWrapper.Values)
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextSentenceValues.Add(new { FormatString = string.Empty, Value = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValue.HasValue ? _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValue.Value : string.Empty });
                    }
                    // Serialized with the HTML-attribute helper so the JSON can be placed in the
                    // attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextSentenceValues);
                }
                // Adds a click trigger that opens FolderEdit/Create in the Common area inside the
                // 500 by 175 dialog "CreateModal", closable with Esc or by clicking outside it.
                // Its callback URL points to SaveSearchAjax on this controller for the current
                // model key.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunityDossierManagementBulkAction", "SaveSearchAjax"),
                    CallBackArguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // Perspective, init action, paging, order and searchExecuted are
                            // turned into strings from the Model now. Because of the guard above,
                            // they keep the values they had on the first call even if the model
                            // changes later. The search inputs are read through lambdas when the
                            // argument is evaluated. displayAdvancedParams is a jQuery expression
                            // evaluated in the browser, which tests whether the advanced-search
                            // row is visible. orderParam casts SearchCriteria.Value, so a value of
                            // another type throws InvalidCastException, and a null value throws
                            // NullReferenceException.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
                        },
                        new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(((OpportunityDossierSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "uniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtUniqueIdentifier }
                        },
                        new MVCViewArgument
                        {
                            Name = "reference",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtReference }
                        },
                        new MVCViewArgument
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtName }
                        },
                        new MVCViewArgument
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription }
                        },
                        new MVCViewArgument
                        {
                            Name = "procedureProfileLabel",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtProcedureProfileLabel }
                        },
                        new MVCViewArgument
                        {
                            Name = "managingAuthorityCompanyName",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtManagingAuthorityCompanyName }
                        },
                        new MVCViewArgument
                        {
                            Name = "location",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtLocation }
                        },
                        new MVCViewArgument
                        {
                            Name = "replySubmissionDeadlineFrom",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbReplySubmissionDeadlineFrom }
                        },
                        new MVCViewArgument
                        {
                            Name = "replySubmissionDeadlineTo",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbReplySubmissionDeadlineTo }
                        },
                        new MVCViewArgument
                        {
                            Name = "createDateFrom",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom }
                        },
                        new MVCViewArgument
                        {
                            Name = "createDateTo",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo }
                        },
                        new MVCViewArgument
                        {
                            Name = "baseState",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _selBaseState }
                        }
                    })
                });
                // Passes the "FolderEdit.Create" service action name together with the link to the
                // base class's configuration step. Like the rest of the setup, this runs only when
                // the link is first created.
                GetServiceActionConfiguration(new List<string>
                {
                    { "FolderEdit.Create" }
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion
        #endregion
    }
}
