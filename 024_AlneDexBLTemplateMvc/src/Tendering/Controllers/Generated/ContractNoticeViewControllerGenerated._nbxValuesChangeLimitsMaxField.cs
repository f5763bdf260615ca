/*
 * Builds part of a view element tree for a contract notice screen: a read-only two-decimal numeric
 * box bound to the auction's maximum percentage, a label cell showing the model's
 * MaxProcedureValue in a "<= ({0} %)" pattern, and a conditionally visible row that holds an
 * informational label. Each Initialize method creates its element only while its field is still
 * null and stores it in a protected field, so repeated calls reuse the first instance. Container
 * initializers store themselves in their field first, then call the child's initializer and add
 * the child, so one call to a container builds its whole subtree and the child's ParentElement
 * points at the new container.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Read-only numeric box for the auction's maximum percentage; it is created by
		/// InitializeValuesChangeLimitsMaxFieldElement and placed in the field cell.
		/// </summary>
		protected MvcViewNumericBox _nbxValuesChangeLimitsMaxField;
		/// <summary>
		/// Label inside the default-limits cell whose text is formatted from
		/// Model.MaxProcedureValue.
		/// </summary>
		protected MVCViewLabel _tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel;
		/// <summary>
		/// The row, its single cell and the label inside it form the info subtree built by
		/// InitializeAllowInfoRowElement.
		/// </summary>
		protected MVCViewTableRow _trAllowInfoRow;
		protected MVCViewTableCell _trAllowInfoRowTdAllowInfoLabelCell;
		protected MVCViewLabel _lblAllowInfoLabel;
		
		/// <summary>
		/// Creates the label once and gives it a resource key and the "Label" CSS class; later
		/// calls leave the existing label unchanged.
		/// </summary>
		public virtual void InitializeMaximumDifferencesForEachSubmiGenElement()
		{
			if (_lblMaximumDifferencesForEachSubmiGen == null)
			{
			var stringValue9263 = new StringValueWrapper("Maximum differences for each submisson of auction during each one auction round");
			// One wrapper instance serves as help text, title and, on the next line, the visible
			// text.
			var lblMaximumDifferencesForEachSubmiGenText = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblMaximumDifferencesForEachSubmiGen") { Controller = this, Id = "lblMaximumDifferencesForEachSubmiGen", CssClass = @"Label", ParentElement = _tdValuesChangeLimitsMaxLabelCell, HelpText = (IValueWrapper<string>)stringValue9263, Title = (IValueWrapper<string>)stringValue9263};
				lblMaximumDifferencesForEachSubmiGenText.Text = stringValue9263;
			this._lblMaximumDifferencesForEachSubmiGen = lblMaximumDifferencesForEachSubmiGenText;
					// The data-sentencevalues attribute is only written when the text is a
					// StringFormatValueWrapper, with one JSON entry per format value.
					if (_lblMaximumDifferencesForEachSubmiGen.Text is StringFormatValueWrapper)
					{
						var sentenceArray = new List<object>();
						var fmtLabel = _lblMaximumDifferencesForEachSubmiGen.Text as StringFormatValueWrapper;

						foreach (IValueWrapper<string> wrapper in fmtLabel.Values)
						{
							// Each entry has an empty Key, and a wrapper without a value
							// contributes an empty string instead of being skipped, so entry
							// positions match the format values.
							sentenceArray.Add(new { Key = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
						}

						_lblMaximumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArray);
					}
					
	
			}
		}
	
		public virtual void InitializeValuesChangeLimitsMaxFieldCellElement()
		{
			if (_tdValuesChangeLimitsMaxFieldCell == null)
			{
			// The cell's parent is the limits row; its child list is created fresh on the next
			// step.
			var tdValuesChangeLimitsMaxFieldCellText = new MVCViewTableCell(null) { Controller = this, Id = "tdValuesChangeLimitsMaxFieldCell", ParentElement = _trValuesChangeLimitsMaxRow};
		this._tdValuesChangeLimitsMaxFieldCell = tdValuesChangeLimitsMaxFieldCellText;
					// Child widget Initialization for tdValuesChangeLimitsMaxFieldCell
					this._tdValuesChangeLimitsMaxFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The cell is already in its field here, so the numeric box created next gets
					// this cell as ParentElement; if the box already exists, the call does nothing
					// and the existing box is added.
					this.InitializeValuesChangeLimitsMaxFieldElement();
					this._tdValuesChangeLimitsMaxFieldCell.ChildElements.Add(_nbxValuesChangeLimitsMaxField);
					
	
			}
		}
	
		public virtual void InitializeValuesChangeLimitsMaxFieldElement()
		{
			if (_nbxValuesChangeLimitsMaxField == null)
			{
			var stringValue1476 = new StringValueWrapper("");
			// ValueNode is a lambda, so the model is read when the box asks for its node rather
			// than once here; IsEnabled false makes the box read-only, and help text and title
			// share one empty wrapper.
			var nbxValuesChangeLimitsMaxFieldText = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxValuesChangeLimitsMaxField") { Controller = this, Id = "nbxValuesChangeLimitsMaxField", Name="nbxValuesChangeLimitsMaxField", ValueNode = () => this.Model.Auction.Value.MaximumPercentage, IsEnabled = false, ParentElement = _tdValuesChangeLimitsMaxFieldCell, HelpText = (IValueWrapper<string>)stringValue1476, Title = (IValueWrapper<string>)stringValue1476};
		this._nbxValuesChangeLimitsMaxField = nbxValuesChangeLimitsMaxFieldText;
			// The mask fixes input and display to a number with two decimals.
			_nbxValuesChangeLimitsMaxField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.NumberWith2Decimals;
			_nbxValuesChangeLimitsMaxField.Value = Model.Auction.Value.MaximumPercentage;
	// A minimum is copied only when the node exists and its MinValue wrapper is present and set;
	// otherwise the box's MinValue is not assigned at all.
	if (Model.Auction.Value.MaximumPercentage != null && Model.Auction.Value.MaximumPercentage.MinValue != null && Model.Auction.Value.MaximumPercentage.MinValue.HasValue)
							{
								_nbxValuesChangeLimitsMaxField.MinValue = Model.Auction.Value.MaximumPercentage.MinValue;
							}
	// The maximum follows the same rule as the minimum, independently, so a node may supply only
	// one of the two bounds.
	if (Model.Auction.Value.MaximumPercentage != null && Model.Auction.Value.MaximumPercentage.MaxValue != null && Model.Auction.Value.MaximumPercentage.MaxValue.HasValue)
							{
								_nbxValuesChangeLimitsMaxField.MaxValue = Model.Auction.Value.MaximumPercentage.MaxValue;
							}
	// Only when an auction exists and its percentage node is enabled does the node get an
	// identifier named after the box, tying the model node to the element named
	// "nbxValuesChangeLimitsMaxField".
	if (this.Model.Auction.HasValue)
			{
				if (this.Model.Auction.Value.MaximumPercentage != null && this.Model.Auction.Value.MaximumPercentage.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier((INode)this.Model.Auction.Value.MaximumPercentage);
					identifier.Name = "nbxValuesChangeLimitsMaxField";
					this.Model.Auction.Value.MaximumPercentage.NodeId = identifier;
				}
			}
			
	
			}
		}
	
		public virtual void InitializeValuesChangeDefaultLimitsMaxLabelCellElement()
		{
			if (_tdValuesChangeDefaultLimitsMaxLabelCell == null)
			{
			// Sibling of the field cell in the same limits row; it holds the default-limit label.
			var tdValuesChangeDefaultLimitsMaxLabelCellText = new MVCViewTableCell(null) { Controller = this, Id = "tdValuesChangeDefaultLimitsMaxLabelCell", ParentElement = _trValuesChangeLimitsMaxRow};
		this._tdValuesChangeDefaultLimitsMaxLabelCell = tdValuesChangeDefaultLimitsMaxLabelCellText;
					// Child widget Initialization for tdValuesChangeDefaultLimitsMaxLabelCell
					this._tdValuesChangeDefaultLimitsMaxLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					this.InitializeValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabelElement();
					this._tdValuesChangeDefaultLimitsMaxLabelCell.ChildElements.Add(_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel);
					
	
			}
		}
	
		public virtual void InitializeValuesChangeDefaultLimitsMaxLabelCellValuesChangeDefaultLimitsMaxLabelElement()
		{
			if (_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel == null)
			{
			// Label with no resource key, help text or title; only its formatted text and
			// attribute are set below.
			var tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabelText = new MVCViewLabel(null) { Controller = this, Id = "tdValuesChangeDefaultLimitsMaxLabelCell_lblValuesChangeDefaultLimitsMaxLabel", CssClass = @"Label", ParentElement = _tdValuesChangeDefaultLimitsMaxLabelCell};
		this._tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel = tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabelText;
				// The single format value is Model.MaxProcedureValue; if the wrapper fills the
				// placeholder as string.Format does, a value of 15 shows "<= (15 %)".
				_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Text = new StringFormatValueWrapper
				{
					FormatString = new StringValueWrapper("<= ({0} %)"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {Model.MaxProcedureValue})
				}
			;
					// Unlike the other labels, the attribute entry is built straight from
					// Model.MaxProcedureValue, using ToString, or an empty string when it has no
					// value, instead of looping over the format values.
					if (_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Text is StringFormatValueWrapper)
					{
						var sentenceArray = new List<object>()
						{
							new { Key = string.Empty, value = this.Model.MaxProcedureValue.HasValue ? this.Model.MaxProcedureValue.Value.ToString() : string.Empty }
						};

						_tdValuesChangeDefaultLimitsMaxLabelCellLblValuesChangeDefaultLimitsMaxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArray);
					}
					
	
			}
		}
	
		public virtual void InitializeAllowInfoRowElement()
		{
			if (_trAllowInfoRow == null)
			{
			// IsVisible is a delegate, so it is evaluated each time it is read: the row shows only
			// when ProcessWillAllowAuction is true and the auction has more than zero rounds, so,
			// for example, zero rounds hides it. Its parent is the auction settings table.
			var trAllowInfoRowText = new MVCViewTableRow(null) { Controller = this, Id = "trAllowInfoRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.ProcessWillAllowAuction.Value == true && (Model.Auction.Value.NumberOfRounds.Value > 0)), ParentElement = _tblAuctionSettingsTable};
		this._trAllowInfoRow = trAllowInfoRowText;
			// Rows keep their children in Cells, not ChildElements, so the cell is added to this
			// collection.
			_trAllowInfoRow.Cells = new MVCViewTableCellCollection();
					this.InitializeAllowInfoRowAllowInfoLabelCellElement();
					this._trAllowInfoRow.Cells.Add(_trAllowInfoRowTdAllowInfoLabelCell);
			
	
			}
		}
	
		public virtual void InitializeAllowInfoRowAllowInfoLabelCellElement()
		{
			if (_trAllowInfoRowTdAllowInfoLabelCell == null)
			{
			// Cell with the "Label" CSS class; its child label is attached after the cell is
			// stored so the label's parent is set.
			var trAllowInfoRowTdAllowInfoLabelCellText = new MVCViewTableCell(null) { Controller = this, Id = "trAllowInfoRow_tdAllowInfoLabelCell", CssClass = @"Label", ParentElement = _trAllowInfoRow};
		this._trAllowInfoRowTdAllowInfoLabelCell = trAllowInfoRowTdAllowInfoLabelCellText;
					// Child widget Initialization for trAllowInfoRow_tdAllowInfoLabelCell
					this._trAllowInfoRowTdAllowInfoLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					this.InitializeAllowInfoLabelElement();
					this._trAllowInfoRowTdAllowInfoLabelCell.ChildElements.Add(_lblAllowInfoLabel);
					
	
			}
		}
	
		public virtual void InitializeAllowInfoLabelElement()
		{
			if (_lblAllowInfoLabel == null)
			{
			var stringValue4184 = new StringValueWrapper("Allow each bidder to know...");
			// The fixed text "Allow each bidder to know..." is shared as text, help text and
			// title, and a resource key is passed to the constructor.
			var lblAllowInfoLabelText = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAllowInfoLabel") { Controller = this, Id = "lblAllowInfoLabel", ParentElement = _trAllowInfoRowTdAllowInfoLabelCell, HelpText = (IValueWrapper<string>)stringValue4184, Title = (IValueWrapper<string>)stringValue4184};
				lblAllowInfoLabelText.Text = stringValue4184;
			this._lblAllowInfoLabel = lblAllowInfoLabelText;
					// This uses the same format-value serialization as the label at the top of the
					// class.
					if (_lblAllowInfoLabel.Text is StringFormatValueWrapper)
					{
						var sentenceArray = new List<object>();
						var fmtLabel = _lblAllowInfoLabel.Text as StringFormatValueWrapper;

						foreach (IValueWrapper<string> wrapper in fmtLabel.Values)
						{
							sentenceArray.Add(new { Key = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
						}

						_lblAllowInfoLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArray);
					}
					
	
			}
		}
	}
}
