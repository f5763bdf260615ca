/*
 * Builds, on first use, the view-element tree for the ad instance edit screen: the top toolbar's
 * save, save-and-return, close and cancel controls, and the nested row, cell, fieldset and table
 * elements for the instance details. Every Initialize method creates its element only when its
 * backing field is still null, so repeated calls reuse the same object and never attach triggers
 * or children twice. Container methods assign their own field first, then call each child
 * initializer and add the child field in a fixed order, which sets the render order. A child's
 * ParentElement is read from the parent's field when the child is created, so building top-down
 * gives every child a parent. Captions come from perspective placeholder lookups or fixed labels,
 * and clicks are wired as triggers: Ajax postbacks, a JavaScript call, or a redirect to the
 * previous context URL.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.Core;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CertificateValidator.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	#region Controller

	public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceEditModel>
	{
		#region Class methods

		#region Initialize Element methods

		#region Common Layout

		public virtual void InitializeTopSaveElement()
		{
			// The null guard makes the method idempotent: a second call keeps the first button and
			// does not add a second click trigger.
			if (_btnTopSave == null) 
			{
				// ParentElement takes whatever the toolbar field holds at this moment, so the
				// toolbar must already be initialized or the button gets a null parent; help text
				// and tooltip use the same "SaveButton" placeholder key as the text.
				_btnTopSave = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) { Controller = this, Id = "btnTopSave", CssClass = "btn btn-secondary btn-sm", ParentElement =  _trTopButtonRowTdCell1TbToolBar, HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"), Title = InitializePerspectivePlaceholderToolTip("SaveButton")};	
				_btnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
				InitializePerspectivePlaceholderValue("SaveButton", _btnTopSave);
				// Clicking posts the form (BypassFormSubmit is false) by Ajax to the Save action
				// of this same area and controller, with BlockForm set.
				_btnTopSave.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				// Links the button to the "AdInstanceEdit.Save" service action name, passed as a
				// one-item list.
				GetServiceActionConfiguration(new List<string>() {@"AdInstanceEdit.Save"}, _btnTopSave);
			}
		}

		/// <summary>
		/// Same pattern as the Save button, but the placeholder key is "SaveAndBack" while the
		/// posted action and service action name are "SaveAndReturn", so renaming one does not
		/// rename the other.
		/// </summary>
		public virtual void InitializeTopSaveAndReturnElement()
		{
			if (_btnTopSaveAndReturn == null) 
			{
				_btnTopSaveAndReturn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) { Controller = this, Id = "btnTopSaveAndReturn", CssClass = "btn btn-secondary btn-sm", ParentElement =  _trTopButtonRowTdCell1TbToolBar, HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"), Title = InitializePerspectivePlaceholderToolTip("SaveAndBack")};	
				_btnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndReturn);
				InitializePerspectivePlaceholderValue("SaveAndBack", _btnTopSaveAndReturn);
				_btnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
				GetServiceActionConfiguration(new List<string>() {@"AdInstanceEdit.SaveAndReturn"}, _btnTopSaveAndReturn);
			}
		}

		public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
		{
			if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null) 
			{
				// One fixed "Close" wrapper serves as help text, tooltip and text; the sentence
				// code is passed separately to the constructor.
				var label = new StringValueWrapper("Close" );
				// Visibility is a delegate, so it is worked out from the model each time it is
				// read, not when the button is built; the button shows when the view is shown as a
				// popup, and because || short-circuits, IsSupportController is only read when the
				// popup flag is false.
				_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Advertising.AdInstanceEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp") { Controller = this, Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
 ParentElement =  _trTopButtonRowTdCell1TbToolBar, HelpText = label, Title = label, Text = label};	
				// Only when the text is a format wrapper are its values written out for the
				// client; a plain wrapper leaves the attribute unset.
				if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var jsObjects = new List<object>();
					var widgetValuesStringFormat = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					// Each format value becomes a {name, value} object with an empty name and an
					// empty string for a missing value; for example, values "A" and missing give
					// [{name:"",value:"A"},{name:"",value:""}].
					foreach (var widgetValue in widgetValuesStringFormat.Values)
						jsObjects.Add(new {name = string.Empty, value = widgetValue.HasValue ? widgetValue.Value : string.Empty});
					_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsObjects);
				}
				// The click calls the client-side CloseModalSupportView function and sends nothing
				// to the server.
				_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });;
			}
		}

		public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
		{
			if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)
			{
				// The fixed "Cancel" label is shared by help text, tooltip and text, as with the
				// close button.
				var label = new StringValueWrapper("Cancel");
				// OpenInNewWindow is a delegate that always returns false, so the link opens in
				// the same window.
				_trTopButtonRowTdCell1TbToolBarLnkBack =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdInstanceEdit.nullCancel")
					{
						Controller = this,
						Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack",
						CssClass = "LinkBack",
						ParentElement = _trTopButtonRowTdCell1TbToolBar,
						HelpText = label,
						Title = label,
						Text = label,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
				// Same serialization of format values into data-sentencevalues as for the close
				// button.
				if (_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					var jsObjects = new List<object>();
					var widgetValuesStringFormat = _trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (var widgetValue in widgetValuesStringFormat.Values)
						jsObjects.Add(new {name = string.Empty, value = widgetValue.HasValue ? widgetValue.Value : string.Empty});
					_trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(jsObjects);
				}
				// The referer delegate reads Model.PreviousContextUrl each time it is called, so
				// it uses the model's value at that time and not the value when the link was
				// built.
				_trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
					{
						Controller = this,
						Referer = delegate { return Model.PreviousContextUrl; }
					});
			}
		}
		#endregion

		#region InstanceInformationRow Layout
		/// <summary>
		/// Row of the main form table; its parent is read from the main table field, which must
		/// already be set.
		/// </summary>
		public virtual void InitializeInstanceInformationRowElement()
		{
			if (_trInstanceInformationRow == null) 
			{
				_trInstanceInformationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trInstanceInformationRow", ParentElement =  _frmMainFormTblMain};	
				// The cell collection must exist before the child cell is added below.
				_trInstanceInformationRow.Cells = new MVCViewTableCellCollection();
				// The cell's ParentElement reads _trInstanceInformationRow, which was assigned
				// just above, so the cell is parented to this row; if the cell field was already
				// filled elsewhere, that existing cell is added unchanged.
				InitializeInstanceInformationRowInstanceInformationCellElement();
					_trInstanceInformationRow.Cells.Add (_trInstanceInformationRowTdInstanceInformationCell);
			}
		}

		/// <summary>
		/// Holds three children in this order: the instance details fieldset, a break, then the
		/// instance companies fieldset; changing the order of the Add calls changes the on-screen
		/// order.
		/// </summary>
		public virtual void InitializeInstanceInformationRowInstanceInformationCellElement()
		{
			if (_trInstanceInformationRowTdInstanceInformationCell == null) 
			{
				_trInstanceInformationRowTdInstanceInformationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trInstanceInformationRow_tdInstanceInformationCell", ParentElement =  _trInstanceInformationRow};	
				_trInstanceInformationRowTdInstanceInformationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInstanceInformationAreaP2GenElement();
					_trInstanceInformationRowTdInstanceInformationCell.ChildElements.Add (_fdsInstanceInformationAreaP2Gen);
				InitializeInstanceInformationRowInstanceInformationCellInstanceInformationBreakElement();
					_trInstanceInformationRowTdInstanceInformationCell.ChildElements.Add (_trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak);
				InitializeInstanceCompaniesAreaP2GenElement();
					_trInstanceInformationRowTdInstanceInformationCell.ChildElements.Add (_fdsInstanceCompaniesAreaP2Gen);
			}
		}

		public virtual void InitializeInstanceInformationAreaP2GenElement()
		{
			if (_fdsInstanceInformationAreaP2Gen == null) 
			{
				var label = new StringValueWrapper("Instance Details" );
				// The legend, help text and tooltip share the "Instance Details" label, and
				// SentenceCode carries a separate code for the element's help text.
				_fdsInstanceInformationAreaP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Advertising.AdInstanceEdit.fdsInstanceInformationAreaP2Gen") { Controller = this, Id = "fdsInstanceInformationAreaP2Gen", ParentElement =  _trInstanceInformationRowTdInstanceInformationCell, HelpText = label, Title = label, Legend = label, SentenceCode = "Community.Advertising.AdInstanceEdit.fdsInstanceInformationAreaP2Gen.ScreenElementHelpText"};	
				_fdsInstanceInformationAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInstanceInformationAreaP2GenInstanceInformationElement();
					_fdsInstanceInformationAreaP2Gen.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformation);
			}
		}

		/// <summary>
		/// Table with CSS class "Form" whose rows are added in the order Name, Description,
		/// FileToDisplay, Content, TargetURL, TargetCategory, Zone and Type.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationElement()
		{
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformation == null) 
			{
				// The table's field is assigned before any row initializer runs, so every row
				// created below gets this table as its parent.
				_fdsInstanceInformationAreaP2GenTblInstanceInformation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation", CssClass = "Form", ParentElement =  _fdsInstanceInformationAreaP2Gen};	
				_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInstanceInformationAreaP2GenInstanceInformationNameRowElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow);
				InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow);
				InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow);
				InitializeInstanceInformationAreaP2GenInstanceInformationContentRowElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow);
				InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow);
				InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow);
				InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow);
				InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow);
			}
		}

		/// <summary>
		/// Name row made of three cells, in order: label, value and validation.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationNameRowElement()
		{
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow == null) 
			{
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow", ParentElement =  _fdsInstanceInformationAreaP2GenTblInstanceInformation};	
				// The cell collection is created before the three cell initializers, because each
				// cell is added to it right after it is built.
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow.Cells = new MVCViewTableCellCollection();
				InitializeInstanceInformationAreaP2GenInstanceInformationNameRowNameLabelCellElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow.Cells.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell);
				InitializeInstanceInformationAreaP2GenInstanceInformationNameRowNameCellElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow.Cells.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell);
				InitializeInstanceInformationAreaP2GenInstanceInformationNameRowValidationElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow.Cells.Add (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation);
			}
		}

		/// <summary>
		/// Label cell with CSS class "Label" whose only child is the name label element.
		/// </summary>
		public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationNameRowNameLabelCellElement()
		{
			if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell == null) 
			{
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow_tdNameLabelCell", CssClass = "Label", ParentElement =  _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow};	
				// The child collection must exist before _lblNameLabel is added; the label's own
				// initializer decides its text and parent.
				_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNameLabelElement();
					_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell.ChildElements.Add (_lblNameLabel);
			}
		}
		#endregion

		#endregion

		#region Common Methods
		#endregion

		#endregion
	}



	#endregion
}
