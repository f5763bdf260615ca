/*
 * Builds, on demand, the view elements for the publishing date row of the announcement table on
 * the contract notice view, plus two elements of the neighbouring platform-originated row. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls do
 * nothing and keep the first instance. The row initializer creates the row, then calls the three
 * cell initializers in order and adds each cell, and each cell builds its child control. Controls
 * read their values from Model.CurrentNotice and, when the bound model node is enabled, write a
 * node identifier back onto that node.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Core;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated Controller for the ViewModel ContractNoticeViewModel.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region View Elements 

		/// <summary>
		/// Label cell of the publishing date row, holding the caption label.
		/// </summary>
		protected MVCViewTableCell _fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell1;

		/// <summary>
		/// Caption label placed in the first cell.
		/// </summary>
		protected MVCViewLabel _lblNationalOfficialPublishingDate;

		/// <summary>
		/// Field cell holding the date box.
		/// </summary>
		protected MVCViewTableCell _fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell2;

		/// <summary>
		/// Date box bound to the notice's NationalOfficialPublishingDate, created with IsEnabled
		/// false.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbNationalOfficialPublishingDateGen;
		
		/// <summary>
		/// Third cell, styled Validation, created with no child elements.
		/// </summary>
		protected MVCViewTableCell _fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell3;
		

		#endregion
        
        #region Elements Initialization

		#region Partially Generated view element id?8pt2&b3mFj3IN

		/// <summary>
		/// Initializes the <see cref="MVCViewTextBox" /> _txtNationalOfficionalPlatformOrigGen related last content element.
		/// </summary>
		public virtual void InitializeNationalOfficionalPlatformOrigGenElement()
		{
			// The null check makes initialization happen once; later calls keep the existing text
			// box and also skip the node identifier step.
			if (_txtNationalOfficionalPlatformOrigGen == null)
			{
			// One wrapper instance is shared by HelpText and Title.
			var sharedValueDefaultEmpty = new StringValueWrapper("");
			// Value is chosen from the bound flag: with a notice present and a flag value, true
			// yields the Global.Actions.Yes translation (default Yes) and anything else yields
			// Global.Actions.No (default No), so a stored false shows No; without a notice or a
			// flag value, Value is null.
			this._txtNationalOfficionalPlatformOrigGen = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeView.txtNationalOfficionalPlatformOrigGen") { Controller = this, Id = "txtNationalOfficionalPlatformOrigGen",  Name = "txtNationalOfficionalPlatformOrigGen",  ValueNode = () =>  { return this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated;},  IsEnabled = false,  ParentElement = this._trNationalOfficialPlatformOriginatedRowTdCell2,  HelpText = sharedValueDefaultEmpty,  Title = sharedValueDefaultEmpty,  Value = this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.HasValue ? this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.Value.Value == true ? new TranslatorValueWrapper { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Others, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Others, DefaultValue = new StringValueWrapper("No") } : null};
			// Only an enabled, non-null flag on a present notice gets a node identifier; otherwise
			// the model node's NodeId is left untouched.
			if (this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated, null) && this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.IsEnabled)
			{
				// The identifier wraps the model node and takes the text box name, linking the
				// node to this element.
				var optNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated);
				optNodeId.Name = "txtNationalOfficionalPlatformOrigGen";
				this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.NodeId = optNodeId;
			}
			}
		}

		/// <summary>
		/// Initializes the <see cref="MVCViewTableCell" /> _trNationalOfficialPlatformOriginatedRowTdCell3 related last content element.
		/// </summary>
		public virtual void InitializeNationalOfficialPlatformOriginatedRowCell3Element()
		{
			if (_trNationalOfficialPlatformOriginatedRowTdCell3 == null)
			{
			// ParentElement is read at this moment, so the row field must already be set for the
			// cell to get a parent.
			this._trNationalOfficialPlatformOriginatedRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trNationalOfficialPlatformOriginatedRow_tdCell3", CssClass = "Validation",  ParentElement = this._trNationalOfficialPlatformOriginatedRow};
			}
		}
		#endregion

		#region Partially Generated view element idN1cCvBPPHRww

		/// <summary>
		/// Initializes the <see cref="MVCViewTableRow" /> _fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow related last content element.
		/// </summary>
		public virtual void InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowElement()
		{
			if (_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow == null)
			{
			// Visibility is wrapped in a delegate that checks whether
			// NationalOfficialPlatformOriginated has a value, not the publishing date itself.
			this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow = new MVCViewTableRow() { Controller = this, Id = "fdsAnnouncementFieldset_tblAnnouncementTable_trNationalOfficialPublishingDateRow",  IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.HasValue; }),  ParentElement = this._fdsAnnouncementFieldsetTblAnnouncementTable};
			// The row field is assigned before the cell initializers run, so each cell picks it up
			// as its ParentElement.
			_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow.Cells = new MVCViewTableCellCollection();
			// Cells are built and added in order 1, 2, 3, which fixes their order in the
			// collection; a cell initialized earlier is not rebuilt, so the existing instance is
			// added with the parent it got at that time.
			InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowCell1Element();
			_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow.Cells.Add(_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell1);
			InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowCell2Element();
			_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow.Cells.Add(_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell2);
			InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowCell3Element();
			_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow.Cells.Add(_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes the <see cref="MVCViewTableCell" /> _fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell1 related last content element.
		/// </summary>
		public virtual void InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowCell1Element()
		{
			if (_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell1 == null)
			{
			// ParentElement is taken from the row field as it stands now, so this cell is parented
			// only when the row was built first.
			this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsAnnouncementFieldset_tblAnnouncementTable_trNationalOfficialPublishingDateRow_tdCell1", CssClass = "Label",  ParentElement = this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow};
			// The collection must exist before the label initializer runs so the label can be
			// added right after it is created.
			_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeNationalOfficialPublishingDateElement();
			_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell1.ChildElements.Add(_lblNationalOfficialPublishingDate);
			}
		}

		/// <summary>
		/// Initializes the <see cref="MVCViewLabel" /> _lblNationalOfficialPublishingDate related last content element.
		/// </summary>
		public virtual void InitializeNationalOfficialPublishingDateElement()
		{
			if (_lblNationalOfficialPublishingDate == null)
			{
			// One wrapper supplies HelpText, Title and Text, so all three show the same caption.
			var sharedValueBase = new StringValueWrapper("DR Publishing Date");
			this._lblNationalOfficialPublishingDate = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblNationalOfficialPublishingDate") { Controller = this, Id = "lblNationalOfficialPublishingDate",  ParentElement = this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell1,  HelpText = sharedValueBase,  Title = sharedValueBase,  Text = sharedValueBase};
			// This branch runs only when Text is a StringFormatValueWrapper; its format values are
			// then passed to the page as a JSON list in the data-sentencevalues attribute.
			if (this._lblNationalOfficialPublishingDate.Text is StringFormatValueWrapper)
			{
				var valueList = new List<dynamic>();
				var formattedText = this._lblNationalOfficialPublishingDate.Text as StringFormatValueWrapper;
				foreach ( var element in formattedText.Values)
				{
					// Each entry has an empty ScreenCode and the value as DefaultValue, or an
					// empty string when that value is missing; for example values A and one
					// missing give two entries with defaults A and empty.
					valueList.Add(new { ScreenCode = string.Empty, DefaultValue = (element.HasValue? element.Value : string.Empty)});
				}
				this._lblNationalOfficialPublishingDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
			}
			}
		}

		/// <summary>
		/// Initializes the <see cref="MVCViewTableCell" /> _fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell2 related last content element.
		/// </summary>
		public virtual void InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowCell2Element()
		{
			if (_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell2 == null)
			{
			// ParentElement is taken from the row field at this point, as for the first cell.
			this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsAnnouncementFieldset_tblAnnouncementTable_trNationalOfficialPublishingDateRow_tdCell2", CssClass = "Field",  ParentElement = this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow};
			_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The date box is built before the Add, so the first run adds a real instance rather
			// than a null field.
			InitializeNationalOfficialPublishingDateGenElement();
			_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell2.ChildElements.Add(_dtmbNationalOfficialPublishingDateGen);
			}
		}

		/// <summary>
		/// Initializes the <see cref="MVCViewDateTimeBox" /> _dtmbNationalOfficialPublishingDateGen related last content element.
		/// </summary>
		public virtual void InitializeNationalOfficialPublishingDateGenElement()
		{
			if (_dtmbNationalOfficialPublishingDateGen == null)
			{
			var sharedValueDefaultEmpty = new StringValueWrapper("");
			// Value is read directly from CurrentNotice.Value, and ValueNode returns the same
			// model node whenever it is invoked later.
			this._dtmbNationalOfficialPublishingDateGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbNationalOfficialPublishingDateGen") { Controller = this, Id = "dtmbNationalOfficialPublishingDateGen",  Name = "dtmbNationalOfficialPublishingDateGen",  ValueNode = () =>  { return this.Model.CurrentNotice.Value.NationalOfficialPublishingDate;},  IsEnabled = false,  ParentElement = this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell2,  HelpText = sharedValueDefaultEmpty,  Title = sharedValueDefaultEmpty,  Value = this.Model.CurrentNotice.Value.NationalOfficialPublishingDate};
			// Working-hours validation is evaluated once, when the box is built, from the box and
			// the model path key, and the resulting value is stored in a boolean wrapper.
			_dtmbNationalOfficialPublishingDateGen.ValidateWorkingHours= new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbNationalOfficialPublishingDateGen,"Model_CurrentNotice_NationalOfficialPublishingDate"));
			// Same guard as for the text box: only an enabled, non-null node on a present notice
			// gets an identifier.
			if (this.Model.CurrentNotice.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.NationalOfficialPublishingDate, null) && this.Model.CurrentNotice.Value.NationalOfficialPublishingDate.IsEnabled)
			{
				var optNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.NationalOfficialPublishingDate);
				// The identifier name is the box name with a _txt suffix, whereas the text box
				// uses its plain name.
				optNodeId.Name = "dtmbNationalOfficialPublishingDateGen_txt";
				this.Model.CurrentNotice.Value.NationalOfficialPublishingDate.NodeId = optNodeId;
			}
			}
		}

		/// <summary>
		/// Initializes the <see cref="MVCViewTableCell" /> _fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell3 related last content element.
		/// </summary>
		public virtual void InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowCell3Element()
		{
			if (_fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell3 == null)
			{
			// Validation cell of the row, created without a child collection and with the row
			// field as parent.
			this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsAnnouncementFieldset_tblAnnouncementTable_trNationalOfficialPublishingDateRow_tdCell3", CssClass = "Validation",  ParentElement = this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow};
			}
		}
		#endregion

		#endregion 
	}
} 
