/*
 * Builds the element tree for a collapsible "More Auction Settings" panel in the procedure edit
 * controller, creating each element only on demand. The tree is a summary widget that holds a form
 * table. The table's rows are added in a fixed order, and the extension-method row is split into
 * label, field and validation cells. Each Initialize method returns at once if its field is
 * already set. Otherwise it creates the element, wires Controller and ParentElement, runs its
 * children's initializers, adds the children, and finally registers itself by name through
 * AddViewElementInstance. Because ParentElement is read from a field when the element is built,
 * parents are set correctly only when building starts at the top widget.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Controller Base Class

	/// <summary>
	/// Code generated controller base class for ProcedureEditController.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		
		#region ViewElements
		/// <summary>
		/// These fields hold the extension-method row and its cells, label and radio group. They
		/// stay null until their initializer runs, so a null field means the element has not been
		/// built yet.
		/// </summary>
		protected MVCViewTableRow _trMoreAuctionSettingsExtensionMethodRow;
		protected MVCViewTableCell _trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell;
		protected MVCViewLabel _lblMoreAuctionSettingsExtensionMethodLabel;
		protected MVCViewTableCell _trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell;
		protected MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsExtensionMethodField;
		protected MVCViewTableCell _trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodValidationCell;
		/// <summary>
		/// Rows for the rest of the table. The table initializer builds each one through its own
		/// Initialize call and then adds it as a table child.
		/// </summary>
		protected MVCViewTableRow _trMoreAuctionSettingsRoundsRow;
		protected MVCViewTableRow _trMoreAuctionSettingsValuesChangeLimitsMinRow;
		protected MVCViewTableRow _trMoreAuctionSettingsValuesChangeLimitsMaxRow;
		protected MVCViewTableRow _trMoreAuctionSettingsAllowInfoRow;
		protected MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow;
		protected MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;

		/// <summary>
		/// Initializes SumMoreAuctionSettingsInfo element of this controller.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsInfoElement()
		{
			// The null guard makes repeated calls do nothing, so the widget is built and
			// registered at most once per controller instance.
			if (_sumMoreAuctionSettingsInfo == null)
			{
				// One wrapper serves both HelpText and Title. WidgetTitle below gets a separate
				// wrapper with the same text.
				StringValueWrapper titleWrapper = new StringValueWrapper("More Auction Settings");
				this._sumMoreAuctionSettingsInfo = new MVCViewSummaryWidget("BusinessLine.Tendering.ProcedureEdit.sumMoreAuctionSettingsInfo")
				{
					Controller = this,
					Id = "sumMoreAuctionSettingsInfo",
					ParentElement = _tdMoreAuctionSettingsCell,
					HelpText = titleWrapper,
					Title = titleWrapper,
				};
				// The collection must exist before the table is added to it further down.
				_sumMoreAuctionSettingsInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				_sumMoreAuctionSettingsInfo.WidgetTitle = (new StringValueWrapper("More Auction Settings"));
				_sumMoreAuctionSettingsInfo.UseElevator = BooleanValueWrapper.TRUE;
				_sumMoreAuctionSettingsInfo.ShowTitle = BooleanValueWrapper.TRUE;
				// With these settings the panel renders collapsed, and its content opens inline
				// rather than elsewhere.
				_sumMoreAuctionSettingsInfo.ContentStartsClosed = new BooleanValueWrapper(true);
				_sumMoreAuctionSettingsInfo.OpenContentPosition = SummaryWidgetOpenContentPosition.Inline;
				
				// The widget field is assigned above, before this call, so the table's
				// ParentElement picks up this widget. If the table were built first, it would read
				// the widget field while that field is still null.
				this.InitializeMoreAuctionSettingsTableElement();
				_sumMoreAuctionSettingsInfo.ChildElements.Add(this._tblMoreAuctionSettingsTable);
				// Registration comes last, so the instance stored under "MoreAuctionSettingsInfo"
				// already holds its built table. The key differs from the element Id
				// "sumMoreAuctionSettingsInfo".
				AddViewElementInstance("MoreAuctionSettingsInfo", _sumMoreAuctionSettingsInfo);
			}
		}

		/// <summary>
		/// Initializes TblMoreAuctionSettingsTable element of this controller.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsTableElement()
		{
			// The guard means a table built earlier is reused as is, including whatever
			// ParentElement it was given then.
			if (_tblMoreAuctionSettingsTable == null)
			{
				this._tblMoreAuctionSettingsTable = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMoreAuctionSettingsTable",
					CssClass = "Form",
					ParentElement = _sumMoreAuctionSettingsInfo,
				};
				_tblMoreAuctionSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The order of these calls and Adds sets the row order in the table. The
				// extension-method row comes first and the other-participants-submitted-values row
				// comes last. Each row is built before it is added, so no null row is added as
				// long as each initializer assigns its field.
				this.InitializeMoreAuctionSettingsExtensionMethodRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsExtensionMethodRow);
				
				this.InitializeMoreAuctionSettingsRoundsRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsRoundsRow);
				
				this.InitializeMoreAuctionSettingsValuesChangeLimitsMinRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsValuesChangeLimitsMinRow);
				
				this.InitializeMoreAuctionSettingsValuesChangeLimitsMaxRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsValuesChangeLimitsMaxRow);
				
				this.InitializeMoreAuctionSettingsAllowInfoRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsAllowInfoRow);
				
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow);
				
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow);
				
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow);
				
				this.InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow);
				
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsAllowEachBidderToViewTheirEvaluationScoreRow);
				
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow);
				
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement();
				_tblMoreAuctionSettingsTable.ChildElements.Add(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow);
				AddViewElementInstance("MoreAuctionSettingsTable", _tblMoreAuctionSettingsTable);
			}
		}
		
		/// <summary>
		/// Initializes TrMoreAuctionSettingsExtensionMethodRow element of this controller.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsExtensionMethodRowElement()
		{
			// The row is created once. Later calls keep the same cells and the same visibility
			// delegate.
			if (_trMoreAuctionSettingsExtensionMethodRow == null)
			{
				// IsVisible wraps a delegate, so visibility is worked out each time the wrapper is
				// read, not here. It follows the current
				// Model.Auction.Value.ExtensionMethod.IsVisible, and Model, Auction and
				// ExtensionMethod must all be non-null whenever it is read.
				this._trMoreAuctionSettingsExtensionMethodRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsExtensionMethodRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.ExtensionMethod.IsVisible),
					ParentElement = _tblMoreAuctionSettingsTable,
				};
				// Rows keep their cells in a Cells collection rather than ChildElements, and the
				// three cells below go into it in order: label, field, validation.
				this._trMoreAuctionSettingsExtensionMethodRow.Cells = new MVCViewTableCellCollection();
				
				this.InitializeMoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodLabelCellElement();
				this._trMoreAuctionSettingsExtensionMethodRow.Cells.Add(this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell);
				
				this.InitializeMoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodFieldCellElement();
				this._trMoreAuctionSettingsExtensionMethodRow.Cells.Add(this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell);
				
				this.InitializeMoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodValidationCellElement();
				this._trMoreAuctionSettingsExtensionMethodRow.Cells.Add(this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodValidationCell);
				AddViewElementInstance("MoreAuctionSettingsExtensionMethodRow", _trMoreAuctionSettingsExtensionMethodRow);
			}
		}

				/// <summary>
		/// Initializes TrMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell element of this controller.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodLabelCellElement()
		{
			if (_trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell == null)
			{
				// The Id joins the row Id and the cell name with an underscore, which keeps cell
				// Ids unique across rows that use the same cell names.
				this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsExtensionMethodRow_tdMoreAuctionSettingsExtensionMethodLabelCell",
					CssClass = "Label",
					ParentElement = _trMoreAuctionSettingsExtensionMethodRow,
				};
				// The label cell has exactly one child, the label, which is built next.
				_trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The cell field is already assigned at this point, so the label can take it as
				// its ParentElement.
				this.InitializeMoreAuctionSettingsExtensionMethodLabelElement();
				_trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsExtensionMethodLabel);
				AddViewElementInstance("MoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodLabelCell", _trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell);
			}
		}

		/// <summary>
		/// Initializes LblMoreAuctionSettingsExtensionMethodLabel element of this controller.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsExtensionMethodLabelElement()
		{
			if (_lblMoreAuctionSettingsExtensionMethodLabel == null)
			{
				// A single wrapper is used for HelpText, Title and Text, so all three show
				// "Extension method:".
				StringValueWrapper titleWrapper = new StringValueWrapper("Extension method:");
				// AssociatedElementId ties the label to the element Id
				// "rdbgMoreAuctionSettingsExtensionMethodField" by string, so renaming that Id
				// means updating this value as well.
				this._lblMoreAuctionSettingsExtensionMethodLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsExtensionMethodLabel")
				{
					Controller = this,
					Id = "lblMoreAuctionSettingsExtensionMethodLabel",
					ParentElement = _trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodLabelCell,
					HelpText = titleWrapper,
					Title = titleWrapper,
					Text = titleWrapper,
					AssociatedElementId = "rdbgMoreAuctionSettingsExtensionMethodField"
				};
				
				// This block runs only when Text holds a StringFormatValueWrapper. It turns each
				// format value into an entry with an empty Key.
				if (_lblMoreAuctionSettingsExtensionMethodLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _lblMoreAuctionSettingsExtensionMethodLabel.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> value  in stringFormatValue.Values)
                    {
                        // A value without HasValue becomes an empty string. For example, values
                        // "5" and one with no value give [{Key:"",Value:"5"},{Key:"",Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue?value.Value:string.Empty});
                    }
                    
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored as
                    // the HTML data attribute data-sentencevalues on the label.
                    this._lblMoreAuctionSettingsExtensionMethodLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The label is registered only after its attributes are set, so the registered
				// instance already carries data-sentencevalues when that branch ran.
				AddViewElementInstance("MoreAuctionSettingsExtensionMethodLabel", _lblMoreAuctionSettingsExtensionMethodLabel);
			}
		}

		/// <summary>
		/// Initializes TrMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell element of this controller.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodFieldCellElement()
		{
			if (_trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell == null)
			{
				// The field cell uses CssClass "Field", where the label cell uses "Label", and it
				// shares the same parent row.
				this._trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsExtensionMethodRow_tdMoreAuctionSettingsExtensionMethodFieldCell",
					CssClass = "Field",
					ParentElement = _trMoreAuctionSettingsExtensionMethodRow,
				};
				_trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The radio button group is the cell's only child. It is built while this cell's
				// field is already assigned, then added to the cell.
				this.InitializeMoreAuctionSettingsExtensionMethodFieldElement();
				_trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell.ChildElements.Add(this._rdbgMoreAuctionSettingsExtensionMethodField);
				// Registration keys drop the "tr"/"td" prefixes and join the row and cell names
				// without an underscore, unlike the element Ids.
				AddViewElementInstance("MoreAuctionSettingsExtensionMethodRowMoreAuctionSettingsExtensionMethodFieldCell", _trMoreAuctionSettingsExtensionMethodRowTdMoreAuctionSettingsExtensionMethodFieldCell);
			}
		}
		
		#endregion
	}
	
	#endregion
}
