/*
 * Builds, once per controller instance, the main table of the company feedback review form and the
 * toolbar in its top row, with back, send, cancel and close-popup buttons. Each initializer
 * returns at once if its backing field is already set; otherwise it creates the element with its
 * parent field as ParentElement, calls the initializers of its children and adds the children that
 * those calls leave in their fields. Because a parent field is assigned before its child
 * initializers run, calling the outermost initializer first gives every child a non-null parent.
 * The send and cancel buttons post back by Ajax to the Save and CancelFeedback actions, and their
 * visibility depends on the model's current perspective and feedback state.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Common.ComponentModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Security;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Business;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conventions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tabs;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    #region CONTROLLER

    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
        #region IN MainForm.TblMainTable 

        /// <summary>
        /// Initialize the ViewElement MainForm.TblMainTable
        /// </summary>		
        public virtual void InitializeMainFormMainTableElement()
        {
            // The null check makes repeated calls do nothing, so the table and its rows are built
            // only once. If a child field was set by an earlier direct call, the existing child is
            // reused with the ParentElement it got at that time.
            if (_frmMainFormTblMainTable == null)
            {
                // The field is assigned here, before any row initializer runs, so each row reads
                // this table, not null, as its ParentElement.
                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",

                    ParentElement = _frmMainForm,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The rows go into ChildElements in the order top, title, review, form, docs,
                // logs, bottom. Each one is added from its field right after its initializer has
                // made sure the field is set.
                InitializeMainFormMainTableRowTopElement();

                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowTop);
                InitializeMainFormMainTableRowTitleElement();

                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowTitle);
                InitializeMainFormMainTableReviewRowElement();

                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrReviewRow);
                InitializeMainFormMainTableFormRowElement();

                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRow);
                InitializeMainFormMainTableDocsRowElement();

                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrDocsRow);
                InitializeMainFormMainTableLogsRowElement();

                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrLogsRow);
                InitializeMainFormMainTableRowBottomElement();

                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Initialize the ViewElement MainForm.TblMainTable.trRowTop
        /// </summary>		
        public virtual void InitializeMainFormMainTableRowTopElement()
        {
            // If this initializer runs before the table is built, the row gets a null
            // ParentElement, and the table initializer later adds this same instance without
            // changing it.
            if (_frmMainFormTblMainTableTrRowTop == null)
            {
                _frmMainFormTblMainTableTrRowTop = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowTop",

                    ParentElement = _frmMainFormTblMainTable,

                    Cells = new MVCViewTableCellCollection(),
                };
                // The top row has a single cell, and that cell holds only the toolbar.
                InitializeMainFormMainTableRowTopCell1Element();

                _frmMainFormTblMainTableTrRowTop.Cells.Add(_frmMainFormTblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Initialize the ViewElement MainForm.TblMainTable.trRowTop.tdCell1
        /// </summary>		
        public virtual void InitializeMainFormMainTableRowTopCell1Element()
        {
            if (_frmMainFormTblMainTableTrRowTopTdCell1 == null)
            {
                _frmMainFormTblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowTop_tdCell1",

                    ParentElement = _frmMainFormTblMainTableTrRowTop,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The toolbar is created with this cell as its parent, so the cell field has to be
                // assigned before this call.
                InitializeToolBarElement();

                _frmMainFormTblMainTableTrRowTopTdCell1.ChildElements.Add(_tbToolBar);
            }
        }

        /// <summary>
        /// Initialize the ViewElement MainForm.TblMainTable.trRowTop.tdCell1.tbToolBar
        /// </summary>		
        public virtual void InitializeToolBarElement()
        {
            if (_tbToolBar == null)
            {
                // Selected is a delegate, so GetToolBarSelectedItem is called when the toolbar
                // reads its selection, not now. SaveButton is given as the default. The text
                // function ignores the folder name and wraps the label unchanged.
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRowTopTdCell1,

                    DefaultSelected = ToolBarEnum.SaveButton,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                    LeftElements = new MVCViewElementCollection(),
                };
                // The back button is the only left-side element.
                InitializeToolBarBackElement();

                _tbToolBar.LeftElements.Add(_tbToolBarBtnBack);
                // This inline script hides the back button in the browser when the history has a
                // single entry, for example in a freshly opened tab or popup, where going back has
                // nowhere to go.
                _tbToolBar.Instructions.Add(new MVCViewLiteralElement()
                {

                    Content = @"<script> if(history.length == 1) $('#tbToolBar_btnBack').hide(); </script>",
                });

                // RightElements is created here, unlike LeftElements, which is set in the
                // initializer. Save, cancel and close-popup are then added in that order.
                _tbToolBar.RightElements = new MVCViewElementCollection();
                InitializeSaveButtonElement();

                _tbToolBar.RightElements.Add(_btnSaveButton);
                InitializeToolBarCancelButtonElement();

                _tbToolBar.RightElements.Add(_tbToolBarBtnCancelButton);
                InitializeToolBarClosePopUpElement();

                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                // The hook runs only after all left and right elements are added, so an override
                // sees the complete toolbar.
                OnPageToolBarInitialize(_tbToolBar);
            }
        }

        /// <summary>
        /// Initialize the ViewElement MainForm.TblMainTable.trRowTop.tdCell1.tbToolBar.btnSaveButton
        /// </summary>		
        public virtual void InitializeSaveButtonElement()
        {
            if(_btnSaveButton == null)
            {
                // A single wrapper instance with the fixed text "Send" is shared by HelpText,
                // Title and Text.
                var sTitleBtnSaveButton = new StringValueWrapper("Send");
                // Visibility is a lambda over Model, so it is checked each time the wrapper is
                // read. For example, the button shows when CurrentPerspective is Review and is
                // hidden when it is Cancel.
                _btnSaveButton = new MVCViewButton("Community.Directory.CompanyFeedbackReview.btnSaveButton")
                {
                    Controller = this,
                    Id = "btnSaveButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, CompanyFeedbackReviewPerspectiveEnum.Review)),
                    ParentElement = _tbToolBar,

                    HelpText = sTitleBtnSaveButton,
                    Title = sTitleBtnSaveButton,
                    Text = sTitleBtnSaveButton,
                };
                // This branch runs only when the text is a format wrapper. It then turns each
                // format value into a header/value pair, with an empty header, and an empty string
                // where the value is missing. The pairs are stored as JSON in the
                // data-sentencevalues attribute.
                if(_btnSaveButton.Text is StringFormatValueWrapper)
                {
                    var lstStringFormatValues = new List<object>();
                    foreach(var sValues in (_btnSaveButton.Text as StringFormatValueWrapper).Values)
                    {
                        lstStringFormatValues.Add(new
                        {
                            header = string.Empty,
                            value = sValues.HasValue ? sValues.Value : string.Empty,
                        });
                    }
                    _btnSaveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstStringFormatValues);
                }

                // A click submits the form (BypassFormSubmit is false) by Ajax to this
                // controller's Save action and blocks the form while the request runs.
                _btnSaveButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The service action name "CompanyFeedbackReview.Save" is passed along with the
                // button it belongs to.
                GetServiceActionConfiguration(new List<string>(new string[] { "CompanyFeedbackReview.Save" }), _btnSaveButton);
            }
        }

        /// <summary>
        /// Initialize the ViewElement MainForm.TblMainTable.trRowTop.tdCell1.tbToolBar.btnCancelButton
        /// </summary>		
        public virtual void InitializeToolBarCancelButtonElement()
        {
            // This follows the same build-once pattern as the send button, with its own text,
            // visibility and action.
            if(_tbToolBarBtnCancelButton == null)
            {
                var sTitleTbToolBarBtnCancelButton = new StringValueWrapper("Cancel");
                // The cancel button shows only when all three conditions hold: the feedback state
                // has a value, that state is Approved or WrittenInView, and the perspective is
                // Cancel. For example, Approved with perspective Review stays hidden, and
                // WrittenInView with perspective Cancel shows.
                _tbToolBarBtnCancelButton = new MVCViewButton("Community.Directory.CompanyFeedbackReview.tbToolBar_btnCancelButton")
                {
                    Controller = this,
                    Id = "tbToolBar_btnCancelButton",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.Feedback.Value.State.HasValue
                        && (object.Equals(Model.Feedback.Value.State.Value, CompanyFeedbackStateDataContract.Approved)
                            || object.Equals(Model.Feedback.Value.State.Value, CompanyFeedbackStateDataContract.WrittenInView))
                        && object.Equals(Model.CurrentPerspective, CompanyFeedbackReviewPerspectiveEnum.Cancel)),
                    
                    ParentElement = _tbToolBar,
                    
                    HelpText = sTitleTbToolBarBtnCancelButton,
                    Title = sTitleTbToolBarBtnCancelButton,
                    Text = sTitleTbToolBarBtnCancelButton,
                };
                // This mirrors the send button's handling of format-wrapper text: it serializes
                // the format values into data-sentencevalues.
                if(_tbToolBarBtnCancelButton.Text is StringFormatValueWrapper)
                {
                    var lstStringFormatValues = new List<object>();
                    foreach(var sValues in (_tbToolBarBtnCancelButton.Text as StringFormatValueWrapper).Values)
                    {
                        lstStringFormatValues.Add(new
                        {
                            header = string.Empty,
                            value = sValues.HasValue ? sValues.Value : string.Empty,
                        });
                    }
                    _tbToolBarBtnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstStringFormatValues);
                }

                // The CancelFeedback postback adds a confirmation prompt to the send button's Ajax
                // and blocking settings. It also sends one named argument taken from a form
                // element.
                _tbToolBarBtnCancelButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CancelFeedback",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The "reason" argument comes from the feedback review text area. It
                            // is reached through a lambda, so the field is read when the argument
                            // value is needed, not while this button is being built.
                            Name = "reason",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txaFeedbackReview,
                            },
                        },
                    }),
                    
                    ConfirmationMessage = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.Directory.CompanyFeedbackReview.confMsg_ToolBarCancelButton",
                        ScopeCode = SentenceTypeDataContract.CommunicationMessages,
                        DefaultValue = new StringValueWrapper(@"Are you sure that you want to cancel the administrative act of this supplier inability?"),
                    },
                });
                // This pairs the service action name "CompanyFeedbackReview.CancelFeedback" with
                // the cancel button, the same way the send button is paired with Save.
                GetServiceActionConfiguration(new List<string>(new string[] { "CompanyFeedbackReview.CancelFeedback" }), _tbToolBarBtnCancelButton);
            }
        }
    }

    #endregion

    #endregion
}
