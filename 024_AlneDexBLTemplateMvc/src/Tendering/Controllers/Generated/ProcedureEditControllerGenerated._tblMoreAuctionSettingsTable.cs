/*
 * Builds, on first call, the part of the procedure edit form's view-element tree for a table of
 * further auction settings: rows of label, field and validation cells with yes/no radio groups
 * bound to nodes under Model.Auction.Value. Each Initialize...Element method creates its element
 * only while its backing field is null, points it at this controller and at a parent read from
 * another field, and registers it through AddViewElementInstance. For the best-value row, control
 * runs top-down: the row initializer builds its cell collection and calls the cell initializers,
 * which call the label and field initializers. Because parents are read from fields at
 * construction time, a parent must be created before its children. The ranking-position field also
 * attaches a node identifier to its model node.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
{
	
		/// <summary>
		/// Table element that holds the rows. It is the ParentElement of the best-value row, so it
		/// must be set before that row is initialized.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMoreAuctionSettingsTable;
		
		/// <summary>
		/// Row for the ranking-position setting. The validation cell reads this field as its
		/// parent.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel;
		/// <summary>
		/// Field cell of the ranking-position row. The radio group reads it as ParentElement when
		/// it is constructed, so the cell must exist first or the group is created with no parent.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField;
		/// <summary>
		/// Validation cell of the ranking-position row. It has no children and carries only the
		/// "Validation" CSS class.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell;
		
		/// <summary>
		/// Row for the best-value setting. Its visibility follows the model node through a
		/// delegate.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow;
				/// <summary>
				/// Label cell of the best-value row. It holds the best-value label and is added as
				/// the row's first cell.
				/// </summary>
				protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell;
		/// <summary>
		/// Yes/no radio group for the best-value setting. It is created by an initializer called
		/// from the field-cell initializer, and the label finds it by its id string.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell;
		
		#region MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField
		/// <summary>
		/// Creates the ranking-position radio group once. Later calls do nothing, and nothing is
		/// registered twice. It binds the group to
		/// Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, links the label, sets up
		/// Yes/No items, and tags the model node when it is enabled.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldElement()
		{
			#region _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField
			if (this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField == null)
			{
				IValueWrapper<string> rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldHelpText = null;
				IValueWrapper<string> rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldTitle = null;
				// Help text and title are empty strings here. Only the label and the item texts
				// give the group readable text.
				rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldHelpText = new StringValueWrapper(@"");
				rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldTitle = new StringValueWrapper(@"");
				this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(@"BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldFalseText")
				{
					Controller = this,
					Id = @"rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField",
					Name = @"rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField",
					ValueNode = () => Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition
,					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionCell,
					HelpText = rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldHelpText,
					Title = rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldTitle
				};
				// Takes whatever the label field holds at this moment. If the label has not been
				// initialized yet, the group gets a null associated label.
				this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField.AssociatedLabel = this._lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel;
				// The item creator receives the model node itself, read now, not through a lambda.
				// It also gets literal "Yes"/"No" wrappers and the sentence keys for the true and
				// false texts, which become the two boolean radio items.
				this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField, Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldFalseText");
				// Short-circuit order matters here. The node is touched only after HasValue
				// confirms an auction exists and the node is non-null, and the identifier is
				// attached only for an enabled node. Otherwise the model node's NodeId stays as it
				// was.
				if (Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition != null && Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.IsEnabled)
				{
					var _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldNodeId = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition);
					// The identifier's Name equals the radio group's Id, and its SentenceCode is
					// the label's key. If either id or key is renamed, this code must be changed
					// to match, or the node and the element stop matching.
					_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldNodeId.Name = @"rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField";
					_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldNodeId.Label = new StringValueWrapper(@"Their current ranking position in the auction round?");
					_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldNodeId.SentenceCode = new StringValueWrapper(@"BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionLabel");
					// Storing the identifier on the model node lets code that walks the model map
					// the node back to this element, its label text and its sentence key.
					Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.NodeId = _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionFieldNodeId;
				}
				// The registry key omits the "rdbg" prefix used in Id. Lookups by key and by
				// element Id use different strings.
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField", _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField);
			}
			#endregion _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField
		}
		#endregion MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionField
		
		#region MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell
		/// <summary>
		/// Creates the ranking-position row's validation cell once and registers it. Its parent is
		/// read from the row field, so the row must be initialized first.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCellElement()
		{
			#region _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell
			if (this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell == null)
			{
				// The constructor argument is null, unlike labels and radio groups, which pass a
				// sentence key.
				this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell",
					CssClass = @"Validation",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRow
				};
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell", _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell);
			}
			#endregion _trMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowTdMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell
		}
		#endregion MoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionRowMoreAuctionSettingsAllowEachBidderToViewTheirRankingPositionValidationCell
		
		#region MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow
		/// <summary>
		/// Creates the best-value row once. It fills the row's cells in display order and registers
		/// the row. A second call returns at once and leaves the existing cells alone.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowElement()
		{
			#region _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow
			if (this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow == null)
			{
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsVisible),
					ParentElement = this._tblMoreAuctionSettingsTable
				};
				// A fresh collection is created only on first initialization, inside the null
				// guard, so cells cannot be added twice.
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its Add so the field is non-null when added.
				// If a cell already existed, that same instance is reused and added. The Add order
				// fixes the columns: label, field, validation.
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCellElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell);
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCellElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell);
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCellElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell);
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow", _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow);
			}
			#endregion _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow
		}
		#region MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell
		/// <summary>
		/// Creates the best-value label cell, then its label child. The cell field is set before
		/// the label initializer runs, so the label can read it as its parent.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCellElement()
		{
			#region _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell
			if (this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell == null)
			{
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow_tdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell",
					CssClass = @"Label",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow
				};
				// The child collection must exist before the Add below, and the label initializer
				// must run before it so the added reference is not null.
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel);
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell", _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell);
			}
			#endregion _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell
		}
		#region MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel
		/// <summary>
		/// Creates the best-value label once. Help text, title and text all come from the same
		/// literal. The label is tied to the radio group by id, and sentence values are attached
		/// when its text is a format wrapper.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelElement()
		{
			#region _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel
			if (this._lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel == null)
			{
				IValueWrapper<string> lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelHelpText = null;
				IValueWrapper<string> lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelTitle = null;
				lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelHelpText = new StringValueWrapper(@"Current best auction values?");
				// The same wrapper instance is used for both Title and Text below, so a change
				// made through one is seen through the other.
				lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelTitle = new StringValueWrapper(@"Current best auction values?");
				this._lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel")
				{
					Controller = this,
					Id = @"lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell,
					HelpText = lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelHelpText,
					Title = lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelTitle,
					Text = lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelTitle,
					AssociatedElementId = @"rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField",
				};
					// Sentence values are emitted only when Text is a StringFormatValueWrapper.
					// For any other wrapper type, no data-sentencevalues attribute is set.
					if (this._lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						List<object> lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelSentenceConstantValues = new List<object>();
						var _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel_TextAsStringFormatValues = this._lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						// Each format value becomes an object with an empty name and the wrapper's
						// value. A value that has none becomes an empty string. For example,
						// values "5" and an unset wrapper give two entries with values "5" and "".
						foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentItem in _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel_TextAsStringFormatValues.Values)
							lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelSentenceConstantValues.Add(new 
								{
								    name = string.Empty,
									value = currentItem.HasValue ? currentItem.Value : String.Empty
								});
						// The list is serialized with JsonHelper for use inside an HTML attribute,
						// so client-side code can read the values from data-sentencevalues.
						this._lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelSentenceConstantValues);
					}
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel", _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel);
			}
			#endregion _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel
		}
		#endregion MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel
		#endregion MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell
		#region MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell
		/// <summary>
		/// Creates the best-value field cell once, then the radio group inside it. The cell field
		/// is set first so the group's initializer can use it as its parent.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCellElement()
		{
			#region _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell
			if (this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell == null)
			{
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow_tdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell",
					CssClass = @"Field",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow
				};
				// The group is added right after its initializer runs. If the group was created
				// earlier, that existing instance is added to this new collection.
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell.ChildElements.Add(this._rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField);
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell", _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell);
			}
			#endregion _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell
		}
		#endregion MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell
		#endregion MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow
}}
