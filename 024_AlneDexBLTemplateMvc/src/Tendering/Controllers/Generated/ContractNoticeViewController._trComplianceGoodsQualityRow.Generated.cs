/*
 * Builds, on demand, the view elements for two rows of the contract notice's financial settings
 * table: a row with a read-only checkbox and caption for goods quality compliance, and a
 * percentage row whose cells cover a percentage and a start date. Each Initialize method creates
 * its element only while the backing field is null and stores it there, so it runs once per
 * controller instance. An element's parent is read from a field at construction, so a parent must
 * be initialized before its children. The row and field-cell methods do this by storing themselves
 * first and then calling their child initializers.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Internal;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using System.Reflection.Emit;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;

// ALNEDEX
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Element fields stay null until their Initialize method runs. The null check in each
		/// method makes later calls do nothing, so repeated calls are harmless, but parents still
		/// have to be created first.
		/// </summary>
		protected ViewElements.Elements.MVCViewTableRow _trComplianceGoodsQualityRow;
		protected ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsQualityLabelCell;
		protected ViewElements.Elements.MVCViewCheckBox _chkComplianceGoodsQualityCB;
		protected ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsQualityFieldCell;
		protected ViewElements.Elements.MVCViewLabel _lblComplianceGoodsQualityLabel;
		protected ViewElements.Elements.MVCViewTableCell _trComplianceGoodsQualityRowTdCell3;
		/// <summary>
		/// These are cells of the percentage row. Their ParentElement is that row only if the row
		/// field was already set when they were created.
		/// </summary>
		protected ViewElements.Elements.MVCViewTableCell _trComplianceGoodsPercentageRowTdEmptyCell1;
		protected ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsStartDateLabelCell;
		protected ViewElements.Elements.MVCViewTableCell _tdComplianceGoodsStartDateFieldCell;
		protected ViewElements.Elements.MVCViewTableCell _trComplianceGoodsPercentageRowTdCell3;

		/// <summary>
		/// Initializes child elements
		/// </summary>
		public virtual void InitializeComplianceGoodsQualityCBElement()
		{
			// Once the checkbox exists, later calls keep it and its model binding unchanged.
			if (_chkComplianceGoodsQualityCB == null)
			{
				// One empty wrapper serves as both help text and title.
				StringValueWrapper helpTextWrapper = new StringValueWrapper("");
				var control = this;
				// The checkbox is always disabled, so it only shows the stored
				// ComplianceGoodsQuality value. ValueNode is a lambda, so the model path is read
				// when the value is needed, not here. ParentElement takes the label cell field as
				// it is now, which is null if that cell has not been initialized yet.
				ViewElements.Elements.MVCViewCheckBox chkComplianceGoodsQualityCBControl = new ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.ContractNoticeView.chkComplianceGoodsQualityCB")
				{
					Controller = this,
					Id = "chkComplianceGoodsQualityCB",
					Name = "chkComplianceGoodsQualityCB",
					ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality,
					IsEnabled = false,
					ParentElement = _tdComplianceGoodsQualityLabelCell,
					 HelpText = helpTextWrapper,
					 Title = helpTextWrapper,
				};
				_chkComplianceGoodsQualityCB = chkComplianceGoodsQualityCBControl;
				// The node id is attached only when the notice and its financial settings are
				// present and the node exists and is enabled. Otherwise the model node keeps
				// whatever NodeId it already had.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.IsEnabled)
					{
					// The identifier wraps the model node and carries the checkbox name, linking
					// the node and the element by that name.
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality);
					nodeId.Name = "chkComplianceGoodsQualityCB";
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.NodeId = nodeId;
				}

			}
		}

		/// <summary>
		/// Initializes child elements
		/// </summary>
		public virtual void InitializeComplianceGoodsQualityFieldCellElement()
		{
			if (_tdComplianceGoodsQualityFieldCell == null)
			{
				var control = this;
				// A column span of 4 lets this field cell stretch across four columns of the
				// quality row.
				ViewElements.Elements.MVCViewTableCell tdComplianceGoodsQualityFieldCellControl = new ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceGoodsQualityFieldCell",
					CssClass = "Field",
					ParentElement = _trComplianceGoodsQualityRow,
					ColumnSpan = new IntValueWrapper((int)4),
				};
				// The cell is stored before the label is built, so the label's ParentElement picks
				// up this cell rather than null.
				control._tdComplianceGoodsQualityFieldCell = tdComplianceGoodsQualityFieldCellControl;
				// A fresh collection replaces any existing children, and the label becomes its
				// only entry.
				_tdComplianceGoodsQualityFieldCell.ChildElements = new MVCViewElementCollection<ViewElements.MVCViewElement>();

				InitializeComplianceGoodsQualityLabelElement();
				_tdComplianceGoodsQualityFieldCell.ChildElements.Add(_lblComplianceGoodsQualityLabel);
				_tdComplianceGoodsQualityFieldCell.ColumnSpan = new IntValueWrapper((int)4);
			}
		}

		public virtual void InitializeComplianceGoodsQualityLabelElement()
		{
			if (_lblComplianceGoodsQualityLabel == null)
			{
				// A fixed English caption. The same wrapper feeds the help text, the title and the
				// label text.
				StringValueWrapper helpTextWrapper = new StringValueWrapper((string)"Quality and proper working of goods");
				var control = this;
				ViewElements.Elements.MVCViewLabel lblComplianceGoodsQualityLabelControl = new ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceGoodsQualityLabel")
				{
					Controller = this,
					Id = "lblComplianceGoodsQualityLabel",
					ParentElement = _tdComplianceGoodsQualityFieldCell,
					 HelpText = helpTextWrapper,
					 Title = helpTextWrapper,
					Text = helpTextWrapper,
				};
				control._lblComplianceGoodsQualityLabel = lblComplianceGoodsQualityLabelControl;

				List<object> spanSentenceValuesList;
				StringFormatValueWrapper textAsStringFormatValueWrapper;
				// Only a format wrapper carries Values. For any other text wrapper, no
				// data-sentencevalues attribute is written.
				if (_lblComplianceGoodsQualityLabel.Text is StringFormatValueWrapper)
				{
				    spanSentenceValuesList = new List<object>();
				    textAsStringFormatValueWrapper = _lblComplianceGoodsQualityLabel.Text as StringFormatValueWrapper;
				    foreach (var sentenceValue in textAsStringFormatValueWrapper.Values)
				    {
				        // Each format value becomes one pair with an empty Key, and a value
				        // without HasValue is written as an empty Value. For example, one set
				        // value plus one missing value yields two pairs, the second with an empty
				        // Value, which are then serialized into the attribute.
				        spanSentenceValuesList.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				    }
				
					_lblComplianceGoodsQualityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spanSentenceValuesList);
				}
			}
		}

		/// <summary>
		/// Initializes child elements
		/// </summary>
		public virtual void InitializeComplianceGoodsQualityRowCell3Element()
		{
			if (_trComplianceGoodsQualityRowTdCell3 == null)
			{
				var control = this;
				// The third cell of the quality row is styled for validation output and is created
				// without children.
				ViewElements.Elements.MVCViewTableCell trComplianceGoodsQualityRowCell3Control = new ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceGoodsQualityRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceGoodsQualityRow,
				};
				control._trComplianceGoodsQualityRowTdCell3 = trComplianceGoodsQualityRowCell3Control;
			}
		}

		/// <summary>
		/// Initializes child elements
		/// </summary>
		public virtual void InitializeComplianceGoodsPercentageRowElement()
		{
			if (_trComplianceGoodsPercentageRow == null)
			{
				var control = this;
				// IsVisible is a delegate, so it is evaluated against the model whenever it is
				// read rather than fixed here. The row shows only when Warranties, Compliance and
				// ComplianceGoodsQuality each have a value equal to true, and
				// WarrantiesByLotsGroupsStages either has no value or is false. Example: all three
				// true with WarrantiesByLotsGroupsStages unset means visible; setting it to true
				// hides the row; Compliance false hides it regardless. The parent is the financial
				// settings table field as read at this moment.
				ViewElements.Elements.MVCViewTableRow trComplianceGoodsPercentageRowControl = new ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trComplianceGoodsPercentageRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true && (Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true))),
					ParentElement = _tblFinancialSettingsTable,
				};
				// The row is set before the cell initializers run, so each cell takes this row as
				// its ParentElement.
				control._trComplianceGoodsPercentageRow = trComplianceGoodsPercentageRowControl;
				// Cells are added in a fixed sequence: empty label cell, RB cell, percentage
				// field, start-date label, start-date field, then the validation cell. The Add
				// order sets the order of cells in the collection.
				_trComplianceGoodsPercentageRow.Cells = new MVCViewTableCellCollection();
				
				InitializeComplianceGoodsPercentageRowEmptyCell1Element();
				_trComplianceGoodsPercentageRow.Cells.Add(_trComplianceGoodsPercentageRowTdEmptyCell1);
				
				InitializeComplianceGoodsPercentageRBCellElement();
				_trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsPercentageRBCell);
				
				InitializeComplianceGoodsPercentageFieldCellElement();
				_trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsPercentageFieldCell);
				
				InitializeComplianceGoodsStartDateLabelCellElement();
				_trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsStartDateLabelCell);
				
				InitializeComplianceGoodsStartDateFieldCellElement();
				_trComplianceGoodsPercentageRow.Cells.Add(_tdComplianceGoodsStartDateFieldCell);
				
				InitializeComplianceGoodsPercentageRowCell3Element();
				_trComplianceGoodsPercentageRow.Cells.Add(_trComplianceGoodsPercentageRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes child elements
		/// </summary>
		public virtual void InitializeComplianceGoodsPercentageRowEmptyCell1Element()
		{
			if (_trComplianceGoodsPercentageRowTdEmptyCell1 == null)
			{
				var control = this;
				// This cell has no content and uses the Label class. It takes the first position
				// in the percentage row.
				ViewElements.Elements.MVCViewTableCell trComplianceGoodsPercentageRowEmptyCell1Control = new ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceGoodsPercentageRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = _trComplianceGoodsPercentageRow,
				};
				control._trComplianceGoodsPercentageRowTdEmptyCell1 = trComplianceGoodsPercentageRowEmptyCell1Control;
			}
		}
	}
}
