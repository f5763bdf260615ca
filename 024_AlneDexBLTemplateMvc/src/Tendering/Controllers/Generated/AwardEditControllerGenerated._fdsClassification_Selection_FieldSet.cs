#region Imports
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Lead elements and elements with direct model bindings for the AwardEdit screen
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		#region Fields
		/// <summary> This Element is defined in [MVCScreenWidget@1]</summary>
		protected MVCViewFieldSet _fdsClassification_Selection_FieldSet;
		/// <summary> This Element is defined in [SummaryWidget@PartyQualificationSumPartyQualificationParticipantsSummWidget]</summary>
		protected MVCViewSummaryWidget _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget;
		/// <summary> This Element is defined in [TableElement@PartyQualificationParticipants]</summary>
		protected MVCViewTable _tblPartyQualificationParticipants;
		/// <summary> This Element is defined in [TableRowElement@PartyQualificationParticipantsRow1]</summary>
		protected MVCViewTableRow _tblPartyQualificationParticipantsTrRow1;
		/// <summary> This Element is defined in [TableCellElement@PartyQualificationParticipantsRow1Cell1]</summary>
		protected MVCViewTableCell _tblPartyQualificationParticipantsTrRow1TdCell1;
		/// <summary> This Element is defined in [TableCellElement@PartyQualificationParticipantsRow1Cell2]</summary>
		protected MVCViewTableCell _tblPartyQualificationParticipantsTrRow1TdCell2;
		/// <summary> This Element is defined in [ContextMenu@PQParticipantsOptions]</summary>
		protected MVCViewContextMenu _cmPQParticipantsOptions;
		/// <summary> This Element is defined in [DivElement@PartyAndItemsQualificationArea]</summary>
		protected MVCViewDiv _divPartyAndItemsQualificationArea;
		/// <summary> This Element is defined in [MVCScreenWidget@PartyAndItemsQualification]</summary>
		protected MVCViewFieldSet _fdsPartyAndItemsQualification;
		/// <summary> This Element is defined in [SummaryWidget@PartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget]</summary>
		protected MVCViewSummaryWidget _fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget;
		#endregion
		/// <summary>
		/// Model of type <see cref="GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel">GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel</see>
		/// </summary>
		/// <returns>An initialized elements of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel.</returns>
		#region View<GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode> InitializeIsQualifiedElement
		public virtual MVCViewLabel InitializeIsQualifiedElement(MVCViewElement parent, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
		{
			// One wrapper backs the help text, the title and the visible text, so all three always
			// show the same value.
			IValueWrapper<string> helpText = new StringValueWrapper("Yes");
			var label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblIsQualified@");
			label.Controller = this;
			// The row index is appended so every row gets its own label id, for example row 3
			// gives "lblIsQualified_3". Ids stay unique only as long as callers pass distinct
			// indexes.
			label.Id = "lblIsQualified" + "_" + rowIdxPartyQualificationList;
			// Shown only when IsQualified has a value and its inner value is true. This is the
			// exact complement of the condition on lblNotQualified, so each row shows one of the
			// two labels, never both and never neither.
			label.IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.IsQualified.HasValue && item.Value.IsQualified.Value.Value));
			label.ParentElement = parent;
			label.HelpText = helpText;
			label.Title = helpText;
			label.Text = helpText;
			var __object__ = label;
			// The constant "Yes" wrapper is not a StringFormatValueWrapper, so this branch is
			// skipped here. It only runs if Text is swapped for a formatted sentence.
			if(__object__.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var __objects__ = new List<object>();
				var __labelWithFormat__ = __object__.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var __labelValue__ in __labelWithFormat__.Values)
				{
					// Each format value becomes an input/output pair, and a value with no content
					// is sent as an empty string, so the attribute always holds one entry per
					// placeholder.
					__objects__.Add(new { input = string.Empty, output = __labelValue__.HasValue ? __labelValue__.Value : string.Empty });
				}
				// The pairs are encoded for an HTML attribute so that quotes in the values cannot
				// break the markup.
				__object__.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__objects__);
			}
			return label;
		}
		#endregion

		/// <summary>
		/// Model of type <see cref="GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel">GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModel</see>
		/// </summary>
		/// <returns>An initialized elements of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel.</returns>
		#region View<GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode> InitializeNotQualifiedElement
		public virtual MVCViewLabel InitializeNotQualifiedElement(MVCViewElement parent, GetPartiesForQualificationByRequestUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxPartyQualificationList)
		{
			IValueWrapper<string> helpText = new StringValueWrapper("No");
			var label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblNotQualified@");
			label.Controller = this;
			// The row index keeps this id apart from the other rows and from lblIsQualified in the
			// same row, for example "lblNotQualified_3".
			label.Id = "lblNotQualified" + "_" + rowIdxPartyQualificationList;
			// A missing IsQualified, or one whose inner value is false, shows "No". An unset
			// qualification therefore reads as not qualified rather than leaving the cell blank.
			label.IsVisible = new DelegateValueWrapper<bool?>(() => (!item.Value.IsQualified.HasValue || !item.Value.IsQualified.Value.Value));
			label.ParentElement = parent;
			label.HelpText = helpText;
			label.Title = helpText;
			label.Text = helpText;
			var __object__ = label;
			// The constant "No" wrapper skips this branch. It only applies when Text holds a
			// formatted sentence.
			if(__object__.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var __objects__ = new List<object>();
				var __labelWithFormat__ = __object__.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var __labelValue__ in __labelWithFormat__.Values)
				{
					__objects__.Add(new { input = string.Empty, output = __labelValue__.HasValue ? __labelValue__.Value : string.Empty });
				}
				__object__.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__objects__);
			}
			return label;
		}
		#endregion

		/// <summary>
		/// Model of type <see cref="AwardEditModel">AwardEditModel</see>
		/// </summary>
		/// <returns>An initialized elements of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable.</returns>
		/// <remarks>This will AUTOMATICALLY initialize its child elements</remarks>
		#region View<AwardEditModel> InitializePartyQualificationParticipantsElement
		public virtual void InitializePartyQualificationParticipantsElement()
		{
			// The null check makes repeated calls a no-op, so the table and its children are built
			// and registered only once per controller instance.
			if(_tblPartyQualificationParticipants == null)
			{
				var table = new MVCViewTable();
				table.Controller = this;
				table.Id = "tblPartyQualificationParticipants";
				table.Width = new Unit("100%");
				table.ParentElement = _fdsPartyQualificationSumPartyQualificationParticipantsSummWidget;
				// The field is set before the row is built because the row reads
				// _tblPartyQualificationParticipants as its parent. Building the row first would
				// give it a null parent.
				_tblPartyQualificationParticipants = table;
				// Composite Element types are initialized to avoind NullReferenceExceptions and to avoid auto initializing them every time an element is added.
				_tblPartyQualificationParticipants.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializePartyQualificationParticipantsRow1Element();
				_tblPartyQualificationParticipants.ChildElements.Add((MVCViewElement)_tblPartyQualificationParticipantsTrRow1);
				// The table is registered under its element name only after its children are
				// attached, so it is complete when registered.
				AddViewElementInstance("PartyQualificationParticipants", _tblPartyQualificationParticipants);
			}
		}
		#endregion

		#region View<AwardEditModel> InitializePartyQualificationParticipantsRow1Element
		public virtual void InitializePartyQualificationParticipantsRow1Element()
		{
			if(_tblPartyQualificationParticipantsTrRow1 == null)
			{
				var tableRow = new MVCViewTableRow();
				tableRow.Controller = this;
				tableRow.Id = "tblPartyQualificationParticipants_trRow1";
				tableRow.ParentElement = _tblPartyQualificationParticipants;
				// Assigned before the cells are built, because both cells take this field as their
				// parent.
				_tblPartyQualificationParticipantsTrRow1 = tableRow;
				_tblPartyQualificationParticipantsTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializePartyQualificationParticipantsRow1Cell1Element();
				// The cells are added in order, with the 90% cell first and the 10% options cell
				// second, so together they span the full row width.
				_tblPartyQualificationParticipantsTrRow1.Cells.Add(_tblPartyQualificationParticipantsTrRow1TdCell1);
				InitializePartyQualificationParticipantsRow1Cell2Element();
				_tblPartyQualificationParticipantsTrRow1.Cells.Add(_tblPartyQualificationParticipantsTrRow1TdCell2);
				AddViewElementInstance("PartyQualificationParticipantsRow1", _tblPartyQualificationParticipantsTrRow1);
			}
		}
		#endregion

		/// <summary>
		/// Model of type <see cref="AwardEditModel">AwardEditModel</see>
		/// </summary>
		/// <returns>An initialized elements of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell.</returns>
		#region View<AwardEditModel> InitializePartyQualificationParticipantsRow1Cell1Element
		public virtual void InitializePartyQualificationParticipantsRow1Cell1Element()
		{
			if(_tblPartyQualificationParticipantsTrRow1TdCell1 == null)
			{
				var tableCell = new MVCViewTableCell();
				tableCell.Controller = this;
				tableCell.Id = "tblPartyQualificationParticipants_trRow1_tdCell1";
				// Together with the 10% width of the second cell this makes up 100% of the row.
				tableCell.Width = new Unit("90%");
				tableCell.ParentElement = _tblPartyQualificationParticipantsTrRow1;
				_tblPartyQualificationParticipantsTrRow1TdCell1 = tableCell;
				AddViewElementInstance("PartyQualificationParticipantsRow1Cell1", _tblPartyQualificationParticipantsTrRow1TdCell1);
			}
		}
		#endregion

		/// <summary>
		/// Model of type <see cref="AwardEditModel">AwardEditModel</see>
		/// </summary>
		/// <returns>An initialized elements of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell.</returns>
		/// <remarks>This will AUTOMATICALLY initialize its child elements</remarks>
		#region View<AwardEditModel> InitializePartyQualificationParticipantsRow1Cell2Element
		public virtual void InitializePartyQualificationParticipantsRow1Cell2Element()
		{
			if(_tblPartyQualificationParticipantsTrRow1TdCell2 == null)
			{
				var tableCell = new MVCViewTableCell();
				tableCell.Controller = this;
				tableCell.Id = "tblPartyQualificationParticipants_trRow1_tdCell2";
				tableCell.CssClass = "TextAlignRight";
				tableCell.Width = new Unit("10%");
				tableCell.ParentElement = _tblPartyQualificationParticipantsTrRow1;
				// Assigned before the context menu is built, because the menu takes this cell as
				// its parent.
				_tblPartyQualificationParticipantsTrRow1TdCell2 = tableCell;
				// Composite Element types are initialized to avoind NullReferenceExceptions and to avoid auto initializing them every time an element is added.
				_tblPartyQualificationParticipantsTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializePQParticipantsOptionsElement();
				_tblPartyQualificationParticipantsTrRow1TdCell2.ChildElements.Add((MVCViewElement)_cmPQParticipantsOptions);
				AddViewElementInstance("PartyQualificationParticipantsRow1Cell2", _tblPartyQualificationParticipantsTrRow1TdCell2);
			}
		}
		#endregion

		/// <summary>
		/// Model of type <see cref="AwardEditModel">AwardEditModel</see>
		/// </summary>
		/// <returns>An initialized elements of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu.</returns>
		#region View<AwardEditModel> InitializePQParticipantsOptionsElement
		public virtual void InitializePQParticipantsOptionsElement()
		{
			if(_cmPQParticipantsOptions == null)
			{
				var contextMenu = new MVCViewContextMenu();
				contextMenu.Controller = this;
				contextMenu.Id = "cmPQParticipantsOptions";
				// pull-right, together with TextAlignRight on the cell, places the options menu at
				// the right edge of the row.
				contextMenu.CssClass = "ContextMenu4 pull-right";
				contextMenu.ParentElement = _tblPartyQualificationParticipantsTrRow1TdCell2;
				_cmPQParticipantsOptions = contextMenu;
				AddViewElementInstance("PQParticipantsOptions", _cmPQParticipantsOptions);
			}
		}
		#endregion

		/// <summary>
		/// Model of type <see cref="AwardEditModel">AwardEditModel</see>
		/// </summary>
		/// <returns>An initialized elements of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv.</returns>
		/// <remarks>This will AUTOMATICALLY initialize its child elements</remarks>
		#region View<AwardEditModel> InitializePartyAndItemsQualificationAreaElement
		public virtual void InitializePartyAndItemsQualificationAreaElement()
		{
			if(_divPartyAndItemsQualificationArea == null)
			{
				var div = new MVCViewDiv();
				div.Controller = this;
				div.Id = "divPartyAndItemsQualificationArea";
				// Shown only for an award that has been saved (IsNew is false) and whose type is
				// Qualification. object.Equals compares the boxed values, so an IsNew that is not
				// exactly false hides the area.
				div.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentAward.Value.IsNew, false) && object.Equals(Model.CurrentAward.Value.AwardType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract.Qualification));
				div.ParentElement = _fdsClassification_Selection_FieldSet;
				// Assigned before the fieldset is built, because the fieldset takes this div as
				// its parent.
				_divPartyAndItemsQualificationArea = div;
				// Composite Element types are initialized to avoind NullReferenceExceptions and to avoid auto initializing them every time an element is added.
				_divPartyAndItemsQualificationArea.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The fieldset is built here and then added as the div's only child. Its own
				// visibility therefore follows the condition set on the div.
				InitializePartyAndItemsQualificationElement();
				_divPartyAndItemsQualificationArea.ChildElements.Add((MVCViewElement)_fdsPartyAndItemsQualification);
				AddViewElementInstance("PartyAndItemsQualificationArea", _divPartyAndItemsQualificationArea);
			}
		}
		#endregion

		/// <summary>
		/// Model of type <see cref="AwardEditModel">AwardEditModel</see>
		/// </summary>
		/// <returns>An initialized elements of type Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet.</returns>
		/// <remarks>This will AUTOMATICALLY initialize its child elements</remarks>
		#region View<AwardEditModel> InitializePartyAndItemsQualificationElement
		public virtual void InitializePartyAndItemsQualificationElement()
		{
			if(_fdsPartyAndItemsQualification == null)
			{
				// The same "Qualification" wrapper serves as help text, title and legend.
				IValueWrapper<string> helpText = new StringValueWrapper("Qualification");
				var fieldSet = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsPartyAndItemsQualification");
				fieldSet.Controller = this;
				fieldSet.Id = "fdsPartyAndItemsQualification";
				fieldSet.ParentElement = _divPartyAndItemsQualificationArea;
				fieldSet.HelpText = helpText;
				fieldSet.Title = helpText;
				fieldSet.Legend = helpText;
				// SentenceCode points to a separate help-text sentence, distinct from the
				// fieldset's own code.
				fieldSet.SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsPartyAndItemsQualification.ScreenElementHelpText";
				// Assigned before the summary widget is built and added, so the widget can see its
				// parent once the fieldset exists.
				_fdsPartyAndItemsQualification = fieldSet;
				// Composite Element types are initialized to avoind NullReferenceExceptions and to avoid auto initializing them every time an element is added.
				_fdsPartyAndItemsQualification.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializePartyAndItemsQualificationPartyAndItemsQualificationParticipantsSummWidgetElement();
				_fdsPartyAndItemsQualification.ChildElements.Add((MVCViewElement)_fdsPartyAndItemsQualificationSumPartyAndItemsQualificationParticipantsSummWidget);
				AddViewElementInstance("PartyAndItemsQualification", _fdsPartyAndItemsQualification);
			}
		}
		#endregion

	}
}
