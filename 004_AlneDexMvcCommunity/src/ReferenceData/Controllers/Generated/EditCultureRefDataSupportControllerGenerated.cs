/*
 * Builds and drives a form for adding or editing one reference data item: its code, a read-only
 * active flag, and a description and HTML code stored per language. InitializeMainElement builds
 * the element tree top-down through null-guarded initializers and publishes the root in ViewData.
 * Edit and Add set the model's perspective, which picks the title and save text and decides
 * whether the code can be typed. Save, Cancel and MultiLanguageChange copy posted values into the
 * model and apply the chosen language, then run a credit check and before/after meta-action hooks
 * around virtual *Internal methods that subclasses can override.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{ 
	using AlneDex.Mvc.Community.ReferenceData.Controllers;
	using AlneDex.Mvc.Community.ReferenceData.Models;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Security.AccessControl;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.Common.Paging;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Wizards;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	
	/// <summary>
	/// 
	/// This class implements the base for its matching controller.
	/// 
	/// 
	/// </summary>
	/// <remarks>
	/// 	<para>WARNING: All changes made in this file will be lost when the code is regenerated.</para>
	/// </remarks>
	public abstract class EditCultureRefDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<ReferenceDataEditModel>
	{
		/// <summary>
		/// AREA_NAME and CONTROLLER_NAME are returned by AreaName and ControllerName, and every
		/// postback trigger built here copies those properties, so changing them redirects all
		/// Save, Cancel and MultiLanguageChange posts. CONTROLLER_NAME is also passed directly to
		/// each credit call made after a successful action.
		/// </summary>
		private const string AREA_NAME = "ReferenceData";
		private const string CONTROLLER_NAME = "EditCultureRefDataSupport";
		/// <summary>
		/// Virtual path of the view page; ViewName returns it, and every View(...) call in the
		/// actions and their failure branches renders it with the current Model.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/ReferenceData/Views/ReferenceDataEdit/EditCultureRefDataSupportView.aspx";

		#region generated element instance variables

		/// <summary>
		/// Each element field below starts null and is assigned only inside its own initializer,
		/// whose null check means it is built at most once until CleanElements sets it back to
		/// null.
		/// </summary>
		protected MVCViewForm _frmMain;
		protected MVCViewTable _frmMainTblContainerTable;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1;
		protected MVCViewTable _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1;
		protected MVCViewSpan _spnEditElement;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail;
		protected MVCViewFieldSet _fdsElementDetailGen;
		protected MVCViewTable _fdsElementDetailGenTblHeaderTableElement;
		protected MVCViewTableRow _trRow1Code;
		protected MVCViewTableCell _trRow1CodeTdCell1;
		protected MVCViewLabel _lblCodeElementLabel;
		protected MVCViewTableCell _trRow1CodeTdCell2;
		protected MVCViewTextBox _txtCodeElement;
		protected MVCViewTableCell _trRow1CodeTdCell3;
		protected MVCViewTableRow _trRow2State;
		protected MVCViewTableCell _trRow2StateTdCellStateLabel;
		protected MVCViewLabel _lblStateElementLabel;
		protected MVCViewTableCell _trRow2StateTdCellStateCheck;
		protected MVCViewCheckBox _chkStateElementCheckBox;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation;
		protected MVCViewFieldSet _fdsElementInformationGen;
		protected MVCViewTable _fdsElementInformationGenTblHeaderTable;
		protected MVCViewTableRow _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow;
		protected MVCViewTableCell _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell;
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		protected MVCViewSpan _spnMultiLanguageChangeSpan;
		protected MVCViewSelect _selMultiLanguageSelect;
		protected MVCViewTableRow _trRowDescription;
		protected MVCViewTableCell _trRowDescriptionTdCell1;
		protected MVCViewLabel _lblDescriptionLabel;
		protected MVCViewTableCell _trRowDescriptionTdCell2;
		protected MVCViewTextArea _txaDescription;
		protected MVCViewTableCell _trRowDescriptionTdCell3;
		protected MVCViewTableRow _trRowHtmlCode;
		protected MVCViewTableCell _trRowHtmlCodeTdCell1;
		protected MVCViewLabel _lblHtmlCodeLabel;
		protected MVCViewTableCell _trRowHtmlCodeTdCell2;
		protected MVCViewTextArea _txaHtmlCode;
		protected MVCViewTableCell _trRowHtmlCodeTdCell3;
		protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons;
		protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons;
		protected MVCViewDiv _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons;
		protected MVCViewButton _btnSaveGen;
		protected MVCViewButton _btnCancelCultureGen;
		#endregion

		#region generated instance contextual variables

		/// <summary>
		/// This field and _editCode are set by Edit, and _addRefenceDataType by Add, each before
		/// ProcessEditBoundArguments or ProcessAddBoundArguments runs, so those hooks can read
		/// them. Beyond the properties below, nothing in this class reads them.
		/// </summary>
		private ReferenceDataTypeDataContract? _editRefenceDataType;
		private string _editCode;
		private ReferenceDataTypeDataContract? _addRefenceDataType;

		#endregion


		#region identity properties

		/// <summary>
		/// 
		/// The company's or project's name in short form. Will be used in admin/translator. 
		/// 
		/// </summary>
		public override string ReleaseName => "Community";

		public override string AreaName => AREA_NAME;

		public override string ControllerName => CONTROLLER_NAME;

		public override string ViewName => VIEW_NAME;

		/// <summary>
		/// ScreenCode prefixes every credit key recorded after a successful action; for Save the
		/// key becomes "Community.ReferenceData.EditCultureRefData.EditCultureRefDataSupport.Save".
		/// The sentence codes on the elements repeat the same prefix as literal strings, so they do
		/// not follow a change to this value.
		/// </summary>
		public override string ScreenCode => "Community.ReferenceData.EditCultureRefData";

		#endregion
		#region contextual properties
		/// <summary>
		/// The three contextual properties read and write the same fields that Edit and Add fill,
		/// so a bound-arguments hook or any other code holding the controller sees, and can
		/// replace, the arguments of the current request.
		/// </summary>
		public ReferenceDataTypeDataContract? EditRefenceDataType
		{
			get { return _editRefenceDataType; }
			set { _editRefenceDataType = value; }
		}

		public string EditCode
		{
			get { return _editCode; }
			set { _editCode = value; }
		}

		public ReferenceDataTypeDataContract? AddRefenceDataType
		{
			get { return _addRefenceDataType; }
			set { _addRefenceDataType = value; }
		}

		#endregion
		
		#region internal instance variables
		/// <summary>
		/// Filled on first use by BreadCrumbAvailabledScreenCodes and kept for the life of the
		/// controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion
		
		#region breadcrumb methods

		/// <summary>
		/// Builds the list of three screen codes on the first call and returns that same list
		/// instance on every later call, so a caller that adds or removes an entry changes what all
		/// later callers on this controller see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>()
				{
					"Community.ReferenceData.ReferenceDataManagement", 
					"Community.Common.AdminDashboard", 
					"Community.ReferenceData.ReferenceDataEdit"
				};
			}

			return availableScreenCodes;
		}

		#endregion
		#region element initializers

		/// <summary>
		/// Root of the element tree. Calling it builds the whole tree, because each initializer
		/// calls the initializers of its children in order, and at the end it stores the form in
		/// ViewData under "frmMain". When _frmMain is already set the method does nothing, so
		/// ViewData receives the form only on the call that builds it.
		/// </summary>
		public virtual void InitializeMainElement()
		{
            if (_frmMain == null)
			{
				_frmMain = new MVCViewForm(null);
				// Every element gets this controller as Controller and an Id; nested Ids join the
				// parent path with underscores, as in "frmMain_tblContainerTable_trRow1".
				_frmMain.Controller = this;
				_frmMain.Id = "frmMain";			
					_frmMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The child initializer must run before the Add that follows; swapping the two
					// lines would add a null field to the collection on the first build. The same
					// build-then-add order is kept in every container below.
					InitializeMainContainerTableElement();
				_frmMain.ChildElements.Add(_frmMainTblContainerTable);
				ViewData[ "frmMain" ] = _frmMain;
			}
		}

		public virtual void InitializeMainContainerTableElement()
		{
            if (_frmMainTblContainerTable == null)
			{
				_frmMainTblContainerTable = new MVCViewTable(null);
				_frmMainTblContainerTable.Controller = this;
				_frmMainTblContainerTable.Id = "frmMain_tblContainerTable";				
				_frmMainTblContainerTable.CssClass = "FormContainer";
				// The parent link reads _frmMain, which InitializeMainElement assigns before
				// calling here; calling this initializer on its own first would leave
				// ParentElement null. Every child initializer in the tree relies on its parent
				// field being assigned first in the same way.
				_frmMainTblContainerTable.ParentElement = _frmMain;
					_frmMainTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainContainerTableRow1Element();
				_frmMainTblContainerTable.ChildElements.Add(_frmMainTblContainerTableTrRow1);
			}
		}

		public virtual void InitializeMainContainerTableRow1Element()
		{
            if (_frmMainTblContainerTableTrRow1 == null)
			{
				_frmMainTblContainerTableTrRow1 = new MVCViewTableRow(null);
				_frmMainTblContainerTableTrRow1.Controller = this;
				_frmMainTblContainerTableTrRow1.Id = "frmMain_tblContainerTable_trRow1";				
				_frmMainTblContainerTableTrRow1.ParentElement = _frmMainTblContainerTable;
				_frmMainTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
					InitializeMainContainerTableRow1Cell1Element();
				_frmMainTblContainerTableTrRow1.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1);
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1Element()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1 == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null);
				_frmMainTblContainerTableTrRow1TdCell1.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1.Id = "frmMain_tblContainerTable_trRow1_tdCell1";				
				_frmMainTblContainerTableTrRow1TdCell1.ParentElement = _frmMainTblContainerTableTrRow1;
					_frmMainTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainContainerTableRow1Cell1MainTableElement();
				_frmMainTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTable);
			}
		}

		/// <summary>
		/// The main form table gets four rows in a fixed order: page title, main details,
		/// translation details and the button line. The order of the Add calls is the order of the
		/// rows in ChildElements.
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableElement()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainTblContainerTableTrRow1TdCell1;
					_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement);
					InitializeMainContainerTableRow1Cell1MainTableRowEditElementElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement);
					InitializeMainContainerTableRow1Cell1MainTableRow1Element();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
					InitializeMainContainerTableRow1Cell1MainTableButtonsElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons);
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementElement()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement = new MVCViewTableRow(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitleEditElement";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Cells = new MVCViewTableCellCollection();
					InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementCell1Element();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1);
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementCell1Element()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 = new MVCViewTableCell(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitleEditElement_tdCell1";				
				// The "PageTitle" class marks the single cell that holds the perspective-dependent
				// title span.
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.CssClass = "PageTitle";
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement;
					_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeEditElementElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ChildElements.Add(_spnEditElement);
			}
		}

		/// <summary>
		/// The title span takes all its texts from the perspective placeholders. In Add it shows
		/// "Add Element", in Edit "Edit Element", with empty help text and tooltip in both; the
		/// Text call also sets the span's sentence code to the matching Add_ or Edit_ code. In any
		/// other perspective all three come back null.
		/// </summary>
		public virtual void InitializeEditElementElement()
		{
            if (_spnEditElement == null)
			{
				_spnEditElement = new MVCViewSpan(null);
				_spnEditElement.Controller = this;
				_spnEditElement.Id = "spnEditElement";				
				_spnEditElement.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1;
				_spnEditElement.HelpText = InitializePerspectivePlaceholderHelpText("TitleElement");
				_spnEditElement.Title = InitializePerspectivePlaceholderToolTip("TitleElement");
				_spnEditElement.Text = InitializePerspectivePlaceholderValue("TitleElement", _spnEditElement);
				InitializePerspectivePlaceholderValue("TitleElement", _spnEditElement);
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1MainTableRowEditElementElement()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement = new MVCViewTableRow(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowEditElement";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Cells = new MVCViewTableCellCollection();
					InitializeMainContainerTableRow1Cell1MainTableRowEditElementCellElementDetailElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail);
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1MainTableRowEditElementCellElementDetailElement()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail = new MVCViewTableCell(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowEditElement_tdCellElementDetail";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement;
					_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeElementDetailGenElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ChildElements.Add(_fdsElementDetailGen);
			}
		}

		public virtual void InitializeElementDetailGenElement()
		{
            if (_fdsElementDetailGen == null)
			{
				// The main-details fieldset uses "Main Details" for help text, title and legend;
				// its SentenceCode carries the ".ScreenElementHelpText" suffix while its
				// constructor gets the plain element code.
				_fdsElementDetailGen = new MVCViewFieldSet("Community.ReferenceData.EditCultureRefData.fdsElementDetailGen");
				_fdsElementDetailGen.Controller = this;
				_fdsElementDetailGen.Id = "fdsElementDetailGen";				
				_fdsElementDetailGen.SentenceCode = "Community.ReferenceData.EditCultureRefData.fdsElementDetailGen.ScreenElementHelpText";
				var fdsElementDetailGenHelpTextStringValueWrapper0 = new StringValueWrapper("Main Details");
				_fdsElementDetailGen.HelpText = fdsElementDetailGenHelpTextStringValueWrapper0;
				_fdsElementDetailGen.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail;
				var fdsElementDetailGenTitleStringValueWrapper0 = new StringValueWrapper("Main Details");
				_fdsElementDetailGen.Title = fdsElementDetailGenTitleStringValueWrapper0;
				var fdsElementDetailGenLegendStringValueWrapper0 = new StringValueWrapper("Main Details");
				_fdsElementDetailGen.Legend = fdsElementDetailGenLegendStringValueWrapper0;
					_fdsElementDetailGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeElementDetailGenHeaderTableElementElement();
				_fdsElementDetailGen.ChildElements.Add(_fdsElementDetailGenTblHeaderTableElement);
			}
		}

		/// <summary>
		/// Holds two rows: the code row, with label, field and validation cells, and the state row,
		/// with only a label cell and a check-box cell.
		/// </summary>
		public virtual void InitializeElementDetailGenHeaderTableElementElement()
		{
            if (_fdsElementDetailGenTblHeaderTableElement == null)
			{
				_fdsElementDetailGenTblHeaderTableElement = new MVCViewTable(null);
				_fdsElementDetailGenTblHeaderTableElement.Controller = this;
				_fdsElementDetailGenTblHeaderTableElement.Id = "fdsElementDetailGen_tblHeaderTableElement";				
				_fdsElementDetailGenTblHeaderTableElement.CssClass = "Form";
				_fdsElementDetailGenTblHeaderTableElement.ParentElement = _fdsElementDetailGen;
					_fdsElementDetailGenTblHeaderTableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeRow1CodeElement();
				_fdsElementDetailGenTblHeaderTableElement.ChildElements.Add(_trRow1Code);
					InitializeRow2StateElement();
				_fdsElementDetailGenTblHeaderTableElement.ChildElements.Add(_trRow2State);
			}
		}

		/// <summary>
		/// The code row's three cells carry the classes "Label", "Field" and "Validation" in that
		/// order; the validation cell is built without children.
		/// </summary>
		public virtual void InitializeRow1CodeElement()
		{
            if (_trRow1Code == null)
			{
				_trRow1Code = new MVCViewTableRow(null);
				_trRow1Code.Controller = this;
				_trRow1Code.Id = "trRow1Code";				
				_trRow1Code.ParentElement = _fdsElementDetailGenTblHeaderTableElement;
				_trRow1Code.Cells = new MVCViewTableCellCollection();
					InitializeRow1CodeCell1Element();
				_trRow1Code.Cells.Add(_trRow1CodeTdCell1);
					InitializeRow1CodeCell2Element();
				_trRow1Code.Cells.Add(_trRow1CodeTdCell2);
					InitializeRow1CodeCell3Element();
				_trRow1Code.Cells.Add(_trRow1CodeTdCell3);
			}
		}

		public virtual void InitializeRow1CodeCell1Element()
		{
            if (_trRow1CodeTdCell1 == null)
			{
				_trRow1CodeTdCell1 = new MVCViewTableCell(null);
				_trRow1CodeTdCell1.Controller = this;
				_trRow1CodeTdCell1.Id = "trRow1Code_tdCell1";				
				_trRow1CodeTdCell1.CssClass = "Label";
				_trRow1CodeTdCell1.ParentElement = _trRow1Code;
					_trRow1CodeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeCodeElementLabelElement();
				_trRow1CodeTdCell1.ChildElements.Add(_lblCodeElementLabel);
			}
		}

		public virtual void InitializeCodeElementLabelElement()
		{
            if (_lblCodeElementLabel == null)
			{
				// The label's constructor code is the same sentence code that is later attached to
				// the Code node's identifier. AssociatedElementId names the text box by its Id,
				// "txtCodeElement", so renaming the text box's Id needs the same change here.
				_lblCodeElementLabel = new MVCViewLabel("Community.ReferenceData.EditCultureRefData.lblCodeElementLabel");
				_lblCodeElementLabel.Controller = this;
				_lblCodeElementLabel.Id = "lblCodeElementLabel";				
				_lblCodeElementLabel.ParentElement = _trRow1CodeTdCell1;
				var lblCodeElementLabelHelpTextStringValueWrapper0 = new StringValueWrapper("Code");
				_lblCodeElementLabel.HelpText = lblCodeElementLabelHelpTextStringValueWrapper0;
				var lblCodeElementLabelTitleStringValueWrapper0 = new StringValueWrapper("Code");
				_lblCodeElementLabel.Title = lblCodeElementLabelTitleStringValueWrapper0;
				var lblCodeElementLabelTextStringValueWrapper0 = new StringValueWrapper("Code");
				_lblCodeElementLabel.Text = lblCodeElementLabelTextStringValueWrapper0;
				_lblCodeElementLabel.AssociatedElementId = "txtCodeElement";
                    // Runs only when Text holds a StringFormatValueWrapper. Each format value
                    // becomes an object with an empty parameter pattern and its string, or an
                    // empty string when the wrapper has no value, and the list is serialized into
                    // the "data-sentencevalues" HTML attribute. The same block follows each label,
                    // span and button here whose text is a fixed string.
                    if (_lblCodeElementLabel.Text is StringFormatValueWrapper)
                    {
                        List<object> lblCodeElementLabelasssdadsa = new List<object>();
                        StringFormatValueWrapper lblCodeElementLabelsad = _lblCodeElementLabel.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in lblCodeElementLabelsad.Values)
                        {
                            lblCodeElementLabelasssdadsa.Add(new { data_sentence_parameterpattern = string.Empty, data_sentence_parametervalue = item.HasValue ? item.Value : string.Empty });
                        }
                        _lblCodeElementLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblCodeElementLabelasssdadsa);
                    }
			}
		}

		public virtual void InitializeRow1CodeCell2Element()
		{
            if (_trRow1CodeTdCell2 == null)
			{
				_trRow1CodeTdCell2 = new MVCViewTableCell(null);
				_trRow1CodeTdCell2.Controller = this;
				_trRow1CodeTdCell2.Id = "trRow1Code_tdCell2";				
				_trRow1CodeTdCell2.CssClass = "Field";
				_trRow1CodeTdCell2.ParentElement = _trRow1Code;
					_trRow1CodeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeCodeElementElement();
				_trRow1CodeTdCell2.ChildElements.Add(_txtCodeElement);
			}
		}

		/// <summary>
		/// The text box binds to the item's Code node in two ways: ValueNode is a lambda, so the
		/// node is looked up each time it is invoked, while Value is read once here when the
		/// element is built.
		/// </summary>
		public virtual void InitializeCodeElementElement()
		{
            MVCViewElementNodeIdentifier txtCodeElementIdentifier;
            if (_txtCodeElement == null)
			{
				_txtCodeElement = new MVCViewTextBox("Community.ReferenceData.EditCultureRefData.txtCodeElement");
				_txtCodeElement.Controller = this;
				_txtCodeElement.Id = "txtCodeElement";				
				_txtCodeElement.Name = "txtCodeElement";
				_txtCodeElement.ValueNode = () => Model.CultureRefDataItemBeingEdited.Value.Code;
				// Typing is allowed only in the Add perspective: when an existing item is edited
				// the perspective is Edit, the comparison is false, and the code is shown with
				// IsEnabled false.
				_txtCodeElement.IsEnabled = this.Model.CurrentPerspective_EditCultureRefData.Equals(AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Add);
				_txtCodeElement.ParentElement = _trRow1CodeTdCell2;
				var txtCodeElementHelpTextStringValueWrapper0 = new StringValueWrapper("");
				_txtCodeElement.HelpText = txtCodeElementHelpTextStringValueWrapper0;
				var txtCodeElementTitleStringValueWrapper0 = new StringValueWrapper("");
				_txtCodeElement.Title = txtCodeElementTitleStringValueWrapper0;
				_txtCodeElement.Value = Model.CultureRefDataItemBeingEdited.Value.Code;
				// The input accepts at most 100 characters; AssociatedLabel links back to the
				// label built just before in the first cell.
				_txtCodeElement.MaxLength = 100;
				_txtCodeElement.AssociatedLabel = _lblCodeElementLabel;
                // The identifier is attached only when the item exists and its Code node is
                // present and enabled. It records on the node the form field name
                // "txtCodeElement", the display label "Code" and the label's sentence code, so the
                // node carries the same name as the posted field.
                if(this.Model.CultureRefDataItemBeingEdited.HasValue && this.Model.CultureRefDataItemBeingEdited.Value.Code != null && Model.CultureRefDataItemBeingEdited.Value.Code.IsEnabled)
                {
                    txtCodeElementIdentifier = new MVCViewElementNodeIdentifier(Model.CultureRefDataItemBeingEdited.Value.Code);
                    txtCodeElementIdentifier.Name = "txtCodeElement";
                    txtCodeElementIdentifier.Label = new StringValueWrapper("Code");
                    txtCodeElementIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCultureRefData.lblCodeElementLabel");
                    Model.CultureRefDataItemBeingEdited.Value.Code.NodeId = txtCodeElementIdentifier;
                
                }
			}
		}

		public virtual void InitializeRow1CodeCell3Element()
		{
            if (_trRow1CodeTdCell3 == null)
			{
				_trRow1CodeTdCell3 = new MVCViewTableCell(null);
				_trRow1CodeTdCell3.Controller = this;
				_trRow1CodeTdCell3.Id = "trRow1Code_tdCell3";				
				_trRow1CodeTdCell3.CssClass = "Validation";
				_trRow1CodeTdCell3.ParentElement = _trRow1Code;
			}
		}

		public virtual void InitializeRow2StateElement()
		{
            if (_trRow2State == null)
			{
				_trRow2State = new MVCViewTableRow(null);
				_trRow2State.Controller = this;
				_trRow2State.Id = "trRow2State";				
				_trRow2State.ParentElement = _fdsElementDetailGenTblHeaderTableElement;
				_trRow2State.Cells = new MVCViewTableCellCollection();
					InitializeRow2StateCellStateLabelElement();
				_trRow2State.Cells.Add(_trRow2StateTdCellStateLabel);
					InitializeRow2StateCellStateCheckElement();
				_trRow2State.Cells.Add(_trRow2StateTdCellStateCheck);
			}
		}

		public virtual void InitializeRow2StateCellStateLabelElement()
		{
            if (_trRow2StateTdCellStateLabel == null)
			{
				_trRow2StateTdCellStateLabel = new MVCViewTableCell(null);
				_trRow2StateTdCellStateLabel.Controller = this;
				_trRow2StateTdCellStateLabel.Id = "trRow2State_tdCellStateLabel";				
				_trRow2StateTdCellStateLabel.CssClass = "Label";
				_trRow2StateTdCellStateLabel.ParentElement = _trRow2State;
					_trRow2StateTdCellStateLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeStateElementLabelElement();
				_trRow2StateTdCellStateLabel.ChildElements.Add(_lblStateElementLabel);
			}
		}

		public virtual void InitializeStateElementLabelElement()
		{
            if (_lblStateElementLabel == null)
			{
				_lblStateElementLabel = new MVCViewLabel("Community.ReferenceData.EditCultureRefData.lblStateElementLabel");
				_lblStateElementLabel.Controller = this;
				_lblStateElementLabel.Id = "lblStateElementLabel";				
				_lblStateElementLabel.ParentElement = _trRow2StateTdCellStateLabel;
				var lblStateElementLabelHelpTextStringValueWrapper0 = new StringValueWrapper("Active");
				_lblStateElementLabel.HelpText = lblStateElementLabelHelpTextStringValueWrapper0;
				var lblStateElementLabelTitleStringValueWrapper0 = new StringValueWrapper("Active");
				_lblStateElementLabel.Title = lblStateElementLabelTitleStringValueWrapper0;
				var lblStateElementLabelTextStringValueWrapper0 = new StringValueWrapper("Active");
				_lblStateElementLabel.Text = lblStateElementLabelTextStringValueWrapper0;
				_lblStateElementLabel.AssociatedElementId = "chkStateElementCheckBox";
                    if (_lblStateElementLabel.Text is StringFormatValueWrapper)
                    {
                        List<object> lblStateElementLabelasssdadsa = new List<object>();
                        StringFormatValueWrapper lblStateElementLabelsad = _lblStateElementLabel.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in lblStateElementLabelsad.Values)
                        {
                            lblStateElementLabelasssdadsa.Add(new { data_sentence_parameterpattern = string.Empty, data_sentence_parametervalue = item.HasValue ? item.Value : string.Empty });
                        }
                        _lblStateElementLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblStateElementLabelasssdadsa);
                    }
			}
		}

		/// <summary>
		/// The check-box cell has no CSS class, unlike the "Field" cells of the code, description
		/// and HTML code rows.
		/// </summary>
		public virtual void InitializeRow2StateCellStateCheckElement()
		{
            if (_trRow2StateTdCellStateCheck == null)
			{
				_trRow2StateTdCellStateCheck = new MVCViewTableCell(null);
				_trRow2StateTdCellStateCheck.Controller = this;
				_trRow2StateTdCellStateCheck.Id = "trRow2State_tdCellStateCheck";				
				_trRow2StateTdCellStateCheck.ParentElement = _trRow2State;
					_trRow2StateTdCellStateCheck.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeStateElementCheckBoxElement();
				_trRow2StateTdCellStateCheck.ChildElements.Add(_chkStateElementCheckBox);
			}
		}

		public virtual void InitializeStateElementCheckBoxElement()
		{
            MVCViewElementNodeIdentifier chkStateElementCheckBoxIdentifier;
            if (_chkStateElementCheckBox == null)
			{
				_chkStateElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditCultureRefData.chkStateElementCheckBox");
				_chkStateElementCheckBox.Controller = this;
				_chkStateElementCheckBox.Id = "chkStateElementCheckBox";				
				_chkStateElementCheckBox.Name = "chkStateElementCheckBox";
				_chkStateElementCheckBox.ValueNode = () => Model.CultureRefDataItemBeingEdited.Value.IsActive;
				// The active check box is always disabled here, so the flag is displayed from the
				// IsActive node but cannot be toggled on this screen. Its row has no validation
				// cell, unlike the code row.
				_chkStateElementCheckBox.IsEnabled = false;
				_chkStateElementCheckBox.ParentElement = _trRow2StateTdCellStateCheck;
				var chkStateElementCheckBoxHelpTextStringValueWrapper0 = new StringValueWrapper("");
				_chkStateElementCheckBox.HelpText = chkStateElementCheckBoxHelpTextStringValueWrapper0;
				var chkStateElementCheckBoxTitleStringValueWrapper0 = new StringValueWrapper("");
				_chkStateElementCheckBox.Title = chkStateElementCheckBoxTitleStringValueWrapper0;
				_chkStateElementCheckBox.AssociatedLabel = _lblStateElementLabel;
                // Same identifier rule as for the code: only an existing item with a present,
                // enabled IsActive node gets the name "chkStateElementCheckBox", label "Active"
                // and the state label's sentence code.
                if(this.Model.CultureRefDataItemBeingEdited.HasValue && this.Model.CultureRefDataItemBeingEdited.Value.IsActive != null && Model.CultureRefDataItemBeingEdited.Value.IsActive.IsEnabled)
                {
                    chkStateElementCheckBoxIdentifier = new MVCViewElementNodeIdentifier(Model.CultureRefDataItemBeingEdited.Value.IsActive);
                    chkStateElementCheckBoxIdentifier.Name = "chkStateElementCheckBox";
                    chkStateElementCheckBoxIdentifier.Label = new StringValueWrapper("Active");
                    chkStateElementCheckBoxIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCultureRefData.lblStateElementLabel");
                    Model.CultureRefDataItemBeingEdited.Value.IsActive.NodeId = chkStateElementCheckBoxIdentifier;
                
                }
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1MainTableRow1Element()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
					InitializeMainContainerTableRow1Cell1MainTableRow1CellElementInformationElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation);
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1MainTableRow1CellElementInformationElement()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation = new MVCViewTableCell(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCellElementInformation";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
					_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeElementInformationGenElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ChildElements.Add(_fdsElementInformationGen);
			}
		}

		public virtual void InitializeElementInformationGenElement()
		{
            if (_fdsElementInformationGen == null)
			{
				// The translation fieldset groups the language selector with the two per-language
				// text areas and uses "Translation Details" for help text, title and legend.
				_fdsElementInformationGen = new MVCViewFieldSet("Community.ReferenceData.EditCultureRefData.fdsElementInformationGen");
				_fdsElementInformationGen.Controller = this;
				_fdsElementInformationGen.Id = "fdsElementInformationGen";				
				_fdsElementInformationGen.SentenceCode = "Community.ReferenceData.EditCultureRefData.fdsElementInformationGen.ScreenElementHelpText";
				var fdsElementInformationGenHelpTextStringValueWrapper0 = new StringValueWrapper("Translation Details");
				_fdsElementInformationGen.HelpText = fdsElementInformationGenHelpTextStringValueWrapper0;
				_fdsElementInformationGen.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation;
				var fdsElementInformationGenTitleStringValueWrapper0 = new StringValueWrapper("Translation Details");
				_fdsElementInformationGen.Title = fdsElementInformationGenTitleStringValueWrapper0;
				var fdsElementInformationGenLegendStringValueWrapper0 = new StringValueWrapper("Translation Details");
				_fdsElementInformationGen.Legend = fdsElementInformationGenLegendStringValueWrapper0;
					_fdsElementInformationGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeElementInformationGenHeaderTableElement();
				_fdsElementInformationGen.ChildElements.Add(_fdsElementInformationGenTblHeaderTable);
			}
		}

		/// <summary>
		/// Row order here is selector row, description row, then HTML code row.
		/// </summary>
		public virtual void InitializeElementInformationGenHeaderTableElement()
		{
            if (_fdsElementInformationGenTblHeaderTable == null)
			{
				_fdsElementInformationGenTblHeaderTable = new MVCViewTable(null);
				_fdsElementInformationGenTblHeaderTable.Controller = this;
				_fdsElementInformationGenTblHeaderTable.Id = "fdsElementInformationGen_tblHeaderTable";				
				_fdsElementInformationGenTblHeaderTable.CssClass = "Form";
				_fdsElementInformationGenTblHeaderTable.ParentElement = _fdsElementInformationGen;
					_fdsElementInformationGenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeElementInformationGenHeaderTableMutliLanguageRowElement();
				_fdsElementInformationGenTblHeaderTable.ChildElements.Add(_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow);
					InitializeRowDescriptionElement();
				_fdsElementInformationGenTblHeaderTable.ChildElements.Add(_trRowDescription);
					InitializeRowHtmlCodeElement();
				_fdsElementInformationGenTblHeaderTable.ChildElements.Add(_trRowHtmlCode);
			}
		}

		public virtual void InitializeElementInformationGenHeaderTableMutliLanguageRowElement()
		{
            if (_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow == null)
			{
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow = new MVCViewTableRow(null);
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Controller = this;
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Id = "fdsElementInformationGen_tblHeaderTable_trMutliLanguageRow";				
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.ParentElement = _fdsElementInformationGenTblHeaderTable;
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
					InitializeElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCellElement();
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Cells.Add(_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell);
			}
		}

		public virtual void InitializeElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCellElement()
		{
            if (_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell == null)
			{
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell(null);
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.Controller = this;
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.Id = "fdsElementInformationGen_tblHeaderTable_trMutliLanguageRow_tdMutliLanguageCell";				
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ParentElement = _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow;
				// The selector cell spans two columns, while the description and HTML code rows
				// below each have three cells.
				var fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCellColumnSpanIntValueWrapper0 = new IntValueWrapper(2);
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCellColumnSpanIntValueWrapper0;
					_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMultiLanguageElementsContainerElement();
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
				_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new IntValueWrapper(2);
			}
		}

		/// <summary>
		/// The "MultiLanguageSelector" div holds the prompt span followed by the drop-down.
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
            if (_divMultiLanguageElementsContainer == null)
			{
				_divMultiLanguageElementsContainer = new MVCViewDiv(null);
				_divMultiLanguageElementsContainer.Controller = this;
				_divMultiLanguageElementsContainer.Id = "divMultiLanguageElementsContainer";				
				_divMultiLanguageElementsContainer.CssClass = "MultiLanguageSelector";
				_divMultiLanguageElementsContainer.ParentElement = _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell;
					_divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMultiLanguageChangeSpanElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
					InitializeMultiLanguageSelectElement();
				_divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			}
		}

		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
            if (_spnMultiLanguageChangeSpan == null)
			{
				_spnMultiLanguageChangeSpan = new MVCViewSpan("Community.ReferenceData.EditCultureRefData.spnMultiLanguageChangeSpan");
				_spnMultiLanguageChangeSpan.Controller = this;
				_spnMultiLanguageChangeSpan.Id = "spnMultiLanguageChangeSpan";				
				_spnMultiLanguageChangeSpan.ParentElement = _divMultiLanguageElementsContainer;
				var spnMultiLanguageChangeSpanHelpTextStringValueWrapper0 = new StringValueWrapper("Select editing language: ");
				_spnMultiLanguageChangeSpan.HelpText = spnMultiLanguageChangeSpanHelpTextStringValueWrapper0;
				var spnMultiLanguageChangeSpanTitleStringValueWrapper0 = new StringValueWrapper("Select editing language: ");
				_spnMultiLanguageChangeSpan.Title = spnMultiLanguageChangeSpanTitleStringValueWrapper0;
				var spnMultiLanguageChangeSpanTextStringValueWrapper0 = new StringValueWrapper("Select editing language: ");
				_spnMultiLanguageChangeSpan.Text = spnMultiLanguageChangeSpanTextStringValueWrapper0;
                    if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                    {
                        List<object> spnMultiLanguageChangeSpanasssdadsa = new List<object>();
                        StringFormatValueWrapper spnMultiLanguageChangeSpansad = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in spnMultiLanguageChangeSpansad.Values)
                        {
                            spnMultiLanguageChangeSpanasssdadsa.Add(new { data_sentence_parameterpattern = string.Empty, data_sentence_parametervalue = item.HasValue ? item.Value : string.Empty });
                        }
                        _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnMultiLanguageChangeSpanasssdadsa);
                    }
			}
		}

		/// <summary>
		/// The language drop-down is bound to the model's MultiLanguageSelected node and filled
		/// from MultiLanguages, which InitializeModelAttributes fills with the allowed language
		/// codes. Changing it posts back to MultiLanguageChange, which redraws the two text areas
		/// for the new language.
		/// </summary>
		public virtual void InitializeMultiLanguageSelectElement()
		{
            MVCViewElementNodeIdentifier selMultiLanguageSelectIdentifier;
            if (_selMultiLanguageSelect == null)
			{
				_selMultiLanguageSelect = new MVCViewSelect("Community.ReferenceData.EditCultureRefData.selMultiLanguageSelect");
				_selMultiLanguageSelect.Controller = this;
				_selMultiLanguageSelect.Id = "selMultiLanguageSelect";				
				_selMultiLanguageSelect.Name = "selMultiLanguageSelect";
				_selMultiLanguageSelect.ValueNode = () => Model.MultiLanguageSelected;
				_selMultiLanguageSelect.Width = new Unit("100");
				_selMultiLanguageSelect.ParentElement = _divMultiLanguageElementsContainer;
				var selMultiLanguageSelectHelpTextStringValueWrapper0 = new StringValueWrapper("");
				_selMultiLanguageSelect.HelpText = selMultiLanguageSelectHelpTextStringValueWrapper0;
				var selMultiLanguageSelectTitleStringValueWrapper0 = new StringValueWrapper("");
				_selMultiLanguageSelect.Title = selMultiLanguageSelectTitleStringValueWrapper0;
				_selMultiLanguageSelect.LoadMSDropdownScript = false;
				_selMultiLanguageSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Right;
				// No default entry is added, so the list holds only the language codes taken from
				// MultiLanguages.
				_selMultiLanguageSelect.AddDefaultOption = false;
				// Each child StringValueNode of MultiLanguages becomes an option whose text and
				// value come from the node itself; an option is marked selected only when
				// MultiLanguageSelected has a value equal to that node's value. With codes "en"
				// and "fr" and "fr" selected, only the second option is marked.
				_selMultiLanguageSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode,string>(Model.MultiLanguages,itemMultiLanguageSelect => new MVCViewOption()
				{
					Text = itemMultiLanguageSelect,
					Value = itemMultiLanguageSelect,
					Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
				});
				// On change an Ajax postback trigger targets the MultiLanguageChange action of
				// this area and controller, with BlockForm set and BypassFormSubmit cleared.
				_selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "MultiLanguageChange",
					UseAjax = true,
					BlockForm = true
				});
                selMultiLanguageSelectIdentifier = null;
                // The identifier is attached with no HasValue or IsEnabled test, unlike the item
                // fields; MultiLanguageSelected is a node on the model itself rather than on the
                // edited item.
                selMultiLanguageSelectIdentifier = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                selMultiLanguageSelectIdentifier.Name = "selMultiLanguageSelect";
                Model.MultiLanguageSelected.NodeId = selMultiLanguageSelectIdentifier;
                selMultiLanguageSelectIdentifier.Label = new StringValueWrapper("Data Language");
                // The drop-down's label lives only in this local: Id "MultiLanguageSelectLabel",
                // text from the identifier's "Data Language" label. It is not stored in a field,
                // so CleanElements has nothing to clear for it.
                MVCViewLabel selMultiLanguageSelectLabel = new MVCViewLabel("Community.ReferenceData.EditCultureRefData.selMultiLanguageSelect")
                { Id = "MultiLanguageSelectLabel" , Controller = this, Text = selMultiLanguageSelectIdentifier.Label };
                _selMultiLanguageSelect.AssociatedLabel = selMultiLanguageSelectLabel;
				// The action key passed here is the same
				// "EditCultureRefDataSupport.MultiLanguageChange" key that the action uses for its
				// credit check.
				this.GetServiceActionConfiguration(new string[] { "EditCultureRefDataSupport.MultiLanguageChange" }, _selMultiLanguageSelect);
			}
		}

		public virtual void InitializeRowDescriptionElement()
		{
            if (_trRowDescription == null)
			{
				_trRowDescription = new MVCViewTableRow(null);
				_trRowDescription.Controller = this;
				_trRowDescription.Id = "trRowDescription";				
				_trRowDescription.ParentElement = _fdsElementInformationGenTblHeaderTable;
				_trRowDescription.Cells = new MVCViewTableCellCollection();
					InitializeRowDescriptionCell1Element();
				_trRowDescription.Cells.Add(_trRowDescriptionTdCell1);
					InitializeRowDescriptionCell2Element();
				_trRowDescription.Cells.Add(_trRowDescriptionTdCell2);
					InitializeRowDescriptionCell3Element();
				_trRowDescription.Cells.Add(_trRowDescriptionTdCell3);
			}
		}

		public virtual void InitializeRowDescriptionCell1Element()
		{
            if (_trRowDescriptionTdCell1 == null)
			{
				_trRowDescriptionTdCell1 = new MVCViewTableCell(null);
				_trRowDescriptionTdCell1.Controller = this;
				_trRowDescriptionTdCell1.Id = "trRowDescription_tdCell1";				
				_trRowDescriptionTdCell1.CssClass = "Label";
				_trRowDescriptionTdCell1.ParentElement = _trRowDescription;
					_trRowDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeDescriptionLabelElement();
				_trRowDescriptionTdCell1.ChildElements.Add(_lblDescriptionLabel);
			}
		}

		public virtual void InitializeDescriptionLabelElement()
		{
            if (_lblDescriptionLabel == null)
			{
				_lblDescriptionLabel = new MVCViewLabel("Community.ReferenceData.EditCultureRefData.lblDescriptionLabel");
				_lblDescriptionLabel.Controller = this;
				_lblDescriptionLabel.Id = "lblDescriptionLabel";				
				_lblDescriptionLabel.ParentElement = _trRowDescriptionTdCell1;
				var lblDescriptionLabelHelpTextStringValueWrapper0 = new StringValueWrapper("Description");
				_lblDescriptionLabel.HelpText = lblDescriptionLabelHelpTextStringValueWrapper0;
				var lblDescriptionLabelTitleStringValueWrapper0 = new StringValueWrapper("Description");
				_lblDescriptionLabel.Title = lblDescriptionLabelTitleStringValueWrapper0;
				var lblDescriptionLabelTextStringValueWrapper0 = new StringValueWrapper("Description");
				_lblDescriptionLabel.Text = lblDescriptionLabelTextStringValueWrapper0;
				_lblDescriptionLabel.AssociatedElementId = "txaDescription";
                    if (_lblDescriptionLabel.Text is StringFormatValueWrapper)
                    {
                        List<object> lblDescriptionLabelasssdadsa = new List<object>();
                        StringFormatValueWrapper lblDescriptionLabelsad = _lblDescriptionLabel.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in lblDescriptionLabelsad.Values)
                        {
                            lblDescriptionLabelasssdadsa.Add(new { data_sentence_parameterpattern = string.Empty, data_sentence_parametervalue = item.HasValue ? item.Value : string.Empty });
                        }
                        _lblDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblDescriptionLabelasssdadsa);
                    }
			}
		}

		public virtual void InitializeRowDescriptionCell2Element()
		{
            if (_trRowDescriptionTdCell2 == null)
			{
				_trRowDescriptionTdCell2 = new MVCViewTableCell(null);
				_trRowDescriptionTdCell2.Controller = this;
				_trRowDescriptionTdCell2.Id = "trRowDescription_tdCell2";				
				_trRowDescriptionTdCell2.CssClass = "Field";
				_trRowDescriptionTdCell2.ParentElement = _trRowDescription;
					_trRowDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeDescriptionElement();
				_trRowDescriptionTdCell2.ChildElements.Add(_txaDescription);
			}
		}

		/// <summary>
		/// Like the code box, the description area binds ValueNode lazily, but its Value is the
		/// text returned by GetValueFromCulture(true), read once at build time. The desired culture
		/// must therefore be set on the model before this runs; MultiLanguageChangeInternal calls
		/// UpdateMultiLanguageDesiredCulture first and this initializer second.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
            MVCViewElementNodeIdentifier txaDescriptionIdentifier;
            if (_txaDescription == null)
			{
				_txaDescription = new MVCViewTextArea("Community.ReferenceData.EditCultureRefData.txaDescription");
				_txaDescription.Controller = this;
				_txaDescription.Id = "txaDescription";				
				_txaDescription.Name = "txaDescription";
				_txaDescription.ValueNode = () => Model.CultureRefDataItemBeingEdited.Value.Description;
				_txaDescription.ParentElement = _trRowDescriptionTdCell2;
				var txaDescriptionHelpTextStringValueWrapper0 = new StringValueWrapper("");
				_txaDescription.HelpText = txaDescriptionHelpTextStringValueWrapper0;
				var txaDescriptionTitleStringValueWrapper0 = new StringValueWrapper("");
				_txaDescription.Title = txaDescriptionTitleStringValueWrapper0;
				var txaDescriptionValueStringValueWrapper0 = new StringValueWrapper(Model.CultureRefDataItemBeingEdited.Value.Description.GetValueFromCulture(true));
				_txaDescription.Value = txaDescriptionValueStringValueWrapper0;
				// Accepts up to 200 characters across three visible rows, with AllowHtmlContent
				// set as on the HTML code area.
				_txaDescription.MaxLength = 200;
				_txaDescription.AllowHtmlContent = true;
				var txaDescriptionRowsShortValueWrapper0 = new ShortValueWrapper(3);
				_txaDescription.Rows = txaDescriptionRowsShortValueWrapper0;
				_txaDescription.AssociatedLabel = _lblDescriptionLabel;
                // Identifier rule as for the code box: attached only for an existing item whose
                // Description node is present and enabled, with the label "Description" and the
                // description label's sentence code.
                if(this.Model.CultureRefDataItemBeingEdited.HasValue && this.Model.CultureRefDataItemBeingEdited.Value.Description != null && Model.CultureRefDataItemBeingEdited.Value.Description.IsEnabled)
                {
                    txaDescriptionIdentifier = new MVCViewElementNodeIdentifier(Model.CultureRefDataItemBeingEdited.Value.Description);
                    txaDescriptionIdentifier.Name = "txaDescription";
                    txaDescriptionIdentifier.Label = new StringValueWrapper("Description");
                    txaDescriptionIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCultureRefData.lblDescriptionLabel");
                    Model.CultureRefDataItemBeingEdited.Value.Description.NodeId = txaDescriptionIdentifier;
                
                }
			}
		}

		public virtual void InitializeRowDescriptionCell3Element()
		{
            if (_trRowDescriptionTdCell3 == null)
			{
				_trRowDescriptionTdCell3 = new MVCViewTableCell(null);
				_trRowDescriptionTdCell3.Controller = this;
				_trRowDescriptionTdCell3.Id = "trRowDescription_tdCell3";				
				_trRowDescriptionTdCell3.CssClass = "Validation";
				_trRowDescriptionTdCell3.ParentElement = _trRowDescription;
			}
		}

		public virtual void InitializeRowHtmlCodeElement()
		{
            if (_trRowHtmlCode == null)
			{
				_trRowHtmlCode = new MVCViewTableRow(null);
				_trRowHtmlCode.Controller = this;
				_trRowHtmlCode.Id = "trRowHtmlCode";				
				_trRowHtmlCode.ParentElement = _fdsElementInformationGenTblHeaderTable;
				_trRowHtmlCode.Cells = new MVCViewTableCellCollection();
					InitializeRowHtmlCodeCell1Element();
				_trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell1);
					InitializeRowHtmlCodeCell2Element();
				_trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell2);
					InitializeRowHtmlCodeCell3Element();
				_trRowHtmlCode.Cells.Add(_trRowHtmlCodeTdCell3);
			}
		}

		public virtual void InitializeRowHtmlCodeCell1Element()
		{
            if (_trRowHtmlCodeTdCell1 == null)
			{
				_trRowHtmlCodeTdCell1 = new MVCViewTableCell(null);
				_trRowHtmlCodeTdCell1.Controller = this;
				_trRowHtmlCodeTdCell1.Id = "trRowHtmlCode_tdCell1";				
				_trRowHtmlCodeTdCell1.CssClass = "Label";
				_trRowHtmlCodeTdCell1.ParentElement = _trRowHtmlCode;
					_trRowHtmlCodeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeHtmlCodeLabelElement();
				_trRowHtmlCodeTdCell1.ChildElements.Add(_lblHtmlCodeLabel);
			}
		}

		public virtual void InitializeHtmlCodeLabelElement()
		{
            if (_lblHtmlCodeLabel == null)
			{
				_lblHtmlCodeLabel = new MVCViewLabel("Community.ReferenceData.EditCultureRefData.lblHtmlCodeLabel");
				_lblHtmlCodeLabel.Controller = this;
				_lblHtmlCodeLabel.Id = "lblHtmlCodeLabel";				
				_lblHtmlCodeLabel.ParentElement = _trRowHtmlCodeTdCell1;
				var lblHtmlCodeLabelHelpTextStringValueWrapper0 = new StringValueWrapper("HtmlCode");
				_lblHtmlCodeLabel.HelpText = lblHtmlCodeLabelHelpTextStringValueWrapper0;
				var lblHtmlCodeLabelTitleStringValueWrapper0 = new StringValueWrapper("HtmlCode");
				_lblHtmlCodeLabel.Title = lblHtmlCodeLabelTitleStringValueWrapper0;
				var lblHtmlCodeLabelTextStringValueWrapper0 = new StringValueWrapper("HtmlCode");
				_lblHtmlCodeLabel.Text = lblHtmlCodeLabelTextStringValueWrapper0;
				_lblHtmlCodeLabel.AssociatedElementId = "txaHtmlCode";
                    if (_lblHtmlCodeLabel.Text is StringFormatValueWrapper)
                    {
                        List<object> lblHtmlCodeLabelasssdadsa = new List<object>();
                        StringFormatValueWrapper lblHtmlCodeLabelsad = _lblHtmlCodeLabel.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in lblHtmlCodeLabelsad.Values)
                        {
                            lblHtmlCodeLabelasssdadsa.Add(new { data_sentence_parameterpattern = string.Empty, data_sentence_parametervalue = item.HasValue ? item.Value : string.Empty });
                        }
                        _lblHtmlCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblHtmlCodeLabelasssdadsa);
                    }
			}
		}

		public virtual void InitializeRowHtmlCodeCell2Element()
		{
            if (_trRowHtmlCodeTdCell2 == null)
			{
				_trRowHtmlCodeTdCell2 = new MVCViewTableCell(null);
				_trRowHtmlCodeTdCell2.Controller = this;
				_trRowHtmlCodeTdCell2.Id = "trRowHtmlCode_tdCell2";				
				_trRowHtmlCodeTdCell2.CssClass = "Field";
				_trRowHtmlCodeTdCell2.ParentElement = _trRowHtmlCode;
					_trRowHtmlCodeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeHtmlCodeElement();
				_trRowHtmlCodeTdCell2.ChildElements.Add(_txaHtmlCode);
			}
		}

		/// <summary>
		/// Same pattern as the description area, bound to the HtmlCode node and read for the
		/// desired culture at build time, but limited to 100 characters.
		/// </summary>
		public virtual void InitializeHtmlCodeElement()
		{
            MVCViewElementNodeIdentifier txaHtmlCodeIdentifier;
            if (_txaHtmlCode == null)
			{
				_txaHtmlCode = new MVCViewTextArea("Community.ReferenceData.EditCultureRefData.txaHtmlCode");
				_txaHtmlCode.Controller = this;
				_txaHtmlCode.Id = "txaHtmlCode";				
				_txaHtmlCode.Name = "txaHtmlCode";
				_txaHtmlCode.ValueNode = () => Model.CultureRefDataItemBeingEdited.Value.HtmlCode;
				_txaHtmlCode.ParentElement = _trRowHtmlCodeTdCell2;
				var txaHtmlCodeHelpTextStringValueWrapper0 = new StringValueWrapper("");
				_txaHtmlCode.HelpText = txaHtmlCodeHelpTextStringValueWrapper0;
				var txaHtmlCodeTitleStringValueWrapper0 = new StringValueWrapper("");
				_txaHtmlCode.Title = txaHtmlCodeTitleStringValueWrapper0;
				var txaHtmlCodeValueStringValueWrapper0 = new StringValueWrapper(Model.CultureRefDataItemBeingEdited.Value.HtmlCode.GetValueFromCulture(true));
				_txaHtmlCode.Value = txaHtmlCodeValueStringValueWrapper0;
				_txaHtmlCode.MaxLength = 100;
				_txaHtmlCode.AllowHtmlContent = true;
				var txaHtmlCodeRowsShortValueWrapper0 = new ShortValueWrapper(3);
				_txaHtmlCode.Rows = txaHtmlCodeRowsShortValueWrapper0;
				_txaHtmlCode.AssociatedLabel = _lblHtmlCodeLabel;
                // Attached under the same present-and-enabled condition, with the label "HtmlCode"
                // and the HTML code label's sentence code.
                if(this.Model.CultureRefDataItemBeingEdited.HasValue && this.Model.CultureRefDataItemBeingEdited.Value.HtmlCode != null && Model.CultureRefDataItemBeingEdited.Value.HtmlCode.IsEnabled)
                {
                    txaHtmlCodeIdentifier = new MVCViewElementNodeIdentifier(Model.CultureRefDataItemBeingEdited.Value.HtmlCode);
                    txaHtmlCodeIdentifier.Name = "txaHtmlCode";
                    txaHtmlCodeIdentifier.Label = new StringValueWrapper("HtmlCode");
                    txaHtmlCodeIdentifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCultureRefData.lblHtmlCodeLabel");
                    Model.CultureRefDataItemBeingEdited.Value.HtmlCode.NodeId = txaHtmlCodeIdentifier;
                
                }
			}
		}

		public virtual void InitializeRowHtmlCodeCell3Element()
		{
            if (_trRowHtmlCodeTdCell3 == null)
			{
				_trRowHtmlCodeTdCell3 = new MVCViewTableCell(null);
				_trRowHtmlCodeTdCell3.Controller = this;
				_trRowHtmlCodeTdCell3.Id = "trRowHtmlCode_tdCell3";				
				_trRowHtmlCodeTdCell3.CssClass = "Validation";
				_trRowHtmlCodeTdCell3.ParentElement = _trRowHtmlCode;
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsElement()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons = new MVCViewTableRow(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells = new MVCViewTableCellCollection();
					InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons);
			}
		}

		public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsElement()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons = new MVCViewTableCell(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCellButtons";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons;
					_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsButtonsElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ChildElements.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons);
			}
		}

		/// <summary>
		/// The button line holds Save first, then Cancel, in the order of the Add calls below.
		/// </summary>
		public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsButtonsElement()
		{
            if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons == null)
			{
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons = new MVCViewDiv(null);
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.Controller = this;
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCellButtons_divButtons";				
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.CssClass = "FenlalioButtonLine";
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons;
					_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeSaveGenElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements.Add(_btnSaveGen);
					InitializeCancelCultureGenElement();
				_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements.Add(_btnCancelCultureGen);
			}
		}

		/// <summary>
		/// The Save button has no fixed text: its text, help text and tooltip come from the
		/// perspective placeholders, giving "Add" in the Add perspective and "Confirm" in Edit,
		/// each with its own sentence code. Clicking it posts by Ajax to Save.
		/// </summary>
		public virtual void InitializeSaveGenElement()
		{
            if (_btnSaveGen == null)
			{
				_btnSaveGen = new MVCViewButton(null);
				_btnSaveGen.Controller = this;
				_btnSaveGen.Id = "btnSaveGen";				
				_btnSaveGen.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons;
				_btnSaveGen.HelpText = InitializePerspectivePlaceholderHelpText("Save");
				_btnSaveGen.Title = InitializePerspectivePlaceholderToolTip("Save");
				_btnSaveGen.Text = InitializePerspectivePlaceholderValue("Save", _btnSaveGen);
				InitializePerspectivePlaceholderValue("Save", _btnSaveGen);
				_btnSaveGen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});
				// The action key here is the same "EditCultureRefDataSupport.Save" key that Save
				// checks credits against.
				this.GetServiceActionConfiguration(new string[] { "EditCultureRefDataSupport.Save" }, _btnSaveGen);
			}
		}

		public virtual void InitializeCancelCultureGenElement()
		{
            if (_btnCancelCultureGen == null)
			{
				// Unlike Save, Cancel shows the fixed text "Cancel" in every perspective.
				_btnCancelCultureGen = new MVCViewButton("Community.ReferenceData.EditCultureRefData.btnCancelCultureGen");
				_btnCancelCultureGen.Controller = this;
				_btnCancelCultureGen.Id = "btnCancelCultureGen";				
				_btnCancelCultureGen.ParentElement = _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons;
				var btnCancelCultureGenHelpTextStringValueWrapper0 = new StringValueWrapper("Cancel");
				_btnCancelCultureGen.HelpText = btnCancelCultureGenHelpTextStringValueWrapper0;
				var btnCancelCultureGenTitleStringValueWrapper0 = new StringValueWrapper("Cancel");
				_btnCancelCultureGen.Title = btnCancelCultureGenTitleStringValueWrapper0;
				var btnCancelCultureGenTextStringValueWrapper0 = new StringValueWrapper("Cancel");
				_btnCancelCultureGen.Text = btnCancelCultureGenTextStringValueWrapper0;
                    if (_btnCancelCultureGen.Text is StringFormatValueWrapper)
                    {
                        List<object> btnCancelCultureGenasssdadsa = new List<object>();
                        StringFormatValueWrapper btnCancelCultureGensad = _btnCancelCultureGen.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in btnCancelCultureGensad.Values)
                        {
                            btnCancelCultureGenasssdadsa.Add(new { data_sentence_parameterpattern = string.Empty, data_sentence_parametervalue = item.HasValue ? item.Value : string.Empty });
                        }
                        _btnCancelCultureGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnCancelCultureGenasssdadsa);
                    }
				// The click posts by Ajax to Cancel and sends one argument named
				// "refenceDataType", whose value is taken from Model.CurrentReferenceDataListType
				// when the button is built.
				_btnCancelCultureGen.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
					{
						Name = "refenceDataType" , Value = Model.CurrentReferenceDataListType
					}})
				});
				this.GetServiceActionConfiguration(new string[] { "EditCultureRefDataSupport.Cancel" }, _btnCancelCultureGen);
			}
		}

		#endregion
		#region initialize rest methods

		/// <summary>
		/// Rebuild order: base elements, then this screen's tree, then the
		/// OnAfterInitializeElements hook, and only then the model's desired culture is set from
		/// MultiLanguageSelected. Because the text areas read their culture value while the tree is
		/// built, this final update does not change already-built areas; the post actions set the
		/// culture at their start, before this is reached.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			InitializeMainElement();
			this.OnAfterInitializeElements();
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
		}

		#endregion
		#region placeholder initializers
		/// <summary>
		/// Maps a placeholder key to its text for the current perspective and, when an element is
		/// given, sets that element's sentence code. For Add, "TitleElement" gives "Add Element"
		/// and "Save" gives "Add"; for Edit they give "Edit Element" and "Confirm". Sentence codes
		/// are the screen prefix plus "Add_" or "Edit_" plus the key. Any other key or perspective
		/// returns null and sets nothing.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective_EditCultureRefData)
			{
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Add:
				if (key == "TitleElement")
				{
					result = new StringValueWrapper("Add Element");
					if (element != null)
					{
						element.SetSentenceCode("Community.ReferenceData.EditCultureRefData.Add_TitleElement");
					}
				}
				else if (key == "Save")
				{
					result = new StringValueWrapper("Add");
					if (element != null)
					{
						element.SetSentenceCode("Community.ReferenceData.EditCultureRefData.Add_Save");
					}
				}
				break;
		
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Edit:
				if (key == "TitleElement")
				{
					result = new StringValueWrapper("Edit Element");
					if (element != null)
					{
						element.SetSentenceCode("Community.ReferenceData.EditCultureRefData.Edit_TitleElement");
					}
				}
				else if (key == "Save")
				{
					result = new StringValueWrapper("Confirm");
					if (element != null)
					{
						element.SetSentenceCode("Community.ReferenceData.EditCultureRefData.Edit_Save");
					}
				}
				break;
		
			}
			return result;
		}

		/// <summary>
		/// Help texts exist for the same two keys in both perspectives and are all empty strings;
		/// an unknown key or perspective yields null rather than an empty wrapper.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective_EditCultureRefData)
			{
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Add:
				if (key == "TitleElement")
				{
					result = new StringValueWrapper("");
				}
				else if (key == "Save")
				{
					result = new StringValueWrapper("");
				}
				break;
		
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Edit:
				if (key == "TitleElement")
				{
					result = new StringValueWrapper("");
				}
				else if (key == "Save")
				{
					result = new StringValueWrapper("");
				}
				break;
		
			}
			return result;
		}

		/// <summary>
		/// Tooltips have the same shape as the help texts: empty wrappers for "TitleElement" and
		/// "Save" in Add and Edit, null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective_EditCultureRefData)
			{
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Add:
				if (key == "TitleElement")
				{
					result = new StringValueWrapper("");
				}
				else if (key == "Save")
				{
					result = new StringValueWrapper("");
				}
				break;
		
				case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Edit:
				if (key == "TitleElement")
				{
					result = new StringValueWrapper("");
				}
				else if (key == "Save")
				{
					result = new StringValueWrapper("");
				}
				break;
		
			}
			return result;
		}

		#endregion
		#region clean-up methods
		/// <summary>
		/// Clears each element field so the next InitializeMainElement rebuilds the whole tree,
		/// since each initializer builds only when its field is null. The contextual fields, the
		/// breadcrumb list and the ViewData entry are left untouched.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMain = null;
			this._frmMainTblContainerTable = null;
			this._frmMainTblContainerTableTrRow1 = null;
			this._frmMainTblContainerTableTrRow1TdCell1 = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTable = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 = null;
			this._spnEditElement = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail = null;
			this._fdsElementDetailGen = null;
			this._fdsElementDetailGenTblHeaderTableElement = null;
			this._trRow1Code = null;
			this._trRow1CodeTdCell1 = null;
			this._lblCodeElementLabel = null;
			this._trRow1CodeTdCell2 = null;
			this._txtCodeElement = null;
			this._trRow1CodeTdCell3 = null;
			this._trRow2State = null;
			this._trRow2StateTdCellStateLabel = null;
			this._lblStateElementLabel = null;
			this._trRow2StateTdCellStateCheck = null;
			this._chkStateElementCheckBox = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation = null;
			this._fdsElementInformationGen = null;
			this._fdsElementInformationGenTblHeaderTable = null;
			this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow = null;
			this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = null;
			this._divMultiLanguageElementsContainer = null;
			this._spnMultiLanguageChangeSpan = null;
			this._selMultiLanguageSelect = null;
			this._trRowDescription = null;
			this._trRowDescriptionTdCell1 = null;
			this._lblDescriptionLabel = null;
			this._trRowDescriptionTdCell2 = null;
			this._txaDescription = null;
			this._trRowDescriptionTdCell3 = null;
			this._trRowHtmlCode = null;
			this._trRowHtmlCodeTdCell1 = null;
			this._lblHtmlCodeLabel = null;
			this._trRowHtmlCodeTdCell2 = null;
			this._txaHtmlCode = null;
			this._trRowHtmlCodeTdCell3 = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons = null;
			this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons = null;
			this._btnSaveGen = null;
			this._btnCancelCultureGen = null;
		}
		#endregion


		#region ViewModel clean-up

		protected override void SetModelDefaultValues()
		{
			
		}

		/// <summary>
		/// Sets MultiLanguageSelected to the current language's name on every call, while
		/// MultiLanguages is filled only once: when it has no value, a new node gets one
		/// StringValueNode child per allowed language code, in the order CommonCultureHelper
		/// returns them. With three allowed codes the drop-down later shows three options.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
			if(!Model.MultiLanguages.HasValue) 
			{
				Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
				foreach(String item in CommonCultureHelper.AllowedLanguageCodes)  
				{
					Model.MultiLanguages.Value.AddChildNode(new StringValueNode(item));
				}
			}
		}

		#endregion


		#region action methods

		#region Save

		
		/// <summary>
		/// Reaches SaveInternal only when the model is valid after field validation, credits
		/// suffice and the before hook agrees; every other path either redisplays the form or
		/// returns an empty result for Ajax requests.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// With model storage off and no model, a fresh model is created before
			// UpdateValueNodes writes into it; with storage on, a null model is left as it is.
			if (!ModelStorageEnabled && Model == null)
			{ 
				InitializeModel(); 
			}
			// Posted values are written into the model's value nodes before validation or the
			// culture update read them.
			UpdateValueNodes(frmData);
			// The desired culture is set from the posted language choice before validation and
			// before any InitializeElements call rebuilds the text areas, which read their values
			// for that culture.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainUpdateReferenceDataVersionNorm();
			if (Model.IsValid)
			{
				// The three item fields join the validation context, then
				// AddValidationNodesForSave runs while the context is still open.
				using(var thisElement = new NodeValidationContext())
				{
					thisElement.AddNode(Model.CultureRefDataItemBeingEdited.Value.Code);
					thisElement.AddNode(Model.CultureRefDataItemBeingEdited.Value.Description);
					thisElement.AddNode(Model.CultureRefDataItemBeingEdited.Value.HtmlCode);
			
					AddValidationNodesForSave();
			
					// result is true when Model.Validate() fails. The node loop and the IsValid
					// assignment run only when the model as a whole passes; after a model-level
					// failure IsValid is not assigned in this block.
					bool result = !Model.Validate();
			
					if (!result)
					{
						foreach (var node in thisElement.Nodes)
						{
							// Each node in the context is validated; a failing node sets result to
							// true and contributes its messages, but a failing node with null
							// ValidationMessages does not change result. Example: Code passes and
							// Description fails with one message, so result becomes true, the
							// message is added, IsValid becomes false and Save falls through to
							// the invalid branch.
							var localResult = node.Validate();
							if(!localResult && node.ValidationMessages != null)
							{
								result = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}

						Model.IsValid = !result;
			
					}
				}
			}	

			if (Model.IsValid)
			{
				// Credit gate keyed "EditCultureRefDataSupport.Save"; without credits an
				// insufficient-credits message is added and the form is redisplayed, or an empty
				// result is returned for Ajax requests.
				if (HasCreditsToPerformAction("EditCultureRefDataSupport.Save"))
				{
					// The before hook can refuse the action. When it allows it, SaveInternal runs,
					// the after hook runs whatever the outcome, and the view credit is recorded
					// only if IsActionSuccesful reports success; SaveInternal's result is returned
					// either way.
					if (this.ExecuteBeforeActionMetaAction("Save"))
					{
						var actionResult = SaveInternal(frmData);
						this.ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCultureRefDataSupport.Save", CONTROLLER_NAME, "Community");
						}
						return actionResult;
					}

					// Refusal path: a failure message naming "Save" is added; a normal request
					// rebuilds the elements and redisplays the view, an Ajax request gets an empty
					// result.
					AddExecuteBeforeActionFailedMessage("Save");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(this.ViewName, Model);
					}
					return new EmptyResult();
				}

				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(this.ViewName, Model);
				}

				return new EmptyResult();
			}
			// Invalid model: Ajax callers get an empty result, others the rebuilt form with the
			// model, including any validation messages added above.
			if (Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}

			InitializeElements();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// The default Save body only rebuilds the elements and redisplays the view; nothing is
		/// stored by this method.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Empty hook, called after the three item fields join the validation context and before
		/// Model.Validate() runs.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{ }

		

		#endregion
		#region Cancel

		
		/// <summary>
		/// Cancel repeats Save's preparation steps but skips validation entirely, so it proceeds
		/// with invalid or incomplete input; it still passes the credit check and meta-action hooks
		/// under the "Cancel" keys.
		/// </summary>
		public ActionResult Cancel(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{ 
				InitializeModel(); 
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainUpdateReferenceDataVersionNorm();
			if (HasCreditsToPerformAction("EditCultureRefDataSupport.Cancel"))
			{
				if (this.ExecuteBeforeActionMetaAction("Cancel"))
				{
					var actionResult = CancelInternal(frmData);
					this.ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCultureRefDataSupport.Cancel", CONTROLLER_NAME, "Community");
					}
					return actionResult;
				}

				AddExecuteBeforeActionFailedMessage("Cancel");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(this.ViewName, Model);
				}
				return new EmptyResult();
			}

			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				return View(this.ViewName, Model);
			}

			return new EmptyResult();
		}
		
		/// <summary>
		/// The default cancel body only rebuilds the elements and redisplays the view.
		/// </summary>
		protected virtual ActionResult CancelInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(this.ViewName, Model);
		}

		

		#endregion
		#region MultiLanguageChange

		
		/// <summary>
		/// Target of the drop-down's change trigger. Same preparation and gates as Cancel, with no
		/// validation, under the "MultiLanguageChange" keys.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{ 
				InitializeModel(); 
			}
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			MainUpdateReferenceDataVersionNorm();
			if (HasCreditsToPerformAction("EditCultureRefDataSupport.MultiLanguageChange"))
			{
				if (this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{
					var actionResult = MultiLanguageChangeInternal(frmData);
					this.ExecuteAfterActionMetaAction("MultiLanguageChange");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCultureRefDataSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
					}
					return actionResult;
				}

				AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(this.ViewName, Model);
				}
				return new EmptyResult();
			}

			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				return View(this.ViewName, Model);
			}

			return new EmptyResult();
		}
		
		/// <summary>
		/// Sets the desired culture again, then builds only the two text areas, which read their
		/// values for that culture as they are built, and renders them into the writer from
		/// CreateHtmlTextWriter before returning an empty result. Both initializers build only when
		/// their fields are null, so on a controller whose tree already exists they render the
		/// existing elements unchanged.
		/// </summary>
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			InitializeDescriptionElement();
			InitializeHtmlCodeElement();
			// Description is rendered before HTML code, so the output holds the two text areas in
			// that order; the using block disposes the writer once both are written.
			using(var writer = CreateHtmlTextWriter())
			{
				_txaDescription.Render(writer);
				_txaHtmlCode.Render(writer);	
			}
			return new EmptyResult();
		}
	
		

		#endregion
		#region Edit

		/// <summary>
		/// GET entry point for editing: stores both arguments, and only when model storage is on
		/// and a model exists sets the Edit perspective, runs the bound-arguments hook and updates
		/// the context URL. With storage off the perspective is not set here.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Edit(ReferenceDataTypeDataContract? refenceDataType,string code)
		{
			_editRefenceDataType = refenceDataType;
			_editCode = code;
			if(ModelStorageEnabled && Model != null)
			{
				Model.CurrentPerspective_EditCultureRefData = AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Edit;
				ProcessEditBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			// This check comes after the perspective block, so a request without a model returns
			// CloseModal's result whether storage is on or off.
			if (Model==null)
			{
				return CloseModal();
			}
			if (HasCreditsToPerformAction("EditCultureRefDataSupport.Edit"))
			{
				if (this.ExecuteBeforeActionMetaAction("Edit"))
				{
					// Same credit and meta-action gate as the post actions, keyed
					// "EditCultureRefDataSupport.Edit".
					var actionResult = EditInternal();
					this.ExecuteAfterActionMetaAction("Edit");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCultureRefDataSupport.Edit", CONTROLLER_NAME, "Community");
					}
					return actionResult;
				}
				AddExecuteBeforeActionFailedMessage("Edit");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					return View(this.ViewName, Model);
				}
				return new EmptyResult();
			}

			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				return View(this.ViewName, Model);
			}

			return new EmptyResult();
		}
		
		/// <summary>
		/// Unlike the failure branches, which call only InitializeElements, the normal path also
		/// calls InitializeViewActions before rendering.
		/// </summary>
		protected virtual ActionResult EditInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Empty hook run after the Edit perspective is set, with _editRefenceDataType and
		/// _editCode already stored.
		/// </summary>
		protected virtual void ProcessEditBoundArguments()
		{
		}

		#endregion
		#region Add

		/// <summary>
		/// Mirrors Edit with one argument and the Add perspective, which enables the code box and
		/// makes the title and save button read "Add Element" and "Add".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Add(ReferenceDataTypeDataContract? refenceDataType)
		{
			_addRefenceDataType = refenceDataType;
			if(ModelStorageEnabled && Model != null)
			{
				Model.CurrentPerspective_EditCultureRefData = AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCultureRefDataPerspectiveEnum.Add;
				ProcessAddBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (Model==null)
			{
				return CloseModal();
			}
			if (HasCreditsToPerformAction("EditCultureRefDataSupport.Add"))
			{
				if (this.ExecuteBeforeActionMetaAction("Add"))
				{
					var actionResult = AddInternal();
					this.ExecuteAfterActionMetaAction("Add");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCultureRefDataSupport.Add", CONTROLLER_NAME, "Community");
					}
					return actionResult;
				}
				AddExecuteBeforeActionFailedMessage("Add");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					return View(this.ViewName, Model);
				}
				return new EmptyResult();
			}

			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				return View(this.ViewName, Model);
			}

			return new EmptyResult();
		}
		
		protected virtual ActionResult AddInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Empty hook run after the Add perspective is set, with _addRefenceDataType already
		/// stored.
		/// </summary>
		protected virtual void ProcessAddBoundArguments()
		{
		}

		#endregion
		#region Close

		/// <summary>
		/// Close takes no arguments and sets no perspective; it only checks for a model, then
		/// applies the same credit and meta-action gate under the "Close" keys.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Close()
		{
			if (Model==null)
			{
				return CloseModal();
			}
			if (HasCreditsToPerformAction("EditCultureRefDataSupport.Close"))
			{
				if (this.ExecuteBeforeActionMetaAction("Close"))
				{
					var actionResult = CloseInternal();
					this.ExecuteAfterActionMetaAction("Close");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCultureRefDataSupport.Close", CONTROLLER_NAME, "Community");
					}
					return actionResult;
				}
				AddExecuteBeforeActionFailedMessage("Close");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					return View(this.ViewName, Model);
				}
				return new EmptyResult();
			}

			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				return View(this.ViewName, Model);
			}

			return new EmptyResult();
		}
		
		protected virtual ActionResult CloseInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}

		#endregion

		#endregion
		#region ViewModel update methods

		public virtual void FillModelWithMainFormData(FormCollection frmData)
		{
			
		}
		private void MainUpdateReferenceDataVersionNorm()
		{
			
		}
		private void MainExtensibleAttributesUpdate()
		{
            
		}
			
		#endregion
		/// <summary>
		/// Reports this controller as a support controller to the base class.
		/// </summary>
		public override bool IsSupportController => true;
	}
}
