/*
 * Builds and serves a read-only quick preview of one holiday: its name, date, an optional
 * description, an optional country name, and previous/next paging images. Index and ChangePage are
 * GET actions that check credits and a before-action hook, then render the view. Index also
 * rebuilds the model when model storage is enabled, and its data comes from InitModelInternal,
 * which calls the tendering service and copies the response into the model through FillModel. The
 * view is a tree of elements built by a chain of Initialize methods: each creates its node once,
 * links it to its parent, then builds and attaches its children in display order. All element
 * fields are state shared along that chain, and CleanElements clears them so the next build reads
 * the current model.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Client.Services.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using System.Web.Mvc.Html;
using System.Linq;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Services.Client.SOA;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class HolidayQuickPreviewControllerGenerated : CommunityControllerBase<HolidayQuickPreviewModel>
	{
		/// <summary>
		/// These constants feed the AreaName, ControllerName and ViewName overrides. The two paging
		/// image triggers repeat "Tendering" and "HolidayQuickPreview" as literals, so renaming
		/// here alone leaves the buttons calling the old route.
		/// </summary>
		private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "HolidayQuickPreview";
        private const string VIEW_NAME = "HolidayQuickPreview";
		
		 /// <summary>
		 /// Index turns this into the model's perspective, casting it to int and using 0 when it is
		 /// null. CreateModel passes it on as a nullable value.
		 /// </summary>
		 private HolidayQuickPreviewPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Each element field is filled once by its Initialize method, which checks for null first.
		/// A field that is already set is reused, not rebuilt, until CleanElements clears it. The
		/// long names spell the path from the form down to the element; for example, the
		/// TypeDateRow cells sit inside tblHolidayInformation, which sits in the first row of the
		/// main table.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMain;
		protected MVCViewTableRow _frmMainFormTblMainTrHolidayInformationRow;
		protected MVCViewTableCell _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCell;
		protected MVCViewTable _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation;
		protected MVCViewTableRow _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow;
		protected MVCViewTableCell _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdHolidayNameCell;
		/// <summary>
		/// Leaf elements: the name, date and description-text spans and the country textbox read
		/// CurrentHoliday, while _spnHolidayQuickPreviewDescription and _spnCountryRowGen carry
		/// fixed label text.
		/// </summary>
		protected MVCViewSpan _spnHolidayName;
		protected MVCViewTableCell _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdDueDateCell;
		protected MVCViewSpan _spnDateOfHoliday;
		protected MVCViewTableRow _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRow;
		protected MVCViewTableCell _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell;
		protected MVCViewSpan _spnHolidayQuickPreviewDescription;
		protected MVCViewSpan _spnTextDescriptionHoliday;
		protected MVCViewTableRow _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRow;
		protected MVCViewTableCell _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell;
		protected MVCViewSpan _spnCountryRowGen;
		protected MVCViewTextBox _txtCountryNameHoliday;
		protected MVCViewTableRow _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRow;
		protected MVCViewTableCell _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRowTdSeparatorCell;
		protected MVCViewTableRow _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow;
		protected MVCViewTableCell _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdDummyCell;
		protected MVCViewTableCell _frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell;
		/// <summary>
		/// Both images call ChangePage, one with direction "Next" and one with "Previous". The
		/// label between them gets no text in this class.
		/// </summary>
		protected MVCViewImage _imgNextPageButton;
		protected MVCViewLabel _lblCurrentPageLabel;
		protected MVCViewImage _imgPreviousPageButton;
		
		#region Variables
		
		/// <summary>
		/// Holds the id argument of the last Index call and is exposed through IndexId.
		/// _indexprevCtxUrl goes into the service request in FillInitModelRequestMessage when the
		/// model's init action is Index.
		/// </summary>
		private String _indexId;
		private String _indexprevCtxUrl;
        /// <summary>
        /// Holds the direction argument of the last ChangePage call, which from the two image
        /// triggers is "Next" or "Previous". It is exposed through ChangePageDirection.
        /// </summary>
        private String _changePageDirection;
		private List<string> availableScreenCodes;

	#endregion	

		#region Properties
		 public override string ReleaseName 
		{ 
			get
			{
				return "Community";
			}
		}

		public override string AreaName 
		{ 
			get
			{
				return AREA_NAME;
			}
		}

		public override string ControllerName 
		{ 
			get
			{
				return CONTROLLER_NAME;
			}
		}

		public override string ViewName 
		{ 
			get
			{
				return VIEW_NAME;
			}
		}

		/// <summary>
		/// ScreenCode prefixes the credit keys logged by the actions and is passed to the screen
		/// label lookup in InitModelInternal. For example, a successful Index logs
		/// "Community.Tendering.HolidayQuickPreview.HolidayQuickPreview.Index".
		/// </summary>
		public override string ScreenCode 
		{ 
			get
			{
				return "Community.Tendering.HolidayQuickPreview";
			}
		}

		protected override string MasterPageName
		{ 
			get
			{
				return "QuickPreview";
			}
		}

		/// <summary>
		/// IndexId and ChangePageDirection only read and write the fields the two actions set.
		/// Setting one from outside is overwritten by the next matching action call.
		/// </summary>
		public  String IndexId 
		{
			get {return _indexId;}
			set {_indexId = value;}
		}

		public  String ChangePageDirection 
		{
			get {return _changePageDirection;}
			set {_changePageDirection = value;}
		}


		#endregion		

		#region Access methods

		/// <summary>
		/// The list is created on first call and the same instance is returned on every call after
		/// that, so anything a caller adds stays visible to later callers. Nothing in this class
		/// adds codes, so it is returned empty unless someone else fills it.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Answers true on every call to the base controller's DisableAccessValidation hook. The
		/// credit check in each action runs whatever this returns.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}

		#endregion

		#region Public element initialization methods	
 		/// <summary>
 		/// Root of the build chain. It creates the form, builds the main table under it, attaches
 		/// the table, and publishes the form in ViewData under "frmMainForm" for the view to
 		/// render. The child initializer must run before the Add, because the Add reads the field
 		/// that initializer fills; with the order swapped, null would be added.
 		/// </summary>
 		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm"
				};
				this._frmMainForm.ChildElements = new MVCViewElementCollection();
				this.InitializeMainFormMainElement();
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblMain);
				this.ViewData["frmMainForm"] = this._frmMainForm;
				}
		}

		/// <summary>
		/// The table's ParentElement reads _frmMainForm when the table is created, so this must run
		/// after the form exists, as InitializeMainFormElement ensures. Called on its own first, it
		/// would record a null parent.
		/// </summary>
		public virtual void InitializeMainFormMainElement()
		{
			if (this._frmMainFormTblMain == null)
			{
				this._frmMainFormTblMain = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMain",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm
				};
				this._frmMainFormTblMain.ChildElements = new MVCViewElementCollection();
				this.InitializeMainFormMainHolidayInformationRowElement();
				this._frmMainFormTblMain.ChildElements.Add(this._frmMainFormTblMainTrHolidayInformationRow);
				}
		}

		/// <summary>
		/// Rows hold their children in a Cells collection, while forms, tables and cells use
		/// ChildElements. The collection must be assigned before the child cell is added.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRow == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow",
					ParentElement = this._frmMainFormTblMain
				};
				this._frmMainFormTblMainTrHolidayInformationRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellElement();				
				this._frmMainFormTblMainTrHolidayInformationRow.Cells.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCell);
				}
		}

		/// <summary>
		/// This outer cell only wraps the inner holiday table. The cell's own ChildElements is
		/// created first, then the table is built with this cell as its parent.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCell == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRow
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCell.ChildElements = new MVCViewElementCollection();
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCell.ChildElements.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation);
				}
		}

		/// <summary>
		/// Builds the inner table that holds all visible content. The five rows are added in this
		/// order: name/date, description, country, separator, paging. The order of these calls is
		/// the rendered row order, and each row initializer needs this table to exist, because it
		/// reads this field as its parent.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCell
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation.ChildElements = new MVCViewElementCollection();
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationTypeDateRowElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation.ChildElements.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow);
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationDescriptionRowElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation.ChildElements.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRow);
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationCountryRowElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation.ChildElements.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRow);
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationSeparatorRowElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation.ChildElements.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRow);
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationPagingRowElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation.ChildElements.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow);
				}
		}

		/// <summary>
		/// The first row has two cells side by side, name then date. This two-cell width is why the
		/// description and country cells below span two columns.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationTypeDateRowElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trTypeDateRow",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationTypeDateRowHolidayNameCellElement();				
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow.Cells.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdHolidayNameCell);
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationTypeDateRowDueDateCellElement();				
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow.Cells.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdDueDateCell);
				}
		}

		/// <summary>
		/// Name cell with its CSS class. The span inside is built by InitializeHolidayNameElement,
		/// which reads this cell's field as its parent, so the cell must be assigned first.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationTypeDateRowHolidayNameCellElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdHolidayNameCell == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdHolidayNameCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trTypeDateRow_tdHolidayNameCell",
					CssClass = "HolidayQuickPreviewName",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdHolidayNameCell.ChildElements = new MVCViewElementCollection();
				this.InitializeHolidayNameElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdHolidayNameCell.ChildElements.Add(this._spnHolidayName);
				}
		}

		/// <summary>
		/// Text is computed once, while the tree is built, from the model as it is then. ValueNode
		/// is a lambda that reads CurrentHoliday.Value.Name only when invoked later. A model change
		/// after the build therefore reaches ValueNode but not Text, unless CleanElements and
		/// InitializeElements run again.
		/// </summary>
		public virtual void InitializeHolidayNameElement()
		{
			if (this._spnHolidayName == null)
			{
			    this._spnHolidayName = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnHolidayName",
					ValueNode = () => {
						return this.Model.CurrentHoliday.Value.Name;
					},
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdHolidayNameCell
				};
				// Both wrappers must have a value. If either the holiday or its name is empty,
				// Text becomes null and the span shows nothing.
				this._spnHolidayName.Text = this.Model.CurrentHoliday.HasValue && this.Model.CurrentHoliday.Value.Name.HasValue ? this.Model.CurrentHoliday.Value.Name : null;
				// For a format wrapper, each of its values becomes one entry with an empty
				// placeholder, and a missing value becomes an empty string. For example, values
				// "A" and none serialize to two entries with values "A" and "". The list is stored
				// in the data-sentencevalues attribute. If Text is not a format wrapper, no
				// attribute is written.
				if (this._spnHolidayName.Text is StringFormatValueWrapper) {
					List<object> __sentenceValues = new List<object>();
					var f = this._spnHolidayName.Text as StringFormatValueWrapper;
					foreach (var fi in f.Values) {
						__sentenceValues.Add(new { Placeholder = string.Empty, Value = fi.HasValue ? fi.Value : string.Empty });
					}
					this._spnHolidayName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
				// Links the model field back to this span with a node identifier named after the
				// span id. This happens only when the holiday has a value, the field exists and
				// IsEnabled is true; otherwise the field keeps the NodeId it already had.
				if (this.Model.CurrentHoliday.HasValue && this.Model.CurrentHoliday.Value.Name != null && this.Model.CurrentHoliday.Value.Name.IsEnabled) {
					MVCViewElementNodeIdentifier vseNodeIdentifier_Name = new MVCViewElementNodeIdentifier(this.Model.CurrentHoliday.Value.Name);
					vseNodeIdentifier_Name.Name = "spnHolidayName";
					this.Model.CurrentHoliday.Value.Name.NodeId = vseNodeIdentifier_Name;
				}			
}
		}

		/// <summary>
		/// Date cell, second in the first row, styled by its own CSS class. It is built after the
		/// name cell, so it renders to the right.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationTypeDateRowDueDateCellElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdDueDateCell == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdDueDateCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trTypeDateRow_tdDueDateCell",
					CssClass = "HolidayQuickPreviewDate",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdDueDateCell.ChildElements = new MVCViewElementCollection();
				this.InitializeDateOfHolidayElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdDueDateCell.ChildElements.Add(this._spnDateOfHoliday);
				}
		}

		/// <summary>
		/// Follows the same build-time Text and lazy ValueNode split as the name span, with the
		/// holiday date as its source.
		/// </summary>
		public virtual void InitializeDateOfHolidayElement()
		{
			if (this._spnDateOfHoliday == null)
			{
			    this._spnDateOfHoliday = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnDateOfHoliday",
					ValueNode = () => {
						return this.Model.CurrentHoliday.Value.Date;
					},
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdDueDateCell
				};
				// The displayed string comes from
				// DateHelper.ConvertToTimeZoneToStringValueWrapper, so it is converted and
				// formatted, not the raw date. The ValueNode lambda still returns the unconverted
				// Date wrapper. When the holiday or the date has no value, Text is null.
				this._spnDateOfHoliday.Text = this.Model.CurrentHoliday.HasValue && this.Model.CurrentHoliday.Value.Date.HasValue ? Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToStringValueWrapper(this.Model.CurrentHoliday.Value.Date.Value) : null;
				if (this._spnDateOfHoliday.Text is StringFormatValueWrapper) {
					List<object> __sentenceValues = new List<object>();
					var f = this._spnDateOfHoliday.Text as StringFormatValueWrapper;
					foreach (var fi in f.Values) {
						__sentenceValues.Add(new { Placeholder = string.Empty, Value = fi.HasValue ? fi.Value : string.Empty });
					}
					this._spnDateOfHoliday.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
				// Same node-identifier link as for the name, named "spnDateOfHoliday" and applied
				// only when the date field exists and is enabled.
				if (this.Model.CurrentHoliday.HasValue && this.Model.CurrentHoliday.Value.Date != null && this.Model.CurrentHoliday.Value.Date.IsEnabled) {
					MVCViewElementNodeIdentifier vseNodeIdentifier_Date = new MVCViewElementNodeIdentifier(this.Model.CurrentHoliday.Value.Date);
					vseNodeIdentifier_Date.Name = "spnDateOfHoliday";
					this.Model.CurrentHoliday.Value.Date.NodeId = vseNodeIdentifier_Date;
				}			
}
		}

		/// <summary>
		/// IsVisible is a delegate wrapper that is evaluated each time it is read. Visibility
		/// therefore follows the description's current HasValue, not its state at build time. An
		/// empty description hides the whole row, label span included.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationDescriptionRowElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRow == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trDescriptionRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => {return this.Model.CurrentHoliday.Value.Description.HasValue;}),
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationDescriptionRowDescriptionCellElement();				
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRow.Cells.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell);
				}
		}

		/// <summary>
		/// The cell spans two columns so it covers both cells of the name/date row. Children are
		/// added label first, then text, which is their rendered order.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationDescriptionRowDescriptionCellElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trDescriptionRow_tdDescriptionCell",
					CssClass = "HolidayQuickPreviewDescription",
					ColumnSpan = new IntValueWrapper(2),
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRow
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell.ChildElements = new MVCViewElementCollection();
				this.InitializeHolidayQuickPreviewDescriptionElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell.ChildElements.Add(this._spnHolidayQuickPreviewDescription);
				this.InitializeTextDescriptionHolidayElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell.ChildElements.Add(this._spnTextDescriptionHoliday);
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell.ColumnSpan = new IntValueWrapper(2);
				}
		}

		/// <summary>
		/// Fixed label span. A single StringValueWrapper instance serves as its text, title and
		/// help text, and the constructor argument is the span's sentence key under this screen's
		/// code. The format-wrapper branch below writes the sentence-values attribute only if that
		/// Text is a format wrapper.
		/// </summary>
		public virtual void InitializeHolidayQuickPreviewDescriptionElement()
		{
			if (this._spnHolidayQuickPreviewDescription == null)
			{
				StringValueWrapper lblHolidayQuickPreviewDescriptionStaticText = new StringValueWrapper("Descritpion: ");
				this._spnHolidayQuickPreviewDescription = new MVCViewSpan("Community.Tendering.HolidayQuickPreview.spnHolidayQuickPreviewDescription")
				{
					Controller = this,
					Id = "spnHolidayQuickPreviewDescription",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell,
					HelpText = lblHolidayQuickPreviewDescriptionStaticText,
					Title = lblHolidayQuickPreviewDescriptionStaticText,
					Text = lblHolidayQuickPreviewDescriptionStaticText
				};
					if (this._spnHolidayQuickPreviewDescription.Text is StringFormatValueWrapper) {
					List<object> __sentenceValues = new List<object>();
					var f = this._spnHolidayQuickPreviewDescription.Text as StringFormatValueWrapper;
					foreach (var fi in f.Values) {
						__sentenceValues.Add(new { Placeholder = string.Empty, Value = fi.HasValue ? fi.Value : string.Empty });
					}
					this._spnHolidayQuickPreviewDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
}
		}

		/// <summary>
		/// Description text span, built like the name span: Text is set once from the model when
		/// both the holiday and the description have values, and ValueNode reads the description
		/// later.
		/// </summary>
		public virtual void InitializeTextDescriptionHolidayElement()
		{
			if (this._spnTextDescriptionHoliday == null)
			{
			    this._spnTextDescriptionHoliday = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnTextDescriptionHoliday",
					ValueNode = () => {
						return this.Model.CurrentHoliday.Value.Description;
					},
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell
				};
				this._spnTextDescriptionHoliday.Text = this.Model.CurrentHoliday.HasValue && this.Model.CurrentHoliday.Value.Description.HasValue ? this.Model.CurrentHoliday.Value.Description : null;
				if (this._spnTextDescriptionHoliday.Text is StringFormatValueWrapper) {
					List<object> __sentenceValues = new List<object>();
					var f = this._spnTextDescriptionHoliday.Text as StringFormatValueWrapper;
					foreach (var fi in f.Values) {
						__sentenceValues.Add(new { Placeholder = string.Empty, Value = fi.HasValue ? fi.Value : string.Empty });
					}
					this._spnTextDescriptionHoliday.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
				// The node identifier is attached only for an existing, enabled description field.
				// It is named "spnTextDescriptionHoliday" to match the span id.
				if (this.Model.CurrentHoliday.HasValue && this.Model.CurrentHoliday.Value.Description != null && this.Model.CurrentHoliday.Value.Description.IsEnabled) {
					MVCViewElementNodeIdentifier vseNodeIdentifier_Description = new MVCViewElementNodeIdentifier(this.Model.CurrentHoliday.Value.Description);
					vseNodeIdentifier_Description.Name = "spnTextDescriptionHoliday";
					this.Model.CurrentHoliday.Value.Description.NodeId = vseNodeIdentifier_Description;
				}			
}
		}

		/// <summary>
		/// The row is shown only while CountryCode has a value, checked each time IsVisible is
		/// read. With no country code, both the "Country: " label and the textbox are hidden.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationCountryRowElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRow == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trCountryRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => {return this.Model.CurrentHoliday.Value.CountryCode.HasValue;}),
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationCountryRowCountryRowLabelCellElement();				
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRow.Cells.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell);
				}
		}

		/// <summary>
		/// Country cell, two columns wide like the description cell. It holds the label span first
		/// and the read-only textbox second.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationCountryRowCountryRowLabelCellElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trCountryRow_tdCountryRowLabelCell",
					CssClass = "HolidayQuickPreviewCountry",
					ColumnSpan = new IntValueWrapper(2),
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRow
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell.ChildElements = new MVCViewElementCollection();
				this.InitializeCountryRowGenElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell.ChildElements.Add(this._spnCountryRowGen);
				this.InitializeCountryNameHolidayElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell.ChildElements.Add(this._txtCountryNameHoliday);
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell.ColumnSpan = new IntValueWrapper(2);
				}
		}

		/// <summary>
		/// Fixed "Country: " label, set up like the description label. Its text, title and help
		/// text share one wrapper instance.
		/// </summary>
		public virtual void InitializeCountryRowGenElement()
		{
			if (this._spnCountryRowGen == null)
			{
				StringValueWrapper lblCountryRowGenStaticText = new StringValueWrapper("Country: ");
				this._spnCountryRowGen = new MVCViewSpan("Community.Tendering.HolidayQuickPreview.spnCountryRowGen")
				{
					Controller = this,
					Id = "spnCountryRowGen",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell,
					HelpText = lblCountryRowGenStaticText,
					Title = lblCountryRowGenStaticText,
					Text = lblCountryRowGenStaticText
				};
					if (this._spnCountryRowGen.Text is StringFormatValueWrapper) {
					List<object> __sentenceValues = new List<object>();
					var f = this._spnCountryRowGen.Text as StringFormatValueWrapper;
					foreach (var fi in f.Values) {
						__sentenceValues.Add(new { Placeholder = string.Empty, Value = fi.HasValue ? fi.Value : string.Empty });
					}
					this._spnCountryRowGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
}
		}

		/// <summary>
		/// Read-only country box. Its shown Value is the description of the country found in
		/// LocationRefDataCache by CountryCode, or an empty string when there is no code. ValueNode
		/// still returns the code wrapper, so the element is bound to the code while it displays
		/// the looked-up name. IsEnabled false makes the box display-only, and the help text and
		/// title are an empty wrapper.
		/// </summary>
		public virtual void InitializeCountryNameHolidayElement()
		{
			if (this._txtCountryNameHoliday == null)
			{
				var lblHelpText = new StringValueWrapper("");
			   this._txtCountryNameHoliday = new MVCViewTextBox("Community.Tendering.HolidayQuickPreview.txtCountryNameHoliday")
				{
					Controller = this,
					Id = "txtCountryNameHoliday",
					Name = "txtCountryNameHoliday",
					ValueNode = () => {
						return this.Model.CurrentHoliday.Value.CountryCode;
					},
					IsEnabled = false,
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell,
					HelpText = lblHelpText,
					Title = lblHelpText,
					Value = new StringValueWrapper(this.Model.CurrentHoliday.Value.CountryCode.HasValue ? LocationRefDataCache.Instance.Get(this.Model.CurrentHoliday.Value.CountryCode.Value).Description.Value : string.Empty),
					MaxLength = 100
				};
				// Unlike the span initializers, this attaches the node identifier on every build,
				// with no HasValue or IsEnabled condition. It also labels the node "Country" and
				// attaches an MVCViewLabel with Id "CountryLabel" that shares that label wrapper
				// as its text.
				MVCViewElementNodeIdentifier vseNodeIdentifier_CountryCode = new MVCViewElementNodeIdentifier(this.Model.CurrentHoliday.Value.CountryCode);
				vseNodeIdentifier_CountryCode.Name = "txtCountryNameHoliday";
				this.Model.CurrentHoliday.Value.CountryCode.NodeId = vseNodeIdentifier_CountryCode;
				vseNodeIdentifier_CountryCode.Label = new StringValueWrapper("Country");
				MVCViewLabel lblCountryCode = new MVCViewLabel("Community.Tendering.HolidayQuickPreview.txtCountryNameHoliday") { Id = "CountryLabel", Controller = this, Text = vseNodeIdentifier_CountryCode.Label };
				this._txtCountryNameHoliday.AssociatedLabel = lblCountryCode;			}
		}

		/// <summary>
		/// Separator row with a single cell. The cell gets no ChildElements collection, so it
		/// renders with no content.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationSeparatorRowElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRow == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trSeparatorRow",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationSeparatorRowSeparatorCellElement();				
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRow.Cells.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRowTdSeparatorCell);
				}
		}

		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationSeparatorRowSeparatorCellElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRowTdSeparatorCell == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRowTdSeparatorCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trSeparatorRow_tdSeparatorCell",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRow
				};
				}
		}

		/// <summary>
		/// Paging row: a dummy cell at 99% width, then the paging cell. The dummy takes almost all
		/// the row width, which leaves the paging cell at the far end.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationPagingRowElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trPagingRow",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationPagingRowDummyCellElement();				
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow.Cells.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdDummyCell);
				this.InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationPagingRowPagingCellElement();				
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow.Cells.Add(this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell);
				}
		}

		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationPagingRowDummyCellElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdDummyCell == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdDummyCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trPagingRow_tdDummyCell",
					Width = new Unit("99%"),
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow
				};
			}
		}

		/// <summary>
		/// Children are added next image, page label, previous image, and that order is their
		/// rendered order. Each child initializer reads this cell's field as its parent, so the
		/// cell is assigned first.
		/// </summary>
		public virtual void InitializeMainFormMainHolidayInformationRowHolidayInformationCellHolidayInformationPagingRowPagingCellElement()
		{
			if (this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell == null)
			{
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMain_trHolidayInformationRow_tdHolidayInformationCell_tblHolidayInformation_trPagingRow_tdPagingCell",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow
				};
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell.ChildElements = new MVCViewElementCollection();
				this.InitializeNextPageButtonElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell.ChildElements.Add(this._imgNextPageButton);
				this.InitializeCurrentPageLabelElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell.ChildElements.Add(this._lblCurrentPageLabel);
				this.InitializePreviousPageButtonElement();
				this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell.ChildElements.Add(this._imgPreviousPageButton);
				}
		}

		/// <summary>
		/// Clicking the image calls ChangePage with a non-Ajax GET, blocks the form while it runs,
		/// and passes direction "Next". The image source is resolved through GenerateContentUrl.
		/// GetServiceActionConfiguration is called after the element exists, with the
		/// "HolidayQuickPreview.ChangePage" key, so it can apply that action's settings to this
		/// image.
		/// </summary>
		public virtual void InitializeNextPageButtonElement()
		{
			if (this._imgNextPageButton == null)
			{
				this._imgNextPageButton = new MVCViewImage()
				{
					Controller = this,
					Id="imgNextPageButton",
					OnClick = {
						new MVCViewElementCallActionTrigger()
						{
							AreaName = "Tendering",
							ControllerName = "HolidayQuickPreview",
							ActionName = "ChangePage",
							UseAjax = false,
							BlockForm = true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
							new MVCViewArgument() {
									 Name = "direction",
									 Value = new StringValueWrapper("Next")
								}							})
							
						}
						},
					Source = new StringValueWrapper(GenerateContentUrl("Images\\right.png")),
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell
				};
			this.GetServiceActionConfiguration(
				new List<string>(){"HolidayQuickPreview.ChangePage"},
				this._imgNextPageButton);
			}
		}

		/// <summary>
		/// Only the id, CSS class and parent are set. With no Text assigned here, the
		/// format-wrapper branch runs only if the label's default Text is a format wrapper.
		/// </summary>
		public virtual void InitializeCurrentPageLabelElement()
		{
			if (this._lblCurrentPageLabel == null)
			{
				this._lblCurrentPageLabel = new MVCViewLabel()
				{
					Controller = this,
					Id = "lblCurrentPageLabel",
			        CssClass = "UserTaskQuickPreviewCurrentPage",
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell
				};
				if (this._lblCurrentPageLabel.Text is StringFormatValueWrapper) {
					List<object> __sentenceValues = new List<object>();
					var f = this._lblCurrentPageLabel.Text as StringFormatValueWrapper;
					foreach (var fi in f.Values) {
						__sentenceValues.Add(new { Placeholder = string.Empty, Value = fi.HasValue ? fi.Value : string.Empty });
					}
					this._lblCurrentPageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
}
		}

		/// <summary>
		/// Same as the next button, except the direction is "Previous" and the image is left.png.
		/// It shares the same service-action configuration key.
		/// </summary>
		public virtual void InitializePreviousPageButtonElement()
		{
			if (this._imgPreviousPageButton == null)
			{
				this._imgPreviousPageButton = new MVCViewImage()
				{
					Controller = this,
					Id="imgPreviousPageButton",
					OnClick = {
						new MVCViewElementCallActionTrigger()
						{
							AreaName = "Tendering",
							ControllerName = "HolidayQuickPreview",
							ActionName = "ChangePage",
							UseAjax = false,
							BlockForm = true,
							Method = HttpVerbs.Get,
							Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
							new MVCViewArgument() {
									 Name = "direction",
									 Value = new StringValueWrapper("Previous")
								}							})
							
						}
						},
					Source = new StringValueWrapper(GenerateContentUrl("Images\\left.png")),
					ParentElement = this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell
				};
			this.GetServiceActionConfiguration(
				new List<string>(){"HolidayQuickPreview.ChangePage"},
				this._imgPreviousPageButton);
			}
		}

		#endregion

		#region initialization methods

		/// <summary>
		/// Starts the whole build: base elements first, then the form chain, then the
		/// OnAfterInitializeElements hook, which sees the finished tree. Because every initializer
		/// skips fields that are already set, a second call without CleanElements reuses the first
		/// tree, including Text values computed from the model at that time.
		/// </summary>
		public override void InitializeElements()
		{

		   base.InitializeElements();
		   this.InitializeMainFormElement();


			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Each of the three perspective hooks reads CurrentPerspective and returns null for every
		/// key. Overrides can supply a placeholder value, help text or tooltip per key and
		/// perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
		    IValueWrapper<string> res = null;
		    var perspective = this.Model.CurrentPerspective;

		    return res;
		}
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
		    IValueWrapper<string> res = null;
		    var perspective = this.Model.CurrentPerspective;

		    return res;
		}
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
		    IValueWrapper<string> res = null;
		    var perspective = this.Model.CurrentPerspective;

		    return res;
		}	
	
		#endregion


		#region Others

		/// <summary>
		/// Sets every element field to null so the next InitializeElements builds a fresh tree from
		/// the current model. It does not remove the "frmMainForm" entry from ViewData; that entry
		/// is replaced only when the form is rebuilt.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._frmMainFormTblMain = null;
			this._frmMainFormTblMainTrHolidayInformationRow = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCell = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformation = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRow = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdHolidayNameCell = null;
			this._spnHolidayName = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrTypeDateRowTdDueDateCell = null;
			this._spnDateOfHoliday = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRow = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrDescriptionRowTdDescriptionCell = null;
			this._spnHolidayQuickPreviewDescription = null;
			this._spnTextDescriptionHoliday = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRow = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrCountryRowTdCountryRowLabelCell = null;
			this._spnCountryRowGen = null;
			this._txtCountryNameHoliday = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRow = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrSeparatorRowTdSeparatorCell = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRow = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdDummyCell = null;
			this._frmMainFormTblMainTrHolidayInformationRowTdHolidayInformationCellTblHolidayInformationTrPagingRowTdPagingCell = null;
			this._imgNextPageButton = null;
			this._lblCurrentPageLabel = null;
			this._imgPreviousPageButton = null;
		}

		/// <summary>
		/// No defaults are set here. Index calls this after ProcessIndexBoundArguments, so an
		/// override can fill in whatever the bound arguments left empty.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Gives CurrentHoliday an empty HolidayModel before any service data arrives. The element
		/// initializers and FillModel can then read an existing holiday object instead of an empty
		/// wrapper.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			this.Model.CurrentHoliday.Value = new HolidayModel();
			}

		#endregion


		#region Fill model with data methods

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		#endregion		


		#region Processing methods
		/// <summary>
		/// When a country code is set, copies that country's Version and Norm from
		/// LocationRefDataCache into the holiday. It looks the same code up in the cache twice,
		/// once for each value, and does nothing when there is no code.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			if (Model.CurrentHoliday.Value.CountryCode.HasValue)
			{
				Model.CurrentHoliday.Value.CountryVersion.Value = LocationRefDataCache.Instance.Get(Model.CurrentHoliday.Value.CountryCode.Value).Version.Value;
				Model.CurrentHoliday.Value.CountryNorm.Value = LocationRefDataCache.Instance.Get(Model.CurrentHoliday.Value.CountryCode.Value).Norm.Value;
			}
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		#endregion


		#region Default action implementation
		/// <summary>
		/// Builds a model with the Index init action and the current perspective, passed as a
		/// nullable value.
		/// </summary>
		protected override HolidayQuickPreviewModel CreateModel()
		{
			return new HolidayQuickPreviewModel(HolidayQuickPreviewInitActionEnum.Index,_currentPerspective);
		}
		/// <summary>
		/// Records both arguments first, so FillInitModelRequestMessage can forward prevCtxUrl
		/// later. With model storage enabled, a new model is built between the Before and After
		/// hooks, then given an empty holiday, bound arguments, defaults and a context URL, in that
		/// order. Next come the credit check, the before-action hook, IndexInternal and the
		/// after-action hook. A credit is logged only when IsActionSuccesful reports success.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(String id, String prevCtxUrl)
		{
			_indexId = id;
			_indexprevCtxUrl = prevCtxUrl;
			if (ModelStorageEnabled)
			{
			  BeforeModelInstanciation();
			  // When _currentPerspective is null, the cast yields
			  // (HolidayQuickPreviewPerspectiveEnum)0. Otherwise its int value is cast back to the
			  // enum.
			  Model = new HolidayQuickPreviewModel( HolidayQuickPreviewInitActionEnum.Index, (HolidayQuickPreviewPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : 0 ));
			  AfterModelInstanciation();

			  // InitializeModelAttributes runs before ProcessIndexBoundArguments and
			  // SetModelDefaultValues, so both of those see a non-null CurrentHoliday.
			  this.InitializeModelAttributes();
			  this.ProcessIndexBoundArguments();
			  this.SetModelDefaultValues();
			  this.UpdateCurrentContextUrl();
		
			}
			
		  	// Stays an EmptyResult on Ajax requests whose credit check or before-action hook
		  	// fails, so no view is sent back on those paths.
		  	ActionResult res = new EmptyResult();
			if (this.HasCreditsToPerformAction("HolidayQuickPreview.Index"))
			{
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					res = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful())
					{
					   // The credit key is ScreenCode plus ".HolidayQuickPreview.Index". This call
					   // is reached only when the before-action hook passed and the action
					   // reported success.
					   CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".HolidayQuickPreview.Index", "HolidayQuickPreview", "Community");
					}
				}
				else
				{
					// When the before-action hook refuses, a failure message is added. A normal
					// request still gets the view rendered from the current model, without calling
					// IndexInternal, so no service load happens on this path.
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!this.Request.IsAjaxRequest())
					{
					   this.InitializeElements();
					   res = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The credits-insufficient path mirrors the hook-failure path: a message is added,
				// and the page is rendered only for non-Ajax requests.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					 this.InitializeElements();
					 res = View(ViewName, Model);
				}
			}
			return res;
			
		}

		/// <summary>
		/// Loads the model first. If the load started a redirect, an empty result is returned so
		/// nothing is rendered over it. AvoidInitializingElements lets a subclass skip building the
		/// tree and view actions while still returning the view.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
		    this.InitModel();
		    if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
		    if (!this.AvoidInitializingElements)
            {
		        this.InitializeElements();
                this.InitializeViewActions();
            }
			return View(ViewName, Model);
		}
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		
		/// <summary>
		/// Builds a relative link to Index carrying the perspective. For example, the Generic
		/// perspective gives "Tendering/HolidayQuickPreview/Index?Perspective=Generic", because
		/// AppendFormat writes the enum by name.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Tendering/HolidayQuickPreview/Index");
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sb.ToString();
		}

		/// <summary>
		/// A link is produced only for a model created by the Index init action. A null model or
		/// any other init action yields null.
		/// </summary>
		protected override string GetHyperLink()
		{
		    string hyperlink = null ;
			if (this.Model != null && this.Model.InitAction == HolidayQuickPreviewInitActionEnum.Index)
			{
				hyperlink = GetIndexHyperLink();
			}
			return hyperlink;
		}

		/// <summary>
		/// With no model, the fixed id is returned. With a model, the same id is returned only for
		/// the Generic perspective, and null for any other.
		/// </summary>
		protected override string GetPageId()
		{
		    string pageId = null ;
		    if (this.Model != null)
		    {
		        if (this.Model.CurrentPerspective == HolidayQuickPreviewPerspectiveEnum.Generic){
		            pageId = "12003754";
		        }
		    }
		    else
		    {
				   pageId =  "12003754";
	        }
		    return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model. With a model, it returns the
		/// fixed package id only for the Generic perspective.
		/// </summary>
		protected override string GetPackageId()
		{
		    string packageID = null ;
		    if (this.Model != null  )
		    {
				if (this.Model.CurrentPerspective == HolidayQuickPreviewPerspectiveEnum.Generic){
					packageID = "tendering.12003754";
				}
	        }
		    return packageID;
		}

		#endregion
		
		#region ChangePage service action implementation

		/// <summary>
		/// Stores the direction, and with model storage enabled runs the bound-argument hook and
		/// updates the context URL. It does not rebuild the model, so it works on the Model the
		/// base controller supplies. The credit and before-action flow matches Index, with
		/// "ChangePage" as the action name.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChangePage(String direction)
		{			
          this._changePageDirection = direction;
			if (ModelStorageEnabled)
			{
				this.ProcessChangePageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			ActionResult res = new EmptyResult();

			if (this.HasCreditsToPerformAction("HolidayQuickPreview.ChangePage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangePage"))
				{
					// The after-action hook runs whether or not ChangePageInternal succeeded. Only
					// the credit log depends on IsActionSuccesful.
					res = this.ChangePageInternal();
					this.ExecuteAfterActionMetaAction("ChangePage");
				   if (this.IsActionSuccesful())
				   {
					   CreditManagementHelper.CreditViewAction(this,this.ScreenCode + ".HolidayQuickPreview.ChangePage", "HolidayQuickPreview", "Community");
				   }
			   }
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ChangePage");
					if (!this.Request.IsAjaxRequest()) 
					{
					   this.InitializeElements();
					   res = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					 this.InitializeElements();
					 res = View(ViewName, Model);
				}	
			}
			return res;
		}

		/// <summary>
		/// Builds the tree and view actions from the model as it stands and renders the view. This
		/// path makes no service call.
		/// </summary>
		protected virtual ActionResult ChangePageInternal()
		{
			this.InitializeElements();
		    this.InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook, run before the credit check when model storage is enabled. An override can
		/// read _changePageDirection here, because ChangePage stores it first.
		/// </summary>
		protected virtual void ProcessChangePageBoundArguments()
		{
		}
		#endregion
        

		#region InitModel

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it builds a request
		/// with the current user context, lets FillInitModelRequestMessage add the Index arguments,
		/// and calls the service inside a using block, so the client is disposed before the
		/// response is copied. The page name is set only after FillModel, from the screen label for
		/// ScreenCode.
		/// </summary>
		protected override void InitModelInternal()
		{
		    if (!this.AvoidCallingInitTransaction)
            {
			AlneDex.Services.Community.Contracts.Tendering.InitHolidayQuickPreviewModelResponseMessage response = null;
			using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
			{
				AlneDex.Services.Community.Contracts.Tendering.InitHolidayQuickPreviewModelRequestMessage request = new AlneDex.Services.Community.Contracts.Tendering.InitHolidayQuickPreviewModelRequestMessage(this.CurrentUserContext);
                FillInitModelRequestMessage(request);
				response = client.InitHolidayQuickPreviewModel(request);
			}
			
			FillModel(response);
			    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "HolidayQuickPreview"));
				
            }
		}

		/// <summary>
		/// Each response field is copied only when present, so an absent field leaves the model's
		/// earlier value. OriginalValue is set to the same new value, so a freshly loaded field
		/// starts with matching current and original values. OnAfterFillModel runs last and sees
		/// the filled model.
		/// </summary>
		protected virtual void FillModel(InitHolidayQuickPreviewModelResponseMessage resp)
		{
	        if (resp.CurrentHoliday != null)
		        {
			        // Transform receives the existing holiday as its target; on the Index path
			        // this is the empty HolidayModel from InitializeModelAttributes.
			        this.Model.CurrentHoliday.Value = TenderingModelsAdapter.Transform(this.Model.CurrentHoliday.Value, resp.CurrentHoliday);
					this.Model.CurrentHoliday.OriginalValue = this.Model.CurrentHoliday.Value;
				}

	        // The list is copied only when it has at least one item. An empty list from the
	        // service leaves the model's list as it was.
	        if (resp.CurrentHolidayList != null && resp.CurrentHolidayList.Count > 0)
		        {
					this.Model.CurrentHolidayList.Value = TenderingModelsAdapter.Transform(this.Model.CurrentHolidayList.Value, resp.CurrentHolidayList);
					this.Model.CurrentHolidayList.OriginalValue = this.Model.CurrentHolidayList.Value;

                }

	        if (resp.prevCtxUrl != null)
		        {
			        this.Model.prevCtxUrl.Value = resp.prevCtxUrl;
					this.Model.prevCtxUrl.OriginalValue = this.Model.prevCtxUrl.Value;
				}

	        // CurrentPage is tested with HasValue rather than a null check, so a page of 0 is
	        // still copied.
	        if (resp.CurrentPage.HasValue)
		        {
			        this.Model.CurrentPage.Value = resp.CurrentPage;
					this.Model.CurrentPage.OriginalValue = this.Model.CurrentPage.Value;
				}

	        if (resp.ViewMode != null)
		        {
			        this.Model.ViewMode.Value = resp.ViewMode;
					this.Model.ViewMode.OriginalValue = this.Model.ViewMode.Value;
				}
		this.OnAfterFillModel();
		}

		/// <summary>
		/// Only the Index init action adds prevCtxUrl and the init action name "Index". Any other
		/// init action sends a request carrying only the user context.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitHolidayQuickPreviewModelRequestMessage req)
		{
			if (this.Model.InitAction == HolidayQuickPreviewInitActionEnum.Index)
			{
			    req.prevCtxUrl = this._indexprevCtxUrl;
				req.ControllerInitActionName = HolidayQuickPreviewInitActionEnum.Index.ToString();
			}
		}		

		#endregion
		#region Constructor methods

		/// <summary>
		/// The class is abstract with a protected constructor, so only a derived controller can be
		/// created.
		/// </summary>
		protected HolidayQuickPreviewControllerGenerated() 
		{
		}

		#endregion

	}

}
