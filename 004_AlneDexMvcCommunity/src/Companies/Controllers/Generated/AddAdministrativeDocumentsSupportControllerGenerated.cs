/*
 * Builds, on demand and at most once per controller instance, the tree of view elements for a
 * popup screen whose model is a CompanyRegistryConfigEditModel. Building starts at
 * InitializeFormSectionElement, which creates the form, then its main table, then the top, form
 * and bottom rows in that order. The top row's single cell holds a toolbar with three right-side
 * buttons. Each initializer creates its element only while its field is null, and a child reads
 * its parent's field for ParentElement, so parents must be assigned before their children are
 * built. The finished form is stored in ViewData under "frmFormSection", and a few plain
 * properties hold request values such as a document id and event arguments.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using ServiceContract_Common=Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcBase.Base;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using System.Data.SqlTypes;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
	public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel> {
		/// <summary>
		/// Returned by the AreaName and ControllerName overrides; VIEW_NAME is the view path
		/// returned by ViewName.
		/// </summary>
		private const string AREA_NAME = "Companies";
		private const string CONTROLLER_NAME = "AddAdministrativeDocumentsSupport";
		private const string VIEW_NAME = "~/Areas/Companies/Views/CompanyRegistryConfigEdit/AddAdministrativeDocumentsSupportView.aspx";
		/// <summary>
		/// Returns null here, and the toolbar built in InitializeToolBarElement calls this through
		/// its Selected delegate each time the delegate is evaluated, so an override can change the
		/// selected item without rebuilding the toolbar.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem(){
			return null;
		}
		/// <summary>
		/// Each element field name joins the ids of its ancestors; for example,
		/// _frmFormSectionTblMainTableTrRowTop is the "trRowTop" row inside "tblMainTable" inside
		/// "frmFormSection". A field stays null until its initializer runs, and that null test is
		/// what keeps each element from being built twice.
		/// </summary>
		protected MVCViewForm _frmFormSection;
		protected MVCViewTable _frmFormSectionTblMainTable;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrRowTop;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The toolbar placed in the top row's cell; its three buttons are the _btnSelectDocuments,
		/// _btnConfirmButton and _tbToolBarBtnClosePopUp fields below.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
		protected MVCViewButton _btnSelectDocuments;
		protected MVCViewButton _btnConfirmButton;
		protected MVCViewButton _tbToolBarBtnClosePopUp;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrRowForm;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrRowFormTdCell2;
		protected MVCViewFieldSet _fdsAdminDocsP2Gen;
		protected MVCViewTable _fdsAdminDocsP2GenTblMainTable2;
		protected MVCViewTableRow _fdsAdminDocsP2GenTblMainTable2TrFormRowSelect;
		protected MVCViewTableCell _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1;
		protected MVCViewRadioButtonGroup _rdbgSelectedDocType2Add;
		protected MVCViewBreakline _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr1;
		protected MVCViewBreakline _fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr2;
		protected MVCViewTableRow _trMutliLanguageRow;
		protected MVCViewTableCell _trMutliLanguageRowTdMutliLanguageCell;
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		protected MVCViewSpan _spnMultiLanguageChangeSpan;
		protected MVCViewSelect _selMultiLanguageSelect;
		protected MVCViewTableRow _trFormRowDocCustom;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1;
		protected MVCViewTable _trFormRowDocCustomTdCell1TblExtendedTable;
		protected MVCViewTableRow _trFormRowDocCustomTdCell1TblExtendedTableTrRow1;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell1;
		protected MVCViewLabel _lblCustomDocNameLabel;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell2;
		protected MVCViewTextBox _txtCustomDocName;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell3;
		protected MVCViewTableRow _trFormRowDocCustomTdCell1TblExtendedTableTrRow3;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell1;
		protected MVCViewLabel _lblDisplayInDirectoryProfileLabel;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell2;
		protected MVCViewCheckBox _chkDisplayInDirectoryProfile;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell3;
		protected MVCViewTableRow _trFormRowDocCustomTdCell1TblExtendedTableTrRow4;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1;
		protected MVCViewLabel _lblDisplayInRegistryLabel;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2;
		protected MVCViewCheckBox _chkDisplayInRegistry;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell3;
		protected MVCViewTableRow _trFormRowDocCustomTdCell1TblExtendedTableTrRow5;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1;
		protected MVCViewLabel _lblIsMandatoryLabel;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2;
		protected MVCViewCheckBox _chkIsMandatory;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell3;
		protected MVCViewTableRow _trFormRowDocCustomTdCell1TblExtendedTableTrRow6;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell1;
		protected MVCViewLabel _lblIsEditableLabel;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell2;
		protected MVCViewCheckBox _chkIsEditable;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell3;
		protected MVCViewTableRow _trFormRowDocCustomTdCell1TblExtendedTableTrRow7;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell1;
		protected MVCViewLabel _lblIsBuyerFieldLabel;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell2;
		protected MVCViewCheckBox _chkIsBuyerField;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell3;
		protected MVCViewTableRow _trFormRowDocCustomTdCell1TblExtendedTableTrRow8;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell1;
		protected MVCViewLabel _lblIsSupplierFieldLabel;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell2;
		protected MVCViewCheckBox _chkIsSupplierField;
		protected MVCViewTableCell _trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell3;
		protected MVCViewTableRow _trFormRowAdminDoc;
		protected MVCViewTableCell _trFormRowAdminDocTdCell1;
		protected MVCViewTable _trFormRowAdminDocTdCell1TblMainTable3;
		protected MVCViewTableRow _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry;
		protected MVCViewTableCell _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell1;
		protected MVCViewLabel _lblFilterByCountryLabel;
		protected MVCViewTableCell _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell2;
		protected MVCViewSelect _selFilterByCountry;
		protected MVCViewTableCell _trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell3;
		protected MVCViewGrid _grdAdministrativeDocumentTemplateGrid;
		protected MVCViewTableRow _frmFormSectionTblMainTableTrRowBottom;
		protected MVCViewTableCell _frmFormSectionTblMainTableTrRowBottomTdCell1;
		/// <summary>
		/// A second toolbar with its own three button fields, held apart from _tbToolBar and the
		/// buttons it owns.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceholder;
		protected MVCViewButton _tbToolBarPlaceholderBtnSelectDocuments;
		protected MVCViewButton _tbToolBarPlaceholderBtnConfirmButton;
		protected MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;
		/// <summary>
		/// Plain stored value with no logic; null means no document id has been set.
		/// </summary>
		private long? _updateDocId;
		public long? UpdateDocId {
			get {
				return this._updateDocId;
			}
			set {
				this._updateDocId = value;
			}
		}
		/// <summary>
		/// Code and flag pair stored without validation; the flag is nullable, so null is distinct
		/// from false.
		/// </summary>
		private string _onSelectedDocumentChangeDocumentCode;
		public string OnSelectedDocumentChangeDocumentCode {
			get {
				return this._onSelectedDocumentChangeDocumentCode;
			}
			set {
				this._onSelectedDocumentChangeDocumentCode = value;
			}
		}
		private bool? _onSelectedDocumentChangeValue;
		public bool? OnSelectedDocumentChangeValue {
			get {
				return this._onSelectedDocumentChangeValue;
			}
			set {
				this._onSelectedDocumentChangeValue = value;
			}
		}
		/// <summary>
		/// Country code stored as given; null or empty is kept unchanged.
		/// </summary>
		private string _onFilterByCountryChangedCode;
		public string OnFilterByCountryChangedCode {
			get {
				return this._onFilterByCountryChangedCode;
			}
			set {
				this._onFilterByCountryChangedCode = value;
			}
		}
		/// <summary>
		/// Same "Community" value that InitializeToolBarElement gives the toolbar's ReleaseName, so
		/// the two stay consistent only if both are changed together.
		/// </summary>
		public override string ReleaseName {
			get {
				return "Community";
			}
		}
		public override string AreaName {
			get {
				return AREA_NAME;
			}
		}
		public override string ControllerName {
			get {
				return CONTROLLER_NAME;
			}
		}
		public override string ViewName {
			get {
				return VIEW_NAME;
			}
		}
		public override string ScreenCode {
			get {
				return "Community.Companies.AddAdministrativeDocuments";
			}
		}
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes; null until the first call.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Builds the three-entry list on the first call and returns that same list instance on
		/// every later call, so anything a caller adds or removes stays in it for later calls on
		/// this instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			if (this.availableScreenCodes == null) {
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
				this.availableScreenCodes.Add("Community.Common.AdminDashboard");
				this.availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigEdit");
			}
			return this.availableScreenCodes;
		}
		/// <summary>
		/// Returns true unconditionally, so whatever the base class decides from this hook is the
		/// same for every request handled by this controller.
		/// </summary>
		protected override bool DisableAccessValidation() {
			return true;
		}
		/// <summary>
		/// Entry point of the element tree. A second call does nothing, including not writing
		/// ViewData again.
		/// </summary>
		public virtual void InitializeFormSectionElement() {
			if (this._frmFormSection == null) {
				this._frmFormSection = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmFormSection",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The form field is assigned before this call because the main table takes
				// _frmFormSection as its ParentElement; building the table first would leave that
				// parent null.
				InitializeFormSectionMainTableElement();
				this._frmFormSection.ChildElements.Add(this._frmFormSectionTblMainTable);
				// Written only when the form is first created, under the same key as the form's
				// Id.
				this.ViewData["frmFormSection"] = this._frmFormSection;
			}
		}
		public virtual void InitializeFormSectionMainTableElement() {
			if (this._frmFormSectionTblMainTable == null) {
				this._frmFormSectionTblMainTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "frmFormSection_tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmFormSection,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The Add calls run in the order top, form, bottom, which is the order the rows
				// end up in ChildElements. Each Add uses the field its initializer just set, or
				// the existing element if that field was already non-null.
				InitializeFormSectionMainTableRowTopElement();
				this._frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrRowTop);
				InitializeFormSectionMainTableRowFormElement();
				this._frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrRowForm);
				InitializeFormSectionMainTableRowBottomElement();
				this._frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrRowBottom);
			}
		}
		public virtual void InitializeFormSectionMainTableRowTopElement() {
			if (this._frmFormSectionTblMainTableTrRowTop == null) {
				this._frmFormSectionTblMainTableTrRowTop = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmFormSection_tblMainTable_trRowTop",
					ParentElement = this._frmFormSectionTblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				// If this cell already existed before the row was built, its ParentElement was set
				// while the row field was still null; the parent-first order avoids that.
				InitializeFormSectionMainTableRowTopCell1Element();
				this._frmFormSectionTblMainTableTrRowTop.Cells.Add(this._frmFormSectionTblMainTableTrRowTopTdCell1);
			}
		}
		public virtual void InitializeFormSectionMainTableRowTopCell1Element() {
			if (this._frmFormSectionTblMainTableTrRowTopTdCell1 == null) {
				this._frmFormSectionTblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmFormSection_tblMainTable_trRowTop_tdCell1",
					ParentElement = this._frmFormSectionTblMainTableTrRowTop,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The cell field is set before the toolbar is built because the toolbar takes it
				// as ParentElement.
				InitializeToolBarElement();
				this._frmFormSectionTblMainTableTrRowTopTdCell1.ChildElements.Add(this._tbToolBar);
			}
		}
		public virtual void InitializeToolBarElement() {
			if (this._tbToolBar == null) {
				// controller is only an alias for this; assigning through it or through this sets
				// the same field.
				AddAdministrativeDocumentsSupportControllerGenerated controller;
				MVCViewToolBarWidget<ToolBarEnum> toolBar;
				controller=this;
				// DefaultSelected is ConfirmButton, and Selected defers to GetToolBarSelectedItem.
				// TranslatedTextFunction ignores folderName and wraps the label unchanged; for
				// example ("any", "Close") yields a wrapper around "Close".
				toolBar=new MVCViewToolBarWidget<ToolBarEnum>(""){
					Controller=this,
					Id="tbToolBar",
					ParentElement=this._frmFormSectionTblMainTableTrRowTopTdCell1,
					DefaultSelected=ToolBarEnum.ConfirmButton,
					Selected=()=>(GetToolBarSelectedItem()),
					ReleaseName="Community",
					TranslatedTextFunction=(folderName,folderLabel)=>(new StringValueWrapper(folderLabel))
				};
				 
				// Stored in the field before any button is built, because the Add lines below go
				// through this._tbToolBar and would throw a NullReferenceException if the field
				// were still null.
				controller._tbToolBar=toolBar;
				// A fresh collection on each build; the three blocks add Select Documents, Confirm
				// and Close in that order, which is the order of RightElements.
				toolBar.RightElements=new MVCViewElementCollection();
				{
					InitializeSelectDocumentsElement();
					this._tbToolBar.RightElements.Add(this._btnSelectDocuments);
				}
				 
				{
					InitializeConfirmButtonElement();
					this._tbToolBar.RightElements.Add(this._btnConfirmButton);
				}
				 
				{
					InitializeToolBarClosePopUpElement();
					this._tbToolBar.RightElements.Add(this._tbToolBarBtnClosePopUp);
				}
				 
				// Called after all three buttons are added, so the hook receives the complete
				// toolbar, and because of the null check it runs only once per controller
				// instance.
				this.OnPageToolBarInitialize(this._tbToolBar);
			}
		}
	}
}
