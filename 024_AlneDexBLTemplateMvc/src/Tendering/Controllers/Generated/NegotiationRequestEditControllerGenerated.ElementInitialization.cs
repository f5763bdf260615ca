/*
 * Builds, on first request, part of the negotiation request edit page's view element tree: rows 2
 * and 3 of the main form table, a nested table in row 2 that holds a step placeholder, and a
 * toolbar in row 3 whose publish button is fully configured here. Each Initialize method creates
 * its element only while its backing field is null. It sets Controller, Id and ParentElement, runs
 * its children's Initialize methods, adds the children to its collections and then registers
 * itself with AddViewElementInstance under a fixed name. The main table and the row 1 toolbar are
 * read here, so they must be initialized before these methods run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MessageBox;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<Models.NegotiationRequestEditModel>
	{
#region Element initialization
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			// The null check makes repeated calls do nothing, so the row is never rebuilt,
			// re-parented or registered twice.
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				// ParentElement takes whatever _frmMainFormTblMainTable holds at this moment; if
				// the main table has not been built yet, the row keeps a null parent.
				_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
				{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2",
						ParentElement = _frmMainFormTblMainTable
				};
				// The collection is created before the child initializer runs so that the Add
				// below has a target.
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell built here gets
				// this row as its ParentElement instead of null.
				InitializeMainFormMainTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
				// Registration happens only after the child cell is attached, so the registered
				// row is already complete.
				AddViewElementInstance("MainFormMainTableRow2", _frmMainFormTblMainTableTrRow2);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell()
				{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
						ParentElement = _frmMainFormTblMainTableTrRow2
				};
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell holds a single nested table, which has its own row and cell wrapping
				// the step placeholder.
				InitializeMainFormMainTableRow2Cell1ContentElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
				AddViewElementInstance("MainFormMainTableRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
			{
				// The nested table is the only element in this part of the tree that gets the
				// "Form" CSS class.
				_frmMainFormTblMainTableTrRow2TdCell1TblContent = new MVCViewTable()
				{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
						 CssClass = "Form", 
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentMainElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
				AddViewElementInstance("MainFormMainTableRow2Cell1Content", _frmMainFormTblMainTableTrRow2TdCell1TblContent);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow()
				{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
				// The nested row has exactly one cell.
				InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell()
				{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The placeholder is the cell's only child element.
				InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = new MVCViewStepsPlaceHolder()
				{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace",
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1
				};
				// The placeholder names its step manager by the id "StepManager". The object
				// reference below is set only if that manager already exists.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
					// If _stpmStepManager is still null, this method does not set PostElement.
					// Whether the manager gets this placeholder from this side therefore depends
					// on which of the two is initialized first.
					if (_stpmStepManager != null)
					{
						_stpmStepManager.PostElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
					}
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1StepPlace", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
			}
		}

		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow()
				{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow3",
						ParentElement = _frmMainFormTblMainTable
				};
				_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				// Row 3 follows the same pattern as row 2, but its only cell contains the toolbar.
				InitializeMainFormMainTableRow3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
				AddViewElementInstance("MainFormMainTableRow3", _frmMainFormTblMainTableTrRow3);
			}
		}

		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell()
				{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
						ParentElement = _frmMainFormTblMainTableTrRow3
				};
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The toolbar is built inside row 3's cell, and the cell field is already
				// assigned, so the toolbar's ParentElement refers to this cell.
				InitializeToolBarPlaceHolderElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
				AddViewElementInstance("MainFormMainTableRow3Cell1", _frmMainFormTblMainTableTrRow3TdCell1);
			}
		}

		/// <summary>
		/// Toolbar
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if (_tbToolBarPlaceHolder == null)
			{
				// DefaultSelected and Selected are copied once, at build time, from the toolbar in
				// row 1's first cell. That field must be initialized first, or reading its
				// properties throws a NullReferenceException. TranslatedTextFunction ignores
				// folderName and wraps folderLabel unchanged.
				MVCViewToolBarWidget<ToolBarEnum> toolBarWidget = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
						Controller = this,
						Id = "tbToolBarPlaceHolder",
						 CssClass = "ToolBarPlaceHolder", 
						ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
						 DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected, 
						 Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected, 
						ReleaseName = "BusinessLine",
						TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// The field is set before the buttons are built so that buttons that read
				// _tbToolBarPlaceHolder as their parent, such as publish, get this toolbar.
				_tbToolBarPlaceHolder = toolBarWidget;
				_tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				// The left side holds only the back button.
				InitializeToolBarPlaceHolderBackElement();
				_tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderBtnBack);
				_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				// The right side keeps the order of these Add calls: publish, update, finish,
				// cancel, edit, previous step, DorviFen and close popup.
				InitializeToolBarPlaceHolderPublishNegotiationRequestElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPublishNegotiationRequest);
				InitializeToolBarPlaceHolderUpdateElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnUpdate);
				InitializeToolBarPlaceHolderFinishNegotiationRequestElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnFinishNegotiationRequest);
				InitializeToolBarPlaceHolderCancelNegotiationRequestElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCancelNegotiationRequest);
				InitializeToolBarPlaceHolderEditNegotiationRequestElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEditNegotiationRequest);
				InitializeToolBarPlaceHolderPreviousStepButtonElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreviousStepButton);
				InitializeToolBarPlaceHolderDorviFenButtonElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnDorviFenButton);
				InitializeToolBarPlaceHolderClosePopUpElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs after every button is attached and before registration, so it sees
				// the full toolbar and can change it before it is registered.
				OnPageToolBarInitialize(_tbToolBarPlaceHolder);
				AddViewElementInstance("ToolBarPlaceHolder", _tbToolBarPlaceHolder);
			}
		}

		public virtual void InitializeToolBarPlaceHolderPublishNegotiationRequestElement()
		{
			if (_tbToolBarPlaceHolderBtnPublishNegotiationRequest == null)
			{
				// A single wrapper instance serves as both the button text and its help text.
				StringValueWrapper _tbToolBarPlaceHolderBtnPublishNegotiationRequestText = new StringValueWrapper("Publish");
				// The button is shown only while Model.CurrentPerspective equals Update. Because
				// IsVisible is a delegate, the check runs each time the value is read, not once
				// here.
				_tbToolBarPlaceHolderBtnPublishNegotiationRequest = new MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnPublishNegotiationRequest")
				{
						Controller = this,
						Id = "tbToolBarPlaceHolder_btnPublishNegotiationRequest",
						 CssClass = "btn btn-secondary btn-sm", 
						IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, Models.NegotiationRequestEditPerspectiveEnum.Update)),
						ParentElement = _tbToolBarPlaceHolder,
						HelpText = _tbToolBarPlaceHolderBtnPublishNegotiationRequestText,
						Text = _tbToolBarPlaceHolderBtnPublishNegotiationRequestText
				};
				// This runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty key, and a value without HasValue becomes an
				// empty string. For example, the values "A" and an empty one serialize to
				// [{key:"",value:"A"},{key:"",value:""}] in data-sentencevalues.
				if (_tbToolBarPlaceHolderBtnPublishNegotiationRequest.Text is StringFormatValueWrapper)
				{
						List<object> sentenceValues = new List<object>();
						var textWrapper = (_tbToolBarPlaceHolderBtnPublishNegotiationRequest.Text as StringFormatValueWrapper);
						foreach (var value in textWrapper.Values)
						{
							sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
						}
	
						_tbToolBarPlaceHolderBtnPublishNegotiationRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking sends an Ajax POST to the Publish action of NegotiationRequestEdit in
				// the BusinessLine area. BlockForm is set so that the form is blocked during the
				// request.
				_tbToolBarPlaceHolderBtnPublishNegotiationRequest.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
						AreaName = "BusinessLine",
						ControllerName = "NegotiationRequestEdit",
						ActionName = "Publish",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post
				});
				// The button is passed, with the single key "NegotiationRequestEdit.Publish", to
				// the base class's service action configuration after its click trigger is
				// attached.
				GetServiceActionConfiguration(new[]{ "NegotiationRequestEdit.Publish" }, _tbToolBarPlaceHolderBtnPublishNegotiationRequest);
				// As in the other methods, registration comes last, once text, attributes, trigger
				// and configuration are all applied.
				AddViewElementInstance("ToolBarPlaceHolderPublishNegotiationRequest", _tbToolBarPlaceHolderBtnPublishNegotiationRequest);
			}
		}
#endregion
	}
}
