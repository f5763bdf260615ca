/*
 * Builds a popup screen's view elements on demand: three toolbar buttons and a chain of containers
 * running from a form row through a cell, a fieldset and a table down to that table's rows. Every
 * Initialize method first checks its backing field for null, so calling it again changes nothing.
 * Container methods assign their own field, create an empty child collection, then call each
 * child's initializer and add the result, so calling the topmost one builds the whole subtree in a
 * fixed order. Button visibility is a delegate that reads Model each time it is evaluated, not
 * once at construction.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Class representing the AddAdministrativeDocumentsSupport MVC controller for the Companies area
	/// </summary>
	public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
	{	
		public virtual void InitializeSelectDocumentsElement()
		{
			// The null guard keeps repeat calls from building a second button or adding its
			// OnClick trigger twice.
			if (_btnSelectDocuments == null)
			{
				// One wrapper instance serves as help text, title and caption, so all three always
				// show the same string.
				var helpText = new StringValueWrapper("Select Documents");
			// The button is visible only while SelectedDocType2Add has a value equal to
			// "ADMINISTRATIVE_DOCUMENT"; with no value, or any other value, it is hidden.
			_btnSelectDocuments = new MVCViewButton("Community.Companies.AddAdministrativeDocuments.btnSelectDocuments")
				{
					Controller = this,
					Id = "btnSelectDocuments",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedDocType2Add.HasValue && Model.SelectedDocType2Add.Value == "ADMINISTRATIVE_DOCUMENT"),
					ParentElement = _tbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};

				// When the caption is a format wrapper, each format value becomes a Key/Value pair
				// with an empty key, and an absent value becomes an empty string; values "A" and
				// none give [{Key:"",Value:"A"},{Key:"",Value:""}], which is stored as the
				// data-sentencevalues HTML attribute.
				if (_btnSelectDocuments.Text is StringFormatValueWrapper)
				{
					var listOfValues = new System.Collections.Generic.List<object>();
					var stringFormatValueWrapper = _btnSelectDocuments.Text as StringFormatValueWrapper;
					foreach(var value in stringFormatValueWrapper.Values)
					{
						listOfValues.Add(new { Key = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnSelectDocuments.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
				}

				// A click sends an AJAX GET to the AddDocuments action, using the AREA_NAME and
				// CONTROLLER_NAME constants, and blocks the form while the request runs.
				_btnSelectDocuments
					.OnClick
					.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "AddDocuments",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get
				});

				// The key passed here matches the AddDocuments action named in the trigger above.
				GetServiceActionConfiguration(new[] { "AddAdministrativeDocumentsSupport.AddDocuments" }, _btnSelectDocuments);
			}
		}

		/// <summary>
		/// Visible only when SelectedDocType2Add equals "CUSTOM"; a single value therefore never
		/// shows both this button and the Select Documents button.
		/// </summary>
		public virtual void InitializeConfirmButtonElement()
		{
			if (_btnConfirmButton == null)
			{
				var helpText = new StringValueWrapper("Confirm");
			_btnConfirmButton = new MVCViewButton("Community.Companies.AddAdministrativeDocuments.btnConfirmButton")
				{
					Controller = this,
					Id = "btnConfirmButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedDocType2Add.HasValue && Model.SelectedDocType2Add.Value == "CUSTOM"),
					ParentElement = _tbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};

				if (_btnConfirmButton.Text is StringFormatValueWrapper)
				{
					var listOfValues = new System.Collections.Generic.List<object>();
					var stringFormatValueWrapper = _btnConfirmButton.Text as StringFormatValueWrapper;
					foreach(var value in stringFormatValueWrapper.Values)
					{
						listOfValues.Add(new { Key = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnConfirmButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
				}

				// Unlike the Select Documents trigger, this posts back to ConfirmDoc using the
				// instance AreaName and ControllerName properties, with BypassFormSubmit set to
				// false.
				_btnConfirmButton
					.OnClick
					.Add(new MVCViewElementPostBackTrigger
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "ConfirmDoc",
						UseAjax = true,
						BlockForm = true
				});

				GetServiceActionConfiguration(new[] { "AddAdministrativeDocumentsSupport.ConfirmDoc" }, _btnConfirmButton);
			}
		}

		/// <summary>
		/// Visibility reads DisplayViewAsPopup through two Value levels, so both must hold values
		/// whenever IsVisible is evaluated; the button shows if that flag is true or
		/// IsSupportController is true.
		/// </summary>
		public virtual void InitializeToolBarClosePopUpElement()
		{
			if (_tbToolBarBtnClosePopUp == null)
			{
				var helpText = new StringValueWrapper("Close");
			_tbToolBarBtnClosePopUp = new MVCViewButton("Community.Companies.AddAdministrativeDocuments.tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};

				if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var listOfValues = new System.Collections.Generic.List<object>();
					var stringFormatValueWrapper = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(var value in stringFormatValueWrapper.Values)
					{
						listOfValues.Add(new { Key = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfValues);
				}

				// The click only calls the client-side function CloseModalSupportView; no server
				// action is attached to this button.
				_tbToolBarBtnClosePopUp
				.OnClick
				.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView"});
			}
		}

		public virtual void InitializeFormSectionMainTableRowFormElement()
		{
			if (_frmFormSectionTblMainTableTrRowForm == null)
			{
			// The row field is assigned before its cell is built, so the cell's ParentElement
			// points at this row rather than at null.
			_frmFormSectionTblMainTableTrRowForm = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmFormSection_tblMainTable_trRowForm",
					ParentElement = _frmFormSectionTblMainTable,
				};
				_frmFormSectionTblMainTableTrRowForm.Cells = new MVCViewTableCellCollection();
				// The cell initializer must run before the Add, because the Add reads the field
				// that the initializer fills.
				InitializeFormSectionMainTableRowFormCell2Element();
				_frmFormSectionTblMainTableTrRowForm.Cells.Add(_frmFormSectionTblMainTableTrRowFormTdCell2);
			}
		}

		public virtual void InitializeFormSectionMainTableRowFormCell2Element()
		{
			if (_frmFormSectionTblMainTableTrRowFormTdCell2 == null)
			{
			_frmFormSectionTblMainTableTrRowFormTdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmFormSection_tblMainTable_trRowForm_tdCell2",
					ParentElement = _frmFormSectionTblMainTableTrRowForm,
				};
				_frmFormSectionTblMainTableTrRowFormTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset is the cell's only child element.
				InitializeAdminDocsP2GenElement();
				_frmFormSectionTblMainTableTrRowFormTdCell2.ChildElements.Add(_fdsAdminDocsP2Gen);
			}
		}

		public virtual void InitializeAdminDocsP2GenElement()
		{
			if (_fdsAdminDocsP2Gen == null)
			{
				var helpText = new StringValueWrapper("List of Required Documents");
			// SentenceCode sets a lookup code for help text separate from the literal legend
			// string.
			_fdsAdminDocsP2Gen = new MVCViewFieldSet("Community.Companies.AddAdministrativeDocuments.fdsAdminDocsP2Gen")
				{
					Controller = this,
					Id = "fdsAdminDocsP2Gen",
					ParentElement = _frmFormSectionTblMainTableTrRowFormTdCell2,
					HelpText = helpText,
					Title = helpText,
					Legend = helpText,
					SentenceCode = "Community.Companies.AddAdministrativeDocuments.fdsAdminDocsP2Gen.ScreenElementHelpText",
				};
				_fdsAdminDocsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As with the other containers, the field is set first so the table's
				// ParentElement refers to this fieldset.
				InitializeAdminDocsP2GenMainTable2Element();
				_fdsAdminDocsP2Gen.ChildElements.Add(_fdsAdminDocsP2GenTblMainTable2);
			}
		}

		public virtual void InitializeAdminDocsP2GenMainTable2Element()
		{
			if (_fdsAdminDocsP2GenTblMainTable2 == null)
			{
			_fdsAdminDocsP2GenTblMainTable2 = new MVCViewTable
				{
					Controller = this,
					Id = "fdsAdminDocsP2Gen_tblMainTable2",
					CssClass = "Form",
					ParentElement = _fdsAdminDocsP2Gen,
				};
				// Rows are added in a fixed order: the selection row, then _trMutliLanguageRow,
				// then the custom-document row, then the administrative-document row.
				_fdsAdminDocsP2GenTblMainTable2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdminDocsP2GenMainTable2FormRowSelectElement();
				_fdsAdminDocsP2GenTblMainTable2.ChildElements.Add(_fdsAdminDocsP2GenTblMainTable2TrFormRowSelect);
				InitializeMutliLanguageRowElement();
				_fdsAdminDocsP2GenTblMainTable2.ChildElements.Add(_trMutliLanguageRow);
				InitializeFormRowDocCustomElement();
				_fdsAdminDocsP2GenTblMainTable2.ChildElements.Add(_trFormRowDocCustom);
				InitializeFormRowAdminDocElement();
				_fdsAdminDocsP2GenTblMainTable2.ChildElements.Add(_trFormRowAdminDoc);
			}
		}

		public virtual void InitializeAdminDocsP2GenMainTable2FormRowSelectElement()
		{
			if (_fdsAdminDocsP2GenTblMainTable2TrFormRowSelect == null)
			{
			// This row holds one cell, created by the next initializer.
			_fdsAdminDocsP2GenTblMainTable2TrFormRowSelect = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsAdminDocsP2Gen_tblMainTable2_trFormRowSelect",
					ParentElement = _fdsAdminDocsP2GenTblMainTable2,
				};
				_fdsAdminDocsP2GenTblMainTable2TrFormRowSelect.Cells = new MVCViewTableCellCollection();
				InitializeAdminDocsP2GenMainTable2FormRowSelectCell1Element();
				_fdsAdminDocsP2GenTblMainTable2TrFormRowSelect.Cells.Add(_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1);
			}
		}

		public virtual void InitializeAdminDocsP2GenMainTable2FormRowSelectCell1Element()
		{
			if (_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1 == null)
			{
			_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsAdminDocsP2Gen_tblMainTable2_trFormRowSelect_tdCell1",
					ParentElement = _fdsAdminDocsP2GenTblMainTable2TrFormRowSelect,
				};
				// The cell holds _rdbgSelectedDocType2Add followed by two break elements, added in
				// that order.
				_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectedDocType2AddElement();
				_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1.ChildElements.Add(_rdbgSelectedDocType2Add);
				InitializeAdminDocsP2GenMainTable2FormRowSelectCell1br1Element();
				_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1.ChildElements.Add(_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr1);
				InitializeAdminDocsP2GenMainTable2FormRowSelectCell1br2Element();
				_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1.ChildElements.Add(_fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr2);
			}
		}
	}
}
