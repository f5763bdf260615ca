/*
 * Builds, once per controller instance, part of the view-element tree for the compliance wages
 * section of the opportunity detail form: a label, a validation cell, and a table row whose
 * visibility follows the current notice's financial settings. Each initializer creates its element
 * only while the backing field is null, then sets Controller and ParentElement. Container
 * initializers create a child collection, call each child initializer and add the field it filled.
 * A child reads its ParentElement from the parent's field, so each container assigns itself before
 * calling its children. The radio button is bound to the ComplianceWagesPercentageCheck node, and
 * when that node is enabled the node is tagged with an identifier named after the button.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Resources;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using StarterSTSLib;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Models;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CertificateValidator;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		/// <summary>
		/// <para>Инициализира елемент Гр.Заплащане плащания</para>
		/// </summary>
		public virtual void InitializeComplianceWagesLabelElement()
		{
			// The null test makes repeated calls do nothing, so the first built label instance is
			// kept and shared.
			if ((_lblComplianceWagesLabel == null))
			{
				// One wrapper instance is used for HelpText, Title and Text, so all three show the
				// same fixed string.
				StringValueWrapper __statementValueWrapper = new StringValueWrapper("Wages payment");

				// ParentElement takes whatever _tdComplianceWagesFieldCell holds at this moment;
				// it is null if that cell has not been built yet.
				_lblComplianceWagesLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceWagesLabel")
				{
					Controller = this, 
					Id = "lblComplianceWagesLabel",
					ParentElement = _tdComplianceWagesFieldCell, 
					HelpText = __statementValueWrapper, 
					Title = __statementValueWrapper, 
					Text = __statementValueWrapper
				};

				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper; otherwise the label gets no such attribute.
				if (((_lblComplianceWagesLabel.Text as StringFormatValueWrapper) != null))
				{

					List<object> __dataSentenceValues = new List<object>();

					StringFormatValueWrapper v = (_lblComplianceWagesLabel.Text as StringFormatValueWrapper);

					// Each format value becomes an entry with an empty p and its value as v, or an
					// empty string when it has none. For example, values "5" and one unset give
					// [{p:"",v:"5"},{p:"",v:""}].
					foreach (IValueWrapper<string> sv in v.Values)
					{
						__dataSentenceValues.Add(new
						{
							p = string.Empty, 
							v = (sv.HasValue ? sv.Value : string.Empty)
						});
					}

					// The list is serialized through JsonHelper into a form meant for an HTML
					// attribute value.
					_lblComplianceWagesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__dataSentenceValues);
				}
			}
		}

		/// <summary>
		/// <para>Инициализира елемент Гр.Заплащане данни</para>
		/// </summary>
		public virtual void InitializeComplianceWagesRowCell3Element()
		{
			// Builds the last cell of the compliance wages row, marked with the Validation CSS
			// class and parented to _trComplianceWagesRow.
			if ((_trComplianceWagesRowTdCell3 == null))
			{
				_trComplianceWagesRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "trComplianceWagesRow_tdCell3", 
					CssClass = "Validation", 
					ParentElement = _trComplianceWagesRow
				};
			}
		}

		/// <summary>
		/// <para>Инициализира елемент Гр.Заплащане плащания % от стойността на договора</para>
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageRowElement()
		{

			// IsVisible wraps a lambda, so the condition is read from the model at evaluation time
			// rather than fixed here. The row is visible only when Warranties, Compliance and
			// ComplianceWages all have a value that is true, and WarrantiesByLotsGroupsStages is
			// unset or false. For example, if all three are true and WarrantiesByLotsGroupsStages
			// is true, the row is hidden. The lambda reads CurrentNotice.Value and
			// FinancialSettings.Value directly, so both must be present whenever visibility is
			// evaluated.
			if ((_trComplianceWagesPercentageRow == null))
			{
				//visibility expression
				_trComplianceWagesPercentageRow = new MVCViewTableRow()
				{
					Controller = this, 
					Id = "trComplianceWagesPercentageRow", 
					IsVisible = new DelegateValueWrapper<bool?>(() => (
						base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue
						&& base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null
						&& base.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value
						&& base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue
						&& base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null
						&& base.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value
						&& base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue
						&& base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null
						&& base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value.Value
						&& (
							base.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue == false
							|| base.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == false
						)
					)), 
					ParentElement = _tblFinancialSettingsTable
				};

				// The collection must exist before any Add. The Add order fixes the column order:
				// empty cell, radio cell, percentage field, start date label, start date field,
				// validation cell.
				_trComplianceWagesPercentageRow.Cells = new MVCViewTableCellCollection();
				// Each initializer runs right before its Add, so the field being added has already
				// been assigned.
				this.InitializeComplianceWagesPercentageRowEmptyCell1Element();
				_trComplianceWagesPercentageRow.Cells.Add(_trComplianceWagesPercentageRowTdEmptyCell1);
				this.InitializeComplianceWagesPercentageRBCellElement();
				_trComplianceWagesPercentageRow.Cells.Add(_tdComplianceWagesPercentageRBCell);
				this.InitializeComplianceWagesPercentageFieldCellElement();
				_trComplianceWagesPercentageRow.Cells.Add(_tdComplianceWagesPercentageFieldCell);
				this.InitializeComplianceWagesStartDateLabelCellElement();
				_trComplianceWagesPercentageRow.Cells.Add(_tdComplianceWagesStartDateLabelCell);
				this.InitializeComplianceWagesStartDateFieldCellElement();
				_trComplianceWagesPercentageRow.Cells.Add(_tdComplianceWagesStartDateFieldCell);
				this.InitializeComplianceWagesPercentageRowCell3Element();
				_trComplianceWagesPercentageRow.Cells.Add(_trComplianceWagesPercentageRowTdCell3);
			}
		}

		/// <summary>
		/// <para>Инициализира елемент Гр.Заплащане праздна клетка</para>
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageRowEmptyCell1Element()
		{
			// Fills the first column with a cell that has the Label CSS class and no child
			// elements.
			if ((_trComplianceWagesPercentageRowTdEmptyCell1 == null))
			{
				_trComplianceWagesPercentageRowTdEmptyCell1 = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "trComplianceWagesPercentageRow_tdEmptyCell1", 
					CssClass = "Label", 
					ParentElement = _trComplianceWagesPercentageRow
				};
			}
		}

		/// <summary>
		/// <para>Инициализира елемент Гр.Заплащане данни</para>
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageRBCellElement()
		{
			if ((_tdComplianceWagesPercentageRBCell == null))
			{

				// The cell is assigned before its child collection is filled, because the div
				// initializer reads this field as its parent.
				_tdComplianceWagesPercentageRBCell = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tdComplianceWagesPercentageRBCell", 
					ParentElement = _trComplianceWagesPercentageRow
				};

				_tdComplianceWagesPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the fixed-width div that holds the radio button, then adds it as the
				// cell's only child.
				this.InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivElement();
				_tdComplianceWagesPercentageRBCell.ChildElements.Add(_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv);
			}
		}

		public virtual void InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivElement()
		{
			if ((_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv == null))
			{
				// The div's width is fixed at 160 pixels through a WebControls Unit.
				_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv = new MVCViewDiv()
				{
					Controller = this, 
					Id = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv", 
					Width = new System.Web.UI.WebControls.Unit("160px"), 
					ParentElement = _tdComplianceWagesPercentageRBCell
				};

				// The div gets a single child, the percentage radio button, built by the next
				// initializer.
				_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRBElement();
				_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ChildElements.Add(_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB);
			}
		}

		/// <summary>
		/// <para>Инициализира елемент Гр.Заплащане плащания</para>
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRBElement()
		{
			if ((_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB == null))
			{
				// The caption string is shared by the radio button's HelpText, Title and Text.
				StringValueWrapper __statementValueWrapper = new StringValueWrapper("% of contract value");

				// ValueNode is a Func, so the ComplianceWagesPercentageCheck node is looked up
				// from the model when the delegate is invoked, not here. The element itself is
				// created disabled, and its Value is the string "true".
				_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB = new MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB")
				{
					Controller = this, 
					Id = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB", 
					Name = "ComplianceWagesPercentageRB", 
					ValueNode = new Func<INode>(() => base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck), 
					IsEnabled = false, 
					ParentElement = _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv, 
					HelpText = __statementValueWrapper, 
					Title = __statementValueWrapper, 
					Text = __statementValueWrapper, 
					Value = new StringValueWrapper("true")
				};

				// Same handling as the label: sentence values are serialized only when Text is a
				// StringFormatValueWrapper.
				if (((_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text as StringFormatValueWrapper) != null))
				{

					List<object> __dataSentenceValues = new List<object>();

					StringFormatValueWrapper v = (_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text as StringFormatValueWrapper);

					foreach (IValueWrapper<string> sv in v.Values)
					{
						__dataSentenceValues.Add(new
						{
							p = string.Empty, 
							v = (sv.HasValue ? sv.Value : string.Empty)
						});
					}

					_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__dataSentenceValues);
				}

				// The checks short-circuit from left to right, so CurrentNotice and
				// FinancialSettings are known to have values and the node is known to be non-null
				// before IsEnabled is read. This tests the model node's IsEnabled, not the radio
				// element's, which is always false here.
				if (((base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.HasValue) 
					&& (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck != null))
				  && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.IsEnabled)
				{
					// The identifier is built from the bound node, and its Name is set to the
					// radio button's Id, which ties the node to this element.
					MVCViewElementNodeIdentifier __persistentNodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck)
					{
						Name = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB"
					};

					// Assigning NodeId changes the model node itself, so the tag outlives this
					// element and affects anything else that reads the node's NodeId.
					base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.NodeId = __persistentNodeId;
				}
			}
		}

		/// <summary>
		/// <para>Инициализира елемент Гр.Заплащане данни</para>
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageFieldCellElement()
		{
			// Builds the row's third cell, which holds the percentage input field.
			if ((_tdComplianceWagesPercentageFieldCell == null))
			{

				// The cell is assigned before its child is built, because the field initializer
				// may read this field as its parent.
				_tdComplianceWagesPercentageFieldCell = new MVCViewTableCell()
				{
					Controller = this, 
					Id = "tdComplianceWagesPercentageFieldCell", 
					ParentElement = _trComplianceWagesPercentageRow
				};

				_tdComplianceWagesPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field initializer must fill _nbxComplianceWagesPercentageField before the
				// Add call that follows it.
				this.InitializeComplianceWagesPercentageFieldElement();
				_tdComplianceWagesPercentageFieldCell.ChildElements.Add(_nbxComplianceWagesPercentageField);
			}
		}
	}
}
