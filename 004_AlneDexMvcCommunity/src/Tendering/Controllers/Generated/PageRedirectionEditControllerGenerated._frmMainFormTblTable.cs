/*
 * Builds part of the edit page's view tree as lazily created elements: a header toolbar with a
 * back link on the left and save and close-popup buttons on the right, and a content row whose
 * cell holds a fieldset wrapping an inner table. Each initializer creates its element only while
 * the backing field is null, links it to its parent through that parent's field, then calls the
 * initializers of its children and adds them. A parent's field is assigned before its children are
 * built, so each child's ParentElement points at the new parent object. Calling an initializer a
 * second time changes nothing.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI.HtmlControls;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.SharedModel;
using Fenlalio.CommonLibrary.Validators;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Validators;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class PageRedirectionEditControllerGenerated : CommunityControllerBase<PageRedirectionEditModel>
	{
		/// <summary>
		/// Each field stays null until its initializer runs and is then reused on every later call;
		/// field names follow the nesting of the element Ids they hold.
		/// </summary>
		protected MVCViewTable _frmMainFormTblTable;
		protected MVCViewTableCell _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1;
		protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar;
		/// <summary>
		/// Unlike its siblings, this button's Id is the short "btnSavePageRedirectionHeader" rather
		/// than the full nested path, so client code must address it by that short Id.
		/// </summary>
		protected MVCViewButton _btnSavePageRedirectionHeader;
		protected MVCViewButton _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp;
		protected MVCViewLink _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack;
		protected MVCViewTableRow _frmMainFormTblTableTrTableContentRow;
		protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCell;
		protected MVCViewFieldSet _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet;
		protected MVCViewTable _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable;


		/// <summary>
		/// Builds the header toolbar and, through the child initializers, all of its buttons and
		/// links. The toolbar field is assigned before any child initializer runs, so the children
		/// read a non-null parent when they set ParentElement.
		/// </summary>
		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarElement()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar == null)
			{
				// The cell field used as ParentElement is read at this moment, so the cell must
				// already be initialized for the toolbar to get a parent.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar = new MVCViewToolBarWidget<TableHeaderToolbarEnum>("")
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar",
					ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1,
					DefaultSelected = TableHeaderToolbarEnum.SavePageRedirectionHeader,
					Selected = () =>
					{
						// Evaluated each time the selected item is needed, not once at
						// construction; DefaultSelected covers the case before any selection
						// applies.
						return GetTableHeaderToolbarSelectedItem();
					},
					ReleaseName = "Community",
					TranslatedTextFunction = (string folderName, string folderLabel) =>
					{
						// Returns the folder label unchanged; folderName is ignored, so no
						// translation lookup happens here.
						return new StringValueWrapper(folderLabel);
					},
					LeftElements = new MVCViewElementCollection()
				};
				// The back link is built and added only after LeftElements has been created in the
				// initializer above; adding to a null collection would fail.
				InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarBackElement();
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.LeftElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack);
				// The client script hides the back link when the browser history holds only the
				// current page, since there is nowhere to go back to; it relies on the link's Id
				// matching the one set in the back-link initializer.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = "<script> if(history.length == 1) $('#frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_lnkBack').hide(); </script>"
				});
				// RightElements is created here, after the left side is filled, and must exist
				// before the save and close buttons are added.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.RightElements = new MVCViewElementCollection();
				InitializeSavePageRedirectionHeaderElement();
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.RightElements.Add(_btnSavePageRedirectionHeader);
				InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarClosePopUpElement();
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp);
				// Runs the base hook last, so it sees the toolbar with every left and right
				// element already attached.
				base.OnPageToolBarInitialize(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar);
			}
		}

		/// <summary>
		/// Creates the save button inside the toolbar. Its parent is the toolbar field, so this is
		/// meant to run from the toolbar initializer after that field is set.
		/// </summary>
		public virtual void InitializeSavePageRedirectionHeaderElement()
		{
			if (_btnSavePageRedirectionHeader == null)
			{
				_btnSavePageRedirectionHeader = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnSavePageRedirectionHeader",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton")
				};
				// Button text, help text and tooltip all come from the same "SaveButton"
				// placeholder key.
				_btnSavePageRedirectionHeader.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSavePageRedirectionHeader);
				InitializePerspectivePlaceholderValue("SaveButton", _btnSavePageRedirectionHeader);
				// Clicking posts the form back to the Save action of this same area and controller
				// over Ajax; BypassFormSubmit false sends the form's fields, and BlockForm blocks
				// the form while the request is pending.
				_btnSavePageRedirectionHeader.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});
				// Hands the "PageRedirectionEdit.Save" service action name to the base class
				// together with the button.
				GetServiceActionConfiguration(new List<string>() { "PageRedirectionEdit.Save" }, _btnSavePageRedirectionHeader);
			}
		}

		/// <summary>
		/// Creates the close button, which is shown only when the view is displayed as a popup or
		/// the controller is a support controller; clicking runs a client-side method instead of
		/// posting back.
		/// </summary>
		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarClosePopUpElement()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp == null)
			{
				StringValueWrapper closeText = new StringValueWrapper("Close");
				// The constructor argument is a sentence code in the same
				// "Community.Tendering.PageRedirectionEdit." pattern as the back link and
				// fieldset, while the literal "Close" supplies the text, help and title.
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp = new MVCViewButton("Community.Tendering.PageRedirectionEdit.frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Evaluated when visibility is checked, not at construction. With || a
						// true popup flag skips the IsSupportController check entirely.
						return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
					}),
					ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar,
					HelpText = closeText,
					Title = closeText,
					Text = closeText
				};
				// Only a format wrapper has values to expose; for a plain text wrapper no
				// data-sentencevalues attribute is written.
				if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var formatValue in formatWrapper.Values)
					{
						// Each format value becomes an entry with an empty key, and missing values
						// become empty strings; for values "A" and none the list is
						// [{Key:"",Value:"A"},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
					}
					_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}

		/// <summary>
		/// Creates the Cancel link on the left of the toolbar, which sends the user back to the
		/// page recorded in the model.
		/// </summary>
		public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarBackElement()
		{
			if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack == null)
			{
				StringValueWrapper cancelText = new StringValueWrapper("Cancel");
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack = new MVCViewLink("Community.Tendering.PageRedirectionEdit.nullCancel")
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar,
					HelpText = cancelText,
					Title = cancelText,
					Text = cancelText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				// Same sentence-values serialization as the close button, so both elements carry
				// the data-sentencevalues attribute the same way when their text is a format
				// wrapper.
				if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Text as StringFormatValueWrapper;
					foreach (var formatValue in formatWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
					}
					_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () =>
					{
						return Model.PreviousContextUrl;
					}
				});
			}
		}

		/// <summary>
		/// Creates the content row under the main table and fills its single cell. The row field is
		/// set before the cell initializer runs, so the cell's ParentElement points at this row.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowElement()
		{
			if (_frmMainFormTblTableTrTableContentRow == null)
			{
				_frmMainFormTblTableTrTableContentRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow",
					ParentElement = _frmMainFormTblTable
				};
				// The cell collection must exist before the cell is added; it starts empty and
				// ends with exactly one cell here.
				_frmMainFormTblTableTrTableContentRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormTableTableContentRowTableContentCellElement();
				_frmMainFormTblTableTrTableContentRow.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCell);
			}
		}

		/// <summary>
		/// Creates the content cell and places the general information fieldset inside it as its
		/// only child.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellElement()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCell == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell",
					ParentElement = _frmMainFormTblTableTrTableContentRow
				};
				_frmMainFormTblTableTrTableContentRowTdTableContentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCell.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet);
			}
		}

		/// <summary>
		/// Creates the "Redirection General Information" fieldset and places the inner section
		/// table in it.
		/// </summary>
		public virtual void InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetElement()
		{
			if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet == null)
			{
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet = new MVCViewFieldSet(null)
				{
					Controller = this,
					Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsRedirectionGeneralInformationSectionFieldSet",
					ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCell,
					SentenceCode = "Community.Tendering.PageRedirectionEdit.frmMainForm_tblTable_trTableContentRow_tdTableContentCell_swRedirectionGeneralInformationSection"
				};
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet.Legend = new StringValueWrapper("Redirection General Information");
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Whatever the table initializer leaves in the table field is what gets added, so
				// that initializer must assign the field before the Add on the next line runs.
				InitializeMainFormTableTableContentRowTableContentCellRedirectionGeneralInformationSectionFieldSetRedirectionGeneralInformationSectionTableElement();
				_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSet.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTable);
			}
		}
	}
}
