/*
 * Builds, on demand, the read-only view elements for part of the contract detail warranty section:
 * a disabled date box for the compliance goods end date, a validation cell, and the "Other"
 * compliance row with its checkbox and "Other:" caption. Each initializer creates its element only
 * while the backing field is still null, so repeated calls reuse the first instance. The row
 * initializer assigns its own field first and then calls the cell initializers, which call the
 * child initializers, so each child's ParentElement reads an already-set parent field. Widgets
 * bind to model nodes through ValueNode delegates and, when the node is enabled, tag it with a
 * node identifier.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts; 

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Contract Notice - Details | Generated security controller for component 'ContractDetailViewController'.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		#region Element initializers 
		/// <summary>
		/// Initializes the ComplianceGoodsEndDateBox.
		/// </summary>
		public virtual void InitializeComplianceGoodsEndDateBoxElement()
		{
			// The null check keeps the method idempotent; a second call leaves the existing box
			// and its settings untouched.
			if (_dtmbComplianceGoodsEndDateBox == null)
			{
				// One empty wrapper serves as both help text and title.
				StringValueWrapper localizedString = StringValueWrapper.Empty;
				// ValueNode is a delegate that re-reads the model path on each call, whereas Value
				// is the node fetched once here.
				_dtmbComplianceGoodsEndDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceGoodsEndDateBox")
				{
					Controller = this, 
					Id = "dtmbComplianceGoodsEndDateBox", 
					Name = "dtmbComplianceGoodsEndDateBox", 
					ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsEndDate,
					
					IsEnabled = false, 
					ParentElement = _tdComplianceGoodsEndDateFieldCell, 
					HelpText = localizedString, 
					Title = localizedString, 
					Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsEndDate, 
					TimeZoneCode = Model.TimeZoneCode
				};
				// AssociatedLabel takes whatever the label field holds right now, so it is null if
				// the label has not been initialized before this call.
				_dtmbComplianceGoodsEndDateBox.AssociatedLabel = _lblComplianceGoodsEndDateLabel;
				// The working-hours flag is computed once, from the box and the dotted model-path
				// key, and then stored as a fixed wrapper.
				_dtmbComplianceGoodsEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceGoodsEndDateBox, "Model_ContractDetail_FinancialSettings_ComplianceGoodsEndDate"));
				// The identifier is attached only when both containers have values and the date
				// node exists and is enabled; otherwise the node keeps its current NodeId.
				if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsEndDate != null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsEndDate.IsEnabled))
				{
					var widgetNodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsEndDate);
					// The "_txt" suffix differs from the box Name, unlike the checkbox below,
					// whose identifier uses its Name unchanged.
					widgetNodeId.Name = "dtmbComplianceGoodsEndDateBox_txt";
					widgetNodeId.Label = new StringValueWrapper("Warranty End Date");
					widgetNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceGoodsEndDateLabel");
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsEndDate.NodeId = widgetNodeId;
				}
			}
		}

		/// <summary>
		/// Initializes the ComplianceGoodsValueRowCell3.
		/// </summary>
		public virtual void InitializeComplianceGoodsValueRowCell3Element()
		{
			if (_trComplianceGoodsValueRowTdCell3 == null)
			{
				// A trailing cell with the "Validation" class and no child elements.
				_trComplianceGoodsValueRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "trComplianceGoodsValueRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _trComplianceGoodsValueRow
				};
			}
		}

		/// <summary>
		/// Initializes the ComplianceOtherRow.
		/// </summary>
		public virtual void InitializeComplianceOtherRowElement()
		{
			if (_trComplianceOtherRow == null)
			{
				// Visibility is a delegate, so it is re-evaluated against the current model rather
				// than fixed at build time. All three flags must be true: for example Warranties
				// true, Compliance true and ComplianceOther with a null value gives false, and the
				// row is hidden.
				_trComplianceOtherRow = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "trComplianceOtherRow", 
					IsVisible = new DelegateValueWrapper<bool?>(
						() => Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null 
						&& Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value != null 
						&& true.Equals(Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value) 
						&& Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null
						&& Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value != null 
						&& true.Equals(Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value) 
						&& Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther != null 
						&& Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.Value != null 
						&& true.Equals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.Value)), 
					ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable
				};
				// The cells are added in this order (checkbox cell, caption cell, field cell,
				// validation cell). Because the row field is already assigned, each cell built
				// here gets this row as its parent.
				_trComplianceOtherRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceOtherLabelCellElement();
				_trComplianceOtherRow.Cells.Add(_tdComplianceOtherLabelCell);
				InitializeComplianceOtherLabelCell2Element();
				_trComplianceOtherRow.Cells.Add(_tdComplianceOtherLabelCell2);
				InitializeComplianceOtherFieldCellElement();
				_trComplianceOtherRow.Cells.Add(_tdComplianceOtherFieldCell);
				InitializeComplianceOtherRowCell3Element();
				_trComplianceOtherRow.Cells.Add(_trComplianceOtherRowTdCell3);
			}
		}

		/// <summary>
		/// Initializes the ComplianceOtherLabelCell.
		/// </summary>
		public virtual void InitializeComplianceOtherLabelCellElement()
		{
			if (_tdComplianceOtherLabelCell == null)
			{
				_tdComplianceOtherLabelCell = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tdComplianceOtherLabelCell", 
					CssClass = "Label", 
					ParentElement = _trComplianceOtherRow
				};
				// The checkbox sits inside the cell styled "Label", ahead of the caption cell.
				_tdComplianceOtherLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherCBElement();
				_tdComplianceOtherLabelCell.ChildElements.Add(_chkComplianceOtherCB);
			}
		}

		/// <summary>
		/// Initializes the ComplianceOtherCB.
		/// </summary>
		public virtual void InitializeComplianceOtherCBElement()
		{
			if (_chkComplianceOtherCB == null)
			{
				StringValueWrapper localizedString = StringValueWrapper.Empty;
				// Unlike the date box, no Value is set; the checkbox reaches its data only through
				// ValueNode.
				_chkComplianceOtherCB = new MVCViewCheckBox("Community.Tendering.ContractDetailView.chkComplianceOtherCB")
				{
					Controller = this, 
					Id = "chkComplianceOtherCB", 
					Name = "chkComplianceOtherCB", 
					ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther,
					
					IsEnabled = false, 
					ParentElement = _tdComplianceOtherLabelCell, 
					HelpText = localizedString, 
					Title = localizedString
				};
				// Same guard as for the date box: the identifier is set only for an existing,
				// enabled node, and it carries only a name, with no label or sentence code.
				if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther != null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.IsEnabled))
				{
					var widgetNodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther);
					widgetNodeId.Name = "chkComplianceOtherCB";
					Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOther.NodeId = widgetNodeId;
				}
			}
		}

		/// <summary>
		/// Initializes the ComplianceOtherLabelCell2.
		/// </summary>
		public virtual void InitializeComplianceOtherLabelCell2Element()
		{
			if (_tdComplianceOtherLabelCell2 == null)
			{
				_tdComplianceOtherLabelCell2 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tdComplianceOtherLabelCell2", 
					ParentElement = _trComplianceOtherRow
				};
				_tdComplianceOtherLabelCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherSpanElement();
				_tdComplianceOtherLabelCell2.ChildElements.Add(_spnComplianceOtherSpan);
			}
		}

		/// <summary>
		/// Initializes the ComplianceOtherSpan.
		/// </summary>
		public virtual void InitializeComplianceOtherSpanElement()
		{
			if (_spnComplianceOtherSpan == null)
			{
				// The literal "Other:" is used as help text, title and visible text alike.
				StringValueWrapper localizedString = new StringValueWrapper("Other:");
				_spnComplianceOtherSpan = new MVCViewSpan("Community.Tendering.ContractDetailView.spnComplianceOtherSpan")
				{
					Controller = this, 
					Id = "spnComplianceOtherSpan", 
					ParentElement = _tdComplianceOtherLabelCell2, 
					HelpText = localizedString, 
					Title = localizedString, 
					Text = localizedString
				};
				// The block below runs only when Text is a StringFormatValueWrapper; otherwise no
				// data-sentencevalues attribute is written.
				var sentenceValuesDictionary = _spnComplianceOtherSpan.Text as StringFormatValueWrapper;
				if (sentenceValuesDictionary != null)
				{
					var sentenceValuesInfo = new List<object>();
					sentenceValuesDictionary = _spnComplianceOtherSpan.Text as StringFormatValueWrapper;
					foreach (var stringValue in sentenceValuesDictionary.Values)
					{
						// Each format value becomes an entry with an empty placeholder; for
						// example, values "5" and an empty one yield DefaultValue "5" and
						// DefaultValue "".
						sentenceValuesInfo.Add(new { Placeholder = string.Empty, DefaultValue = stringValue.HasValue ? stringValue.Value : string.Empty });
					}
					// The list is serialized for use as an HTML attribute and stored under
					// data-sentencevalues on the span.
					_spnComplianceOtherSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesInfo);
				}
			}
		}
		#endregion
    }
}
