/*
 * Builds part of the reply evaluation edit page's view tree on demand: the toolbar with its three
 * buttons, plus the title row and first detail row of an inner table. Each Initialize method first
 * checks its backing field and does nothing if the field is already set, so repeated calls reuse
 * one instance. Otherwise it creates the element, stores it, and then calls its children's
 * initializers and adds their fields to its collection. A child reads its parent's field as its
 * ParentElement when it is created, so the parent must be stored before its children are
 * initialized. Button visibility and the toolbar's selected item are delegates, so they read the
 * model each time they are evaluated, not when the tree is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Layouts;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Design;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Charts;
using Fenlalio.BI.MvcLib;
using AlneDex.DataSheetManager.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto-generated base controller of the 'ReplyEvaluationEdit' with the 'view' perspective.
    /// This should be used as the base controller of the matching BusinessLine controller instead
    /// of extending the <see cref="BusinessLineControllerBase"/> directly.
    /// </summary>
	public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<ReplyEvaluationEditModel>
    {
		public virtual void InitializeToolbarElement()
        {
            // If the toolbar already exists the whole body is skipped, so the buttons are never
            // added to RightElements a second time.
            if (_tbToolbar == null)
            {
                ReplyEvaluationEditControllerGenerated Controller = this;

					// The toolbar is stored in the field before any button initializer runs,
					// because each button takes _tbToolbar as its ParentElement when it is
					// created; in the other order they would get a null parent. Selected is a
					// delegate, so GetToolbarSelectedItem is called whenever the value is read.
					// TranslatedTextFunction ignores folderName and returns folderLabel unchanged.
					Controller._tbToolbar = new MVCViewToolBarWidget<ToolbarEnum>()
                    {
                        Controller = this,
                        Id = "tbToolbar",
                        ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowActionsTdCell1,
                        DefaultSelected = ReplyEvaluationEditControllerGenerated.ToolbarEnum.Save,
                        Selected = () => GetToolbarSelectedItem(),
                        ReleaseName = "BusinessLine",
                        TranslatedTextFunction = (folderName, folderLabel)
                             => new StringValueWrapper(folderLabel),
                     };
                    // Buttons are added in call order: Recalculate, Save, Close.
                    _tbToolbar.RightElements = new MVCViewElementCollection();
                    // Each initializer must run before the Add that follows it, because the Add
                    // reads the field that the initializer fills. If the field was already set
                    // earlier, the existing instance is added.
                    InitializeRecalculateElement();
                _tbToolbar.RightElements.Add(_btnRecalculate);
                    InitializeSaveElement();
                _tbToolbar.RightElements.Add(_btnSave);
                    InitializeToolbarClosePopUpElement();
                _tbToolbar.RightElements.Add(_tbToolbarBtnClosePopUp);

                // The hook runs only after all three buttons are attached, so an override sees the
                // complete toolbar.
                OnPageToolBarInitialize(_tbToolbar);
            }
        }

		public virtual void InitializeRecalculateElement()
        {
            if (_btnRecalculate == null)
            {
						// One wrapper instance is shared by HelpText, Title and Text, so all three
						// show the same label.
						StringValueWrapper  buttonNameLabel = new StringValueWrapper("Recalculate");

                ReplyEvaluationEditControllerGenerated Controller = this;

                    // Visibility is recomputed from Model.CurrentPerspective on each evaluation:
                    // the button is hidden only in the View perspective. object.Equals compares
                    // the boxed enum values.
                    Controller._btnRecalculate = new MVCViewButton(@"BusinessLine.Tendering.ReplyEvaluationEdit.btnRecalculate")
                    {
                        Controller = this,
                        Id = "btnRecalculate",
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective, ReplyEvaluationEditPerspectiveEnum.View)),
                        ParentElement = _tbToolbar,
                        HelpText = buttonNameLabel,
                        Title = buttonNameLabel,
                        Text = buttonNameLabel,
                    };

					// This block runs only when Text holds a StringFormatValueWrapper. It turns
					// each format value into an entry with an empty Group. A value without content
					// becomes an empty string. For example, values "A" and an empty one give
					// [{Group:"",Text:"A"},{Group:"",Text:""}].
					if (_btnRecalculate.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper formatWrapper = _btnRecalculate.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                        {
                            sentenceValues.Add(new
                            {
                                Group = string.Empty,
                                Text = wrapper.HasValue ? wrapper.Value : string.Empty
                            }
                            );
                        }

                        // The entry list is serialized into the data-sentencevalues HTML attribute
                        // for client-side use.
                        _btnRecalculate.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                    }
					 // A click posts back through Ajax to the Recalculate action of this
					 // controller and area. BypassFormSubmit is false, so the form is submitted,
					 // and BlockForm blocks the form while the request runs.
					 _btnRecalculate.OnClick.Add(new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = @"Recalculate",
                        UseAjax = true,
                        BlockForm = true,
                    });
                    // Associates the button with the ReplyEvaluationEdit.Recalculate service
                    // action key after the trigger has been added.
                    GetServiceActionConfiguration( new string[] { @"ReplyEvaluationEdit.Recalculate" }, _btnRecalculate);
				
            }
        }

        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
						// The label reads "Save and Close", but the only trigger added here posts
						// to the Save action; any closing must happen in that action or on the
						// client.
						StringValueWrapper  buttonNameLabel = new StringValueWrapper("Save and Close");

                ReplyEvaluationEditControllerGenerated Controller = this;

                    // Same visibility rule as Recalculate: shown in every perspective except View.
                    Controller._btnSave = new MVCViewButton(@"BusinessLine.Tendering.ReplyEvaluationEdit.btnSave")
                    {
                        Controller = this,
                        Id = "btnSave",
                        CssClass = "btn btn-secondary btn-sm",
                        IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective, ReplyEvaluationEditPerspectiveEnum.View)),
                        ParentElement = _tbToolbar,
                        HelpText = buttonNameLabel,
                        Title = buttonNameLabel,
                        Text = buttonNameLabel,
                    };

					// Same format-value handling as the other buttons. It produces one empty-group
					// entry per value, with an empty string where a value is missing.
					if (_btnSave.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper formatWrapper = _btnSave.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                        {
                            sentenceValues.Add(new
                            {
                                Group = string.Empty,
                                Text = wrapper.HasValue ? wrapper.Value : string.Empty
                            }
                            );
                        }

                        _btnSave.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                    }
					 // Posts to the Save action through Ajax, with the form submitted and blocked
					 // during the request.
					 _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = @"Save",
                        UseAjax = true,
                        BlockForm = true,
                    });
                    // Associates the button with the ReplyEvaluationEdit.Save service action key.
                    GetServiceActionConfiguration( new string[] { @"ReplyEvaluationEdit.Save" }, _btnSave);
				
            }
        }

        public virtual void InitializeToolbarClosePopUpElement()
        {
            if (_tbToolbarBtnClosePopUp == null)
            {
						StringValueWrapper  buttonNameLabel = new StringValueWrapper("Close");

                ReplyEvaluationEditControllerGenerated Controller = this;

                    // No CssClass is set here, unlike the other two buttons. Visibility is true
                    // when the model's DisplayViewAsPopup value is true. Because ||
                    // short-circuits, IsSupportController is read only when that value is false.
                    Controller._tbToolbarBtnClosePopUp = new MVCViewButton(@"BusinessLine.Tendering.ReplyEvaluationEdit.tbToolbar_btnClosePopUp")
                    {
                        Controller = this,
                        Id = "tbToolbar_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController ),
                        ParentElement = _tbToolbar,
                        HelpText = buttonNameLabel,
                        Title = buttonNameLabel,
                        Text = buttonNameLabel,
                    };

					// Same format-value handling as the other buttons in the toolbar.
					if (_tbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper formatWrapper = _tbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                        {
                            sentenceValues.Add(new
                            {
                                Group = string.Empty,
                                Text = wrapper.HasValue ? wrapper.Value : string.Empty
                            }
                            );
                        }

                        _tbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                    }
					 // Unlike Save and Recalculate, this button does no postback and has no
					 // service action configuration. It only calls the client-side JavaScript
					 // method CloseModalSupportView.
					 _tbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = @"CloseModalSupportView",
                    });
				
            }
        }
        /// <summary>
        /// Creates the title row under the inner table field, then its single cell. The Cells
        /// collection must exist before the Add call below.
        /// </summary>
        public virtual void InitializeMainFormFormRow4Cell1Table1RowTitleElement()
        {
            if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitle == null)
            {
                ReplyEvaluationEditControllerGenerated Controller = this;

                    Controller._frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitle = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRowTitle",
                        ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1,
                    };

                // The collection is created only here, on first initialization, so cells are added
                // exactly once.
                _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitle.Cells = new MVCViewTableCellCollection();

                InitializeMainFormFormRow4Cell1Table1RowTitleCell1Element();
                _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
            }
        }
        public virtual void InitializeMainFormFormRow4Cell1Table1RowTitleCell1Element()
        {
            if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null)
            {
                ReplyEvaluationEditControllerGenerated Controller = this;

                    // The PageTitle CSS class is set on this cell, not on the span it holds.
                    Controller._frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1",
                        CssClass = "PageTitle",
                        ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitle,
                    };

                // ChildElements is created before the span initializer runs, so the Add call that
                // follows has a collection to add to.
                _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeReplyEvaluationGenElement();
                _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(_spnReplyEvaluationGen);
            }
        }
		public virtual void InitializeReplyEvaluationGenElement()
        {
            if (_spnReplyEvaluationGen == null)
            {
					// The span text is fixed. As with the buttons, one wrapper serves as help
					// text, title and text.
					StringValueWrapper  spanLabel = new StringValueWrapper("Reply Evaluation");

                ReplyEvaluationEditControllerGenerated Controller = this;
                    // The span's ParentElement is the title cell's field, which
                    // InitializeMainFormFormRow4Cell1Table1RowTitleCell1Element stores before
                    // calling this method.
                    Controller._spnReplyEvaluationGen = new MVCViewSpan(@"BusinessLine.Tendering.ReplyEvaluationEdit.spnReplyEvaluationGen")
                    {
                        Controller = this,
                        Id = "spnReplyEvaluationGen",
                        ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1,
                        HelpText = spanLabel,
                        Title = spanLabel,
                        Text = spanLabel,
                    };

					
					// Same conversion of format values into the data-sentencevalues attribute as
					// the buttons, with empty groups and empty strings for missing values.
					if (_spnReplyEvaluationGen.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper formatWrapper = _spnReplyEvaluationGen.Text as StringFormatValueWrapper;

                        foreach (IValueWrapper<string> wrapper in formatWrapper.Values)
                        {
                            sentenceValues.Add(new
                            {
                                Group = string.Empty,
                                Text = wrapper.HasValue ? wrapper.Value : string.Empty
                            }
                            );
                        }

                        _spnReplyEvaluationGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                    }
				
            }
        }

        /// <summary>
        /// Builds the first content row of the same inner table, following the pattern of the title
        /// row: row, then a single cell.
        /// </summary>
        public virtual void InitializeMainFormFormRow4Cell1Table1Row1Element()
        {
            if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1 == null)
            {
                ReplyEvaluationEditControllerGenerated Controller = this;

                    Controller._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRow1",
                        ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1,
                    };

                _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();

                InitializeMainFormFormRow4Cell1Table1Row1Cell1Element();
                _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
            }
        }
        public virtual void InitializeMainFormFormRow4Cell1Table1Row1Cell1Element()
        {
            if (_frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
            {
                ReplyEvaluationEditControllerGenerated Controller = this;

                    // This cell has no CssClass. Its parent is the row field, which is stored
                    // before this method is called.
                    Controller._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",
                        ParentElement = _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1,
                    };

                _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child's initializer runs before the Add call, so the Add reads the element
                // the initializer has just stored, or the one stored earlier.
                InitializeDetailsP2GenElement();
                _frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsDetailsP2Gen);
            }
        }
    }
}
