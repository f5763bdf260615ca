/*
 * Builds, once each, the toolbar buttons and back link of the procedure assessment edit page and
 * the second row of its main table, and registers each element with the base controller under a
 * string key. Every Initialize method checks its backing field for null, constructs the element,
 * attaches its click trigger and then calls AddViewElementInstance, so calling it again does
 * nothing. The toolbar elements take _frmMainFormTblMainTableTrRow1TdCell1TbToolBar as parent, so
 * that field must be set before they run or their parent is null. Row 2 and its cell each assign
 * their own field before calling the initializer for their child, so each child is created with a
 * non-null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Providers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.State;
	
	public abstract partial class ProcedureAssessmentEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
	{
		/// <summary>
		/// Creates the button that opens the bids assessment report in a modal dialog, passing the
		/// current assessment's request identifier.
		/// </summary>
		public virtual void InitializeGenerateSendReportElement()
		{
			// The null check makes the method idempotent: a second call keeps the existing button
			// and does not register it twice.
			if ((this._btnGenerateSendReport == null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generateSendReportText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Generate & Send Report");
				this._btnGenerateSendReport = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnGenerateSendReport")
				{
					Controller = this, Id = "btnGenerateSendReport", CssClass = "btn btn-secondary btn-sm", ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = generateSendReportText, Title = generateSendReportText, Text = generateSendReportText
				};
				// The block runs only when Text is a StringFormatValueWrapper; it then copies each
				// format value into the data-sentencevalues HTML attribute as JSON.
				if ((this._btnGenerateSendReport.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var sentence = this._btnGenerateSendReport.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
					{
						// Key is always empty, and a value without HasValue becomes an empty
						// string; for example two values, "A" and one unset, give
						// [{Key:"",Value:"A"},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._btnGenerateSendReport.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The modal has the id BidsAssessmentReportModal and loads the
				// BidsAssessmentReport controller's Index action in this area; Escape does not
				// close it (EscClose false), while ModalClose is true.
				this._btnGenerateSendReport.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "BidsAssessmentReportModal", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "BidsAssessmentReport", ActionName = "Index", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
										new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
										{
											// The identifier is read here, when the button is
											// built, not on click, so Model.CurrentAssessment must
											// already hold a ProcedureAssessmentModel; another
											// type fails the cast.
											Name = "procedureRequest", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentModel)this.Model.CurrentAssessment.Value).RequestUniqueIdentifier
										}}
					)
				});
				// The action key passed here names the same controller and action that the trigger
				// above targets.
				this.GetServiceActionConfiguration(new [] {
							"BidsAssessmentReport.Index"}, this._btnGenerateSendReport);
				
				// The key "GenerateSendReport" is how the rest of the controller refers to this
				// button.
				base.AddViewElementInstance("GenerateSendReport", this._btnGenerateSendReport);
			}
		}
		
		/// <summary>
		/// Creates the Finish Assessment toolbar button, which calls the FinishAssessment action of
		/// this controller.
		/// </summary>
		public virtual void InitializeFinishAssessmentElement()
		{
			if ((this._btnFinishAssessment == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper finishAssessmentText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Finish Assessment");
				this._btnFinishAssessment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnFinishAssessment")
				{
					Controller = this, Id = "btnFinishAssessment", CssClass = "btn btn-secondary btn-sm", ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = finishAssessmentText, Title = finishAssessmentText, Text = finishAssessmentText
				};
				if ((this._btnFinishAssessment.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var sentence = this._btnFinishAssessment.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
					{
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._btnFinishAssessment.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The action is requested by Ajax as a GET, and BlockForm is set while the call
				// runs.
				this._btnFinishAssessment.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, ControllerName = "ProcedureAssessmentEdit", ActionName = "FinishAssessment", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get
				});
				// Uses the same controller and action key as the trigger, as the other
				// server-bound buttons do.
				this.GetServiceActionConfiguration(new [] {
							"ProcedureAssessmentEdit.FinishAssessment"}, this._btnFinishAssessment);
				
				base.AddViewElementInstance("FinishAssessment", this._btnFinishAssessment);
			}
		}
		
		/// <summary>
		/// Creates the Open Assessment toolbar button; it mirrors Finish Assessment but targets the
		/// OpenAssessment action.
		/// </summary>
		public virtual void InitializeOpenAssessmentElement()
		{
			if ((this._btnOpenAssessment == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper openAssessmentText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Open Assessment");
				this._btnOpenAssessment = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnOpenAssessment")
				{
					Controller = this, Id = "btnOpenAssessment", CssClass = "btn btn-secondary btn-sm", ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = openAssessmentText, Title = openAssessmentText, Text = openAssessmentText
				};
				if ((this._btnOpenAssessment.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var sentence = this._btnOpenAssessment.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
					{
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._btnOpenAssessment.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Same Ajax GET with BlockForm as Finish Assessment, differing only in the action
				// name.
				this._btnOpenAssessment.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME, ControllerName = "ProcedureAssessmentEdit", ActionName = "OpenAssessment", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get
				});
				this.GetServiceActionConfiguration(new [] {
							"ProcedureAssessmentEdit.OpenAssessment"}, this._btnOpenAssessment);
				
				base.AddViewElementInstance("OpenAssessment", this._btnOpenAssessment);
			}
		}
		
		/// <summary>
		/// Creates the Close button, which is shown only for popup or support views and closes the
		/// modal on the client side.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// The IsVisible delegate is evaluated when the framework reads it, not now: the button
			// shows when DisplayViewAsPopup holds true or IsSupportController is true.
			if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnClosePopUpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = btnClosePopUpText, Title = btnClosePopUpText, Text = btnClosePopUpText
				};
				if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var sentence = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
					{
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The click runs the client-side function CloseModalSupportView, so unlike the
				// other buttons no server action configuration is requested.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
				// Registered under a key that repeats the element's place in the layout: main
				// form, main table, row 1, cell 1, toolbar.
				base.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
			}
		}
		
		/// <summary>
		/// Creates the Back link, which sends the user to the model's previous context URL.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null))
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper backText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
				// Text here is a separate StringBuilderValueWrapper holding one "Back" value,
				// while HelpText and Title use the backText wrapper, so the type check below tests
				// the builder wrapper.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureAssessmentEdit.nullBrowser")
				{
					Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = backText, Title = backText, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
					{
						Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
										new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")})
					}, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
				};
				// OpenInNewWindow always returns false, so the redirect happens in the current
				// window.
				if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					var sentenceValues = new System.Collections.Generic.List<object>();
					var sentence = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
					{
						sentenceValues.Add(new { Key = "", Value = (value.HasValue ? value.Value : "") });
					}
					this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Referer is a lambda, so PreviousContextUrl is read when the redirect runs rather
				// than when the link is built.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this, Referer = () => this.Model.PreviousContextUrl
				});
				base.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarBack", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
			}
		}
		
		/// <summary>
		/// Creates row 2 of the main table and fills its single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if ((this._frmMainFormTblMainTableTrRow2 == null))
			{
				// The row is created with a null constructor argument, unlike the buttons and
				// link, which receive a dotted resource-style name.
				this._frmMainFormTblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, Id = "frmMainForm_tblMainTable_trRow2", ParentElement = this._frmMainFormTblMainTable
				};
				// The Cells collection must exist before the Add below.
				this._frmMainFormTblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row field is already assigned, so the cell created here gets this row as its
				// parent; the call also sets the cell field that Add reads next.
				this.InitializeMainFormMainTableRow2Cell1Element();
				this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
				base.AddViewElementInstance("MainFormMainTableRow2", this._frmMainFormTblMainTableTrRow2);
			}
		}
		
		/// <summary>
		/// Creates the single cell of row 2 and places the content element inside it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if ((this._frmMainFormTblMainTableTrRow2TdCell1 == null))
			{
				this._frmMainFormTblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1", ParentElement = this._frmMainFormTblMainTableTrRow2
				};
				// ChildElements is created empty first, because the Add below needs the collection
				// to exist.
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Runs after the cell field is set, so the content element can refer to this cell
				// as its parent.
				this.InitializeMainFormMainTableRow2Cell1ContentElement();
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContent);
				// Registered only after its child is added, so the registered cell already holds
				// its content.
				base.AddViewElementInstance("MainFormMainTableRow2Cell1", this._frmMainFormTblMainTableTrRow2TdCell1);
			}
		}
	}
}
