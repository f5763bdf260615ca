/*
 * Lazily builds part of the edit page's main-form view tree: the toolbar's Cancel, Save and Close
 * buttons, a Back link, and rows 1 and 2 of the main table down to the identification fieldset and
 * its inner table. Each initializer creates its element only while its backing field is null. It
 * sets Controller to this controller and ParentElement to a parent field read at that moment, so
 * parents such as the toolbar and main table are expected to be built first. Container
 * initializers call their child initializers and then add the child fields to Cells or
 * ChildElements. Cancel and Save also receive service action configuration by action name.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;	
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
				
	
	#region Using Directives

	using Models;
	using System.Linq.Expressions;

	#endregion
	
	public abstract partial class PublicOperationEditControllerGenerated : CommunityControllerBase<PublicOperationEditModel>
	{
		#region Initialize Page Structure Methods
		

		#region Initialize Main Form

		#region Main Table

		/// <summary>
		/// Builds the Cancel toolbar button once and wires its click to an ajax POST of the Cancel
		/// action.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow0Cell1ToolBarCancelElement()
		{
			// The null guard makes repeat calls no-ops, so the first instance is kept and its
			// OnClick trigger is never added twice.
			if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel == null) 
			{
				// A single wrapper is shared by HelpText, Title and Text, so all three show the
				// same "Cancel" string.
				var commonValueWrapper = new StringValueWrapper("Cancel");
				// The constructor string is "Community.Operations.PublicOperationEdit." followed
				// by the same value given as Id.
				_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel = new MVCViewButton("Community.Operations.PublicOperationEdit.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnCancel")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnCancel",
					ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
					HelpText = commonValueWrapper,
					Title = commonValueWrapper,
					Text = commonValueWrapper
				};
				// Runs only when Text is a StringFormatValueWrapper. Each of its values becomes an
				// object with an empty Id, and an entry without a value gives an empty string, so
				// values "a" and an empty one give two objects with Value "a" and "".
				if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel.Text is StringFormatValueWrapper) 
				{
					var values = new List<object>();
					var sentence = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel.Text as StringFormatValueWrapper;
					foreach (var item in sentence.Values)
					{
						values.Add(new
						{
							Id = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					// The list is serialized as HTML-attribute JSON and stored under
					// data-sentencevalues on the button.
					_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Targets the PublicOperationEdit controller's Cancel action in AREA_NAME, with
				// BlockForm set while the ajax POST runs.
				_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel
					.OnClick
					.Add(
						new MVCViewElementCallActionTrigger()
						{
							AreaName = AREA_NAME, 
							ControllerName = "PublicOperationEdit", 
							ActionName = "Cancel", 
							UseAjax = true, 
							BlockForm = true, 
							Method = System.Web.Mvc.HttpVerbs.Post
						});
				// Applies the service action configuration registered under
				// "PublicOperationEdit.Cancel" to this button.
				GetServiceActionConfiguration(new string[] { "PublicOperationEdit.Cancel" }, _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel);
						
			}
			
		}


		/// <summary>
		/// Builds the Save button with a fixed Id and CSS classes; its help text, tooltip and
		/// caption come from perspective placeholder lookups keyed "SaveButton" rather than a
		/// literal string.
		/// </summary>
		public virtual void InitializeSaveElement()
		{
			if (_btnSave == null) 
			{
				_btnSave = new MVCViewButton()
				{
					Controller = this,
					Id = "btnSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton")
				};
				
				// The lookup receives the button itself and its result becomes the caption.
				_btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				
				InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				
				// Area and controller come from the AreaName and ControllerName properties of the
				// running controller, whereas Cancel uses AREA_NAME and a literal controller name.
				_btnSave
					.OnClick
					.Add(
						new MVCViewElementPostBackTrigger()
						{
							AreaName = AreaName, 
							ControllerName = ControllerName, 
							BypassFormSubmit = false, 
							ActionName = "Save", 
							UseAjax = true, 
							BlockForm = true
						});
				
				
				// Applies the service action configuration registered under
				// "PublicOperationEdit.Save" to the Save button.
				GetServiceActionConfiguration(new string[] { "PublicOperationEdit.Save" }, _btnSave);
			}
			
		}


		/// <summary>
		/// Builds the Close button, shown only when the view is displayed as a popup or the
		/// controller is a support controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow0Cell1ToolBarClosePopUpElement()
		{
			
			// Same once-only guard as the other initializers; a later call leaves visibility and
			// triggers unchanged.
			if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp == null) 
			{
				var commonValueWrapper = new StringValueWrapper("Close");
				// IsVisible wraps a delegate, so the condition is evaluated whenever visibility is
				// read, not here. For example, DisplayViewAsPopup false with IsSupportController
				// true still makes the button visible.
				_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Operations.PublicOperationEdit.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
					HelpText = commonValueWrapper,
					Title = commonValueWrapper,
					Text = commonValueWrapper
				};
				if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) 
				{
					var values = new List<object>();
					var sentence = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var item in sentence.Values)
					{
						values.Add(new
						{
							Id = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Clicking calls the page's CloseModalSupportView JavaScript method instead of a
				// server action.
				_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp
					.OnClick
					.Add(
						new MVCViewElementJavascriptMethodCallTrigger()
						{
							MethodName = "CloseModalSupportView"
						});
						
			}
			
		}


		/// <summary>
		/// Builds the Back link, which sends the user to the model's previous context URL.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow0Cell1ToolBarBackElement()
		{
			if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack == null) 
			{
				var commonValueWrapper = new StringValueWrapper("Back");
				// The constructor string ends in "nullBrowser" rather than the element Id, unlike
				// the buttons above.
				_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = new MVCViewLink("Community.Operations.PublicOperationEdit.nullBrowser")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
					HelpText = commonValueWrapper,
					Title = commonValueWrapper,
					Text = new StringBuilderValueWrapper
					{		
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })
					},
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Text here is a StringBuilderValueWrapper holding one "Back" value, separate from
				// the plain wrapper shared by HelpText and Title.
				if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper) 
				{
					var values = new List<object>();
					var sentence = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in sentence.Values)
					{
						values.Add(new
						{
							Id = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}
					_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Referer is a lambda, so Model.PreviousContextUrl is read when the trigger uses
				// it rather than at initialization.
				_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack
					.OnClick
					.Add(
						new MVCViewElementRedirectToRefererTrigger()
						{
							Controller = this,
							Referer = () => Model.PreviousContextUrl
						});
			}
			
		}
		
		/// <summary>
		/// Builds row 1 under the main table with a fresh cell collection and its single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (_frmMainFormTblMainTableTrRow1 == null) 
			{
				_frmMainFormTblMainTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1",
					ParentElement = _frmMainFormTblMainTable,
					Cells = new MVCViewTableCellCollection()
					
				};
				// The cell initializer must run before the Add below, so that the cell field is
				// set when it is added.
				InitializeMainFormMainTableRow1Cell1Element();
				
				
				_frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
				
			}
			
		}

		/// <summary>
		/// Row 1's cell gets no ChildElements collection, so it stays empty; children would need a
		/// collection assigned first.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1 == null) 
			{
				_frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow1
				};
					
			}
			
		}

		/// <summary>
		/// Builds row 2 under the main table in the same way, with one cell that carries the form's
		/// content.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null) 
			{
				_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblMainTable,
					Cells = new MVCViewTableCellCollection()
					
				};
				// Fills the cell field that the following Add reads.
				InitializeMainFormMainTableRow2Cell1Element();
				
				
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
				
			}
			
		}

		/// <summary>
		/// Row 2's cell holds two children: the operation identification fieldset, then the
		/// location identification fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null) 
			{
				_frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
					
				};
				// Each child is built just before it is added, and the order of the Add calls sets
				// the children's order.
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetElement();
				
				
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSet);
				
				// Builds the location fieldset into _fdsLocationIdentidication, which is then
				// added as the cell's second child.
				InitializeLocationIdentidicationElement();
				
				
				
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_fdsLocationIdentidication);
				
			}
			
		}
		
		/// <summary>
		/// Builds the "General Data" fieldset that wraps the identification table. SentenceCode is
		/// set in the initializer, and Legend right after construction.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSet == null) 
			{
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSet = new MVCViewFieldSet()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
					,
		    		SentenceCode = "Community.Operations.PublicOperationEdit.swPublicOperationIdentidication"};
				// The legend is a fixed string wrapper, unlike the Save button's placeholder
				// lookups.
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSet.Legend = new StringValueWrapper("General Data");
				// The table initializer reads this fieldset as its ParentElement, so the fieldset
				// field must already be assigned, as it is by this point.
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableElement();
				
				
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable);
				
			}
			
		}

		/// <summary>
		/// Builds the identification table with CSS class "Form" and four rows. Rows 0 to 3 are
		/// each created by their own initializer and appended in that order.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable == null) 
			{
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable",
					CssClass = "Form",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSet,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
					

				};
				// Each row initializer runs before its Add so that the row field is non-null when
				// it is appended.
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow0Element();
				
				
				
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0);
				
				// Row 1 follows row 0; swapping these call-and-add pairs would reorder the
				// rendered rows.
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Element();
				
				
				
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1);
				
				// Row 2 is built and appended third.
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow2Element();
				
				
				
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2);
				
				// Row 3 is built and appended last.
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow3Element();
				
				
				
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3);
				
			}
			
		}

		#endregion

		#endregion

		#endregion

	}
}
