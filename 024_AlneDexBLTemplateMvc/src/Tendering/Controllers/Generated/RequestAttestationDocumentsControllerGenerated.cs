/*
 * Defines the Tendering "RequestAttestationDocuments" screen controller as an abstract partial
 * base over ProcedureDocumentControllerBase, supplying its release, area, controller, view and
 * screen identifiers. It holds a set of plain get/set properties backed by private fields, all
 * nullable or strings, so each one stays null until something assigns it. Its main job is to build
 * a tree of view elements lazily: form, then fieldset, then table, then rows, then cells, then
 * content. Each Initialize method creates its element once, links it to its parent's field,
 * initializes and attaches its children in order, and registers it through AddViewElementInstance.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Input;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.Services.Community.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using System.Timers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.BI.MvcLib.Generators;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Controllers.Tendering;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Data.SqlClient;
using AlneDex.Services.Archive.Client;
using AlneDex.Services.DataSheetManager;
using Microsoft.Win32;
using AlneDex.Services.DataSheetManager.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
	{
		#region Properties
		/// <summary>
		/// ReleaseName and ScreenCode return literals. AreaName, ControllerName and ViewName return
		/// the constants declared further down, so changing a route name means editing those
		/// constants, not these getters.
		/// </summary>
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		public override string ScreenCode
		{
			// This code is also the prefix of the fieldset's sentence code below:
			// "BusinessLine.Tendering.RequestAttestationDocuments" + ".fdsAdminDocsP2Gen". Keep
			// the two in step if either changes.
			get { return "BusinessLine.Tendering.RequestAttestationDocuments"; }
		}
		/// <summary>
		/// Nullable fields that default to null, so "no perspective" and "no init action" are told
		/// apart from any enum value.
		/// </summary>
		private RequestAttestationDocumentsPerspectiveEnum? _currentPerspective;
		private RequestAttestationDocumentsInitActionEnum? _currentInitAction;
		/// <summary>
		/// Like every property in this region, this is a direct pass-through to its private field
		/// with no validation or side effects, so reading it before any assignment yields null.
		/// </summary>
		public string IndexProcedureRequestUID
		{
			get
			{
				return _indexProcedureRequestUID;
			}
			set
			{
				_indexProcedureRequestUID = value;
			}
		}
		/// <summary>
		/// The property type is nullable, so an absent attestation type reads as null rather than
		/// as the type's default value.
		/// </summary>
		public AttestationDocumentTypeDataContract? IndexAttestationType
		{
			get
			{
				return _indexAttestationType;
			}
			set
			{
				_indexAttestationType = value;
			}
		}
		public string AmendmentProcedureRequestUID
		{
			get
			{
				return _amendmentProcedureRequestUID;
			}
			set
			{
				_amendmentProcedureRequestUID = value;
			}
		}
		public AttestationDocumentTypeDataContract? AmendmentAttestationType
		{
			get
			{
				return _amendmentAttestationType;
			}
			set
			{
				_amendmentAttestationType = value;
			}
		}
		public string ViewProcedureRequestUID
		{
			get
			{
				return _viewProcedureRequestUID;
			}
			set
			{
				_viewProcedureRequestUID = value;
			}
		}
		public AttestationDocumentTypeDataContract? ViewAttestationType
		{
			get
			{
				return _viewAttestationType;
			}
			set
			{
				_viewAttestationType = value;
			}
		}
		/// <summary>
		/// The long? and bool? properties let a missing value stay null instead of becoming 0 or
		/// false. Callers must check HasValue before reading Value.
		/// </summary>
		public long? SelectFamilySelectedFamilyId
		{
			get
			{
				return _selectFamilySelectedFamilyId;
			}
			set
			{
				_selectFamilySelectedFamilyId = value;
			}
		}
		public long? UpdateOtherDocumentOtherDocumentId
		{
			get
			{
				return _updateOtherDocumentOtherDocumentId;
			}
			set
			{
				_updateOtherDocumentOtherDocumentId = value;
			}
		}
		public string UpdateOtherDocumentDocumentName
		{
			get
			{
				return _updateOtherDocumentDocumentName;
			}
			set
			{
				_updateOtherDocumentDocumentName = value;
			}
		}
		public long? RemoveOtherDocumentOtherDocId
		{
			get
			{
				return _removeOtherDocumentOtherDocId;
			}
			set
			{
				_removeOtherDocumentOtherDocId = value;
			}
		}
		public long? DocumentTemplateCheckChangedTemplateId
		{
			get
			{
				return _documentTemplateCheckChangedTemplateId;
			}
			set
			{
				_documentTemplateCheckChangedTemplateId = value;
			}
		}
		public long? DocumentTemplateCheckChangedRequestAttestationId
		{
			get
			{
				return _documentTemplateCheckChangedRequestAttestationId;
			}
			set
			{
				_documentTemplateCheckChangedRequestAttestationId = value;
			}
		}
		public bool? DocumentTemplateCheckChangedDeliverOnAward
		{
			get
			{
				return _documentTemplateCheckChangedDeliverOnAward;
			}
			set
			{
				_documentTemplateCheckChangedDeliverOnAward = value;
			}
		}
		public bool? DocumentTemplateCheckChangedSelectDoc
		{
			get
			{
				return _documentTemplateCheckChangedSelectDoc;
			}
			set
			{
				_documentTemplateCheckChangedSelectDoc = value;
			}
		}
		public string HandlePeriodChangePopupModelKey
		{
			get
			{
				return _handlePeriodChangePopupModelKey;
			}
			set
			{
				_handlePeriodChangePopupModelKey = value;
			}
		}
		public string HandlePeriodMultipleDocumentsChangePopupModelKey
		{
			get
			{
				return _handlePeriodMultipleDocumentsChangePopupModelKey;
			}
			set
			{
				_handlePeriodMultipleDocumentsChangePopupModelKey = value;
			}
		}
		public long? OnDeliverOnAwardChangeRequestAttestationId
		{
			get
			{
				return _onDeliverOnAwardChangeRequestAttestationId;
			}
			set
			{
				_onDeliverOnAwardChangeRequestAttestationId = value;
			}
		}
		public long? OnSubmissionAlsoInPaperChangeRequestAttestationId
		{
			get
			{
				return _onSubmissionAlsoInPaperChangeRequestAttestationId;
			}
			set
			{
				_onSubmissionAlsoInPaperChangeRequestAttestationId = value;
			}
		}
		public long? OnOtherDocumentSubmissionAlsoInPaperChangeId
		{
			get
			{
				return _onOtherDocumentSubmissionAlsoInPaperChangeId;
			}
			set
			{
				_onOtherDocumentSubmissionAlsoInPaperChangeId = value;
			}
		}
		public long? OnOtherDocumentDeliverOnAwardChangeOtherDocumentId
		{
			get
			{
				return _onOtherDocumentDeliverOnAwardChangeOtherDocumentId;
			}
			set
			{
				_onOtherDocumentDeliverOnAwardChangeOtherDocumentId = value;
			}
		}
		public bool? OnOtherDocumentDeliverOnAwardChangeDeliverOnAward
		{
			get
			{
				return _onOtherDocumentDeliverOnAwardChangeDeliverOnAward;
			}
			set
			{
				_onOtherDocumentDeliverOnAwardChangeDeliverOnAward = value;
			}
		}
		public long? UpdateAdministrativeDocumentsGridTemplateId
		{
			get
			{
				return _updateAdministrativeDocumentsGridTemplateId;
			}
			set
			{
				_updateAdministrativeDocumentsGridTemplateId = value;
			}
		}
		public bool? UpdateAdministrativeDocumentsGridDeliverOnAward
		{
			get
			{
				return _updateAdministrativeDocumentsGridDeliverOnAward;
			}
			set
			{
				_updateAdministrativeDocumentsGridDeliverOnAward = value;
			}
		}
		public bool? SelectAllAdministrativeDocumentsDeliverOnAward
		{
			get
			{
				return _selectAllAdministrativeDocumentsDeliverOnAward;
			}
			set
			{
				_selectAllAdministrativeDocumentsDeliverOnAward = value;
			}
		}
		public bool? SelectAllOtherDocumentsDeliverOnAward
		{
			get
			{
				return _selectAllOtherDocumentsDeliverOnAward;
			}
			set
			{
				_selectAllOtherDocumentsDeliverOnAward = value;
			}
		}
		#endregion

		#region Breadcrumbs
		/// <summary>
		/// Created on first call to BreadCrumbAvailabledScreenCodes and then reused for the
		/// controller's lifetime.
		/// </summary>
		List<string> availableScreenCodes;

		/// <summary>
		/// Returns the same list instance on every call, so it is never null. It starts empty, and
		/// anything a caller adds to it is visible to later callers.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
			}
			return availableScreenCodes;
		}
		#endregion

		#region ViewElements
		/// <summary>
		/// Root of the view-element tree, null until InitializeMainFormElement runs.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Builds the root form only if it does not exist yet, so repeated calls are harmless and
		/// return without rebuilding children.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// The root passes null to the constructor and sets no ParentElement, because it
				// has no parent in this tree.
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm"
				};

				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The form's field is assigned before this call, and the fieldset's initializer
				// reads _frmMainForm as its ParentElement. Because of its own null guard, a
				// fieldset built before the form would keep a null parent permanently.
				InitializeAdminDocsP2GenElement();
				_frmMainForm.ChildElements.Add(_fdsAdminDocsP2Gen);
				// The same form instance is exposed to the view through ViewData under
				// "frmMainForm" and registered under the key "MainForm". The two keys differ, so
				// lookups must use the right one.
				ViewData["frmMainForm"] = _frmMainForm;
				AddViewElementInstance("MainForm", _frmMainForm);
			}
		}


		/// <summary>
		/// Area, controller and view share the name used in the ScreenCode literal. These constants
		/// feed the overridden properties above.
		/// </summary>
		const string AREA_NAME = "Tendering";
		const string CONTROLLER_NAME = "RequestAttestationDocuments";
		const string VIEW_NAME = "RequestAttestationDocuments";
		private string _indexProcedureRequestUID;
		private AttestationDocumentTypeDataContract? _indexAttestationType;
		private string _amendmentProcedureRequestUID;
		private AttestationDocumentTypeDataContract? _amendmentAttestationType;
		private string _viewProcedureRequestUID;
		private AttestationDocumentTypeDataContract? _viewAttestationType;
		private long? _selectFamilySelectedFamilyId;
		private long? _updateOtherDocumentOtherDocumentId;
		private string _updateOtherDocumentDocumentName;
		private long? _removeOtherDocumentOtherDocId;
		private long? _documentTemplateCheckChangedTemplateId;
		private long? _documentTemplateCheckChangedRequestAttestationId;
		private bool? _documentTemplateCheckChangedDeliverOnAward;
		private bool? _documentTemplateCheckChangedSelectDoc;
		private string _handlePeriodChangePopupModelKey;
		private string _handlePeriodMultipleDocumentsChangePopupModelKey;
		private long? _onDeliverOnAwardChangeRequestAttestationId;
		private long? _onSubmissionAlsoInPaperChangeRequestAttestationId;
		private long? _onOtherDocumentSubmissionAlsoInPaperChangeId;
		private long? _onOtherDocumentDeliverOnAwardChangeOtherDocumentId;
		private bool? _onOtherDocumentDeliverOnAwardChangeDeliverOnAward;
		private long? _updateAdministrativeDocumentsGridTemplateId;
		private bool? _updateAdministrativeDocumentsGridDeliverOnAward;
		private bool? _selectAllAdministrativeDocumentsDeliverOnAward;
		private bool? _selectAllOtherDocumentsDeliverOnAward;
		/// <summary>
		/// Fieldset holding the required-documents table and the other-documents section, created
		/// by InitializeAdminDocsP2GenElement.
		/// </summary>
		protected MVCViewFieldSet _fdsAdminDocsP2Gen;
		/// <summary>
		/// Creates the fieldset once with the form as parent, then builds and attaches the
		/// admin-documents table followed by the other-documents div. The insertion order is the
		/// rendering order of the children.
		/// </summary>
		public virtual void InitializeAdminDocsP2GenElement()
		{
			if (_fdsAdminDocsP2Gen == null)
			{
				var stringFormatValue = new StringValueWrapper("List of Required Documents");
				// The constructor argument and SentenceCode are the same string: ScreenCode plus
				// "." plus the element id.
				_fdsAdminDocsP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.RequestAttestationDocuments.fdsAdminDocsP2Gen")
				{
					Controller = this,
					Id = "fdsAdminDocsP2Gen",
					ParentElement = _frmMainForm,
					SentenceCode = "BusinessLine.Tendering.RequestAttestationDocuments.fdsAdminDocsP2Gen"
				};

				// The legend is set from the same literal text passed to the constructor wrapper
				// above.
				_fdsAdminDocsP2Gen.Legend = new StringValueWrapper("List of Required Documents");
				// The child collection must exist before the child initializers run and before the
				// Add calls that follow.
				_fdsAdminDocsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field is assigned before this call, so the table's ParentElement resolves to
				// this fieldset rather than null.
				InitializeAdminDocsP2GenAdminDocsTableElement();
				_fdsAdminDocsP2Gen.ChildElements.Add(_fdsAdminDocsP2GenTblAdminDocsTable);
				InitializeOtherDocsP2GenElement();
				_fdsAdminDocsP2Gen.ChildElements.Add(_divOtherDocsP2Gen);
				AddViewElementInstance("AdminDocsP2Gen", _fdsAdminDocsP2Gen);
			}
		}


		protected MVCViewTable _fdsAdminDocsP2GenTblAdminDocsTable;
		/// <summary>
		/// Builds the admin-documents table once, with the fieldset as parent and four rows in a
		/// fixed order.
		/// </summary>
		public virtual void InitializeAdminDocsP2GenAdminDocsTableElement()
		{
			if (_fdsAdminDocsP2GenTblAdminDocsTable == null)
			{
				// The id follows the pattern parent id + "_" + local id, giving
				// "fdsAdminDocsP2Gen_tblAdminDocsTable". Descendants extend the same chain.
				_fdsAdminDocsP2GenTblAdminDocsTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsAdminDocsP2Gen_tblAdminDocsTable",
					CssClass = "MarginBottom20",
					ParentElement = _fdsAdminDocsP2Gen
				};

				_fdsAdminDocsP2GenTblAdminDocsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in the order help, separator, family filter, main row. Reordering
				// these pairs changes the on-screen row order.
				InitializeAdminDocsP2GenAdminDocsTableRowHelpElement();
				_fdsAdminDocsP2GenTblAdminDocsTable.ChildElements.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp);
				InitializeAdminDocsP2GenAdminDocsTableRowSeparatorElement();
				_fdsAdminDocsP2GenTblAdminDocsTable.ChildElements.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator);
				InitializeAdminDocsP2GenAdminDocsTableRowFamilyElement();
				_fdsAdminDocsP2GenTblAdminDocsTable.ChildElements.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily);
				InitializeAdminDocsP2GenAdminDocsTableRow1Element();
				_fdsAdminDocsP2GenTblAdminDocsTable.ChildElements.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRow1);
				// Registration keys drop the "fds" and "tbl" prefixes and underscores, so this
				// table is found as "AdminDocsP2GenAdminDocsTable", not by its element Id.
				AddViewElementInstance("AdminDocsP2GenAdminDocsTable", _fdsAdminDocsP2GenTblAdminDocsTable);
			}
		}


		protected MVCViewTableRow _fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp;
		/// <summary>
		/// Builds the help row once. Unlike forms and tables, a row holds its content in a Cells
		/// collection rather than ChildElements.
		/// </summary>
		public virtual void InitializeAdminDocsP2GenAdminDocsTableRowHelpElement()
		{
			if (_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp == null)
			{
				_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsAdminDocsP2Gen_tblAdminDocsTable_trRowHelp",
					ParentElement = _fdsAdminDocsP2GenTblAdminDocsTable
				};

				// The Cells collection is created before the cell initializer so the Add below has
				// a target.
				_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp.Cells = new MVCViewTableCellCollection();
				InitializeAdminDocsP2GenAdminDocsTableRowHelpCell1Element();
				_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp.Cells.Add(_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1);
				AddViewElementInstance("AdminDocsP2GenAdminDocsTableRowHelp", _fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp);
			}
		}


		protected MVCViewTableCell _fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1;
		protected MVCViewSpan _spnHereIsAListOfDocumentsYouCanAsGen;
		/// <summary>
		/// Builds the single help cell, spanning two columns, containing the help-text span.
		/// </summary>
		public virtual void InitializeAdminDocsP2GenAdminDocsTableRowHelpCell1Element()
		{
			if (_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1 == null)
			{
				// A span of 2 makes this one cell cover both columns that the family row splits
				// into label and select cells.
				_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsAdminDocsP2Gen_tblAdminDocsTable_trRowHelp_tdCell1",
					ParentElement = _fdsAdminDocsP2GenTblAdminDocsTableTrRowHelp,
					ColumnSpan = new IntValueWrapper(2)
				};

				_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span's initializer runs after the cell's field is set, so the span can refer
				// to this cell as its parent.
				InitializeHereIsAListOfDocumentsYouCanAsGenElement();
				_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1.ChildElements.Add(_spnHereIsAListOfDocumentsYouCanAsGen);
				_fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1.ColumnSpan = new IntValueWrapper(2);
				// Registered as "AdminDocsP2GenAdminDocsTableRowHelpCell1", following the same key
				// pattern as the table and row above.
				AddViewElementInstance("AdminDocsP2GenAdminDocsTableRowHelpCell1", _fdsAdminDocsP2GenTblAdminDocsTableTrRowHelpTdCell1);
			}
		}


		/// <summary>
		/// The remaining element fields below default to null, and each one is set only when its
		/// own Initialize method assigns it. Their names mirror the id chain, for example the
		/// family row's second cell holding the template-family select.
		/// </summary>
		protected MVCViewTableRow _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparator;
		protected MVCViewTableCell _fdsAdminDocsP2GenTblAdminDocsTableTrRowSeparatorTdCell1;
		protected MVCViewTableRow _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamily;
		protected MVCViewTableCell _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily1;
		protected MVCViewLabel _lblFilterByFamilyGen;
		protected MVCViewTableCell _fdsAdminDocsP2GenTblAdminDocsTableTrRowFamilyTdCellFamily2;
		protected MVCViewSelect _selDocumentsTemplateFamily;
		protected MVCViewTableRow _fdsAdminDocsP2GenTblAdminDocsTableTrRow1;
		protected MVCViewTableCell _fdsAdminDocsP2GenTblAdminDocsTableTrRow1TdCell1;
		/// <summary>
		/// Grid element for the administrative document templates, placed in the main row's first
		/// cell according to its field name.
		/// </summary>
		protected MVCViewGrid _grdAdministrativeDocumentTemplateGrid;
		/// <summary>
		/// The other-documents div is attached as the fieldset's second child, after the
		/// admin-documents table.
		/// </summary>
		protected MVCViewDiv _divOtherDocsP2Gen;
		protected MVCViewTable _divOtherDocsP2GenTblOtherDocsTable;
		protected MVCViewTableRow _divOtherDocsP2GenTblOtherDocsTableTrRow1;
		protected MVCViewTableCell _divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1;
		protected MVCViewLabel _lblRequireOtherTypesOfDocsGen;
		protected MVCViewBreakline _divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell1BrkBreakline1;
		protected MVCViewTableCell _divOtherDocsP2GenTblOtherDocsTableTrRow1TdCell2;
		/// <summary>
		/// Radio button group in the other-documents table's first row, next to the "require other
		/// types of documents" label.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgOtherDocumentsRequiredP2Gen;
		protected MVCViewTableRow _divOtherDocsP2GenTblOtherDocsTableTrRow2;
		protected MVCViewTableCell _divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1;
		protected MVCViewGrid _grdGridOtherDocuments;
		/// <summary>
		/// Elements of a separate dummy-document table: a description text box and two phase
		/// checkboxes, each in its own cell of a single row.
		/// </summary>
		protected MVCViewTable _tblOtherDocumentsDummyDoc;
		protected MVCViewTableRow _trDummyDoc;
		protected MVCViewTableCell _tdDummyDocDescription;
		protected MVCViewTextBox _txtDummyDocDescriptionTxt;
		protected MVCViewTableCell _tdDummyDocContractPhase;
		protected MVCViewCheckBox _chkDummyDocContractPhaseCB;
		protected MVCViewTableCell _tdDummyDocAttestationPhase;
		protected MVCViewCheckBox _chkDummyDocAttestationPhaseCB;
		#endregion
	}
}
