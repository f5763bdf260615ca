/*
 * Lazily builds part of an amendment settings form: a read-only currency text box, two table cells
 * in one row, and a label for the first cell. Each initializer returns at once when its backing
 * field is already set, so repeated calls reuse one instance and register it only once. Each cell
 * initializer creates its child collection, runs the child's initializer and then adds the child
 * field. Each element finds its parent through a field, so the parent must be built first or
 * ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using Fenlalio.ReferenceData.Mvc.Core.Controllers.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region InitializeComplianceGoodsValueAmendmentCurrencyP3Gen

		/// <summary>
		/// Builds a disabled text box for the model's current currency and links the currency code
		/// node to it.
		/// </summary>
		public virtual void InitializeComplianceGoodsValueAmendmentCurrencyP3GenElement()
		{
			if (this._txtComplianceGoodsValueAmendmentCurrencyP3Gen != null) { return; }
			// One empty wrapper is shared by HelpText and Title.
			var hw = new StringValueWrapper("");
			var temp = this;
			// ValueNode binds the box to the currency code node. The displayed Value is the
			// description looked up in CurrencyRefDataCache when the code has a value, and an
			// empty string otherwise.
			temp._txtComplianceGoodsValueAmendmentCurrencyP3Gen = new MVCViewTextBox(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceGoodsValueAmendmentCurrencyP3Gen")
			{
				Controller = this,
				Id = @"txtComplianceGoodsValueAmendmentCurrencyP3Gen",
				Name = @"txtComplianceGoodsValueAmendmentCurrencyP3Gen",
				ValueNode = () => { return base.Model.CurrentCurrency.Value.Code; },
				IsEnabled = false,
				ParentElement = this._tdComplianceGoodsValueAmendmentFieldCellTblComplianceGoodsValueAmendmentTableTrRow1TdCell2,
				HelpText = hw,
				Title = hw,
				Value = new StringValueWrapper(base.Model.CurrentCurrency.Value.Code.HasValue ? CurrencyRefDataCache.Instance.Get(base.Model.CurrentCurrency.Value.Code.Value).Description.Value : String.Empty),
				MaxLength = 100
			};
			// The node is tagged only when the currency is present and its code node is non-null
			// and enabled. The identifier carries the text box's name, so the model node can be
			// matched to this element.
			if (base.Model.CurrentCurrency.HasValue && base.Model.CurrentCurrency.Value.Code != null && base.Model.CurrentCurrency.Value.Code.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentCurrency.Value.Code);
				identifier.Name = "txtComplianceGoodsValueAmendmentCurrencyP3Gen";
				base.Model.CurrentCurrency.Value.Code.NodeId = identifier;
			}
			// The element is registered under its name without the "txt" prefix.
			this.AddViewElementInstance(@"ComplianceGoodsValueAmendmentCurrencyP3Gen", this._txtComplianceGoodsValueAmendmentCurrencyP3Gen);
		}

		#endregion InitializeComplianceGoodsValueAmendmentCurrencyP3Gen

		#region InitializeComplianceGoodsEndDateAmendmentLabelCell

		/// <summary>
		/// Builds the label cell in the _trComplianceGoodsValueAmendmentRow row and fills it with
		/// its label.
		/// </summary>
		public virtual void InitializeComplianceGoodsEndDateAmendmentLabelCellElement()
		{
			if (this._tdComplianceGoodsEndDateAmendmentLabelCell != null) { return; }
			var temp = this;
			temp._tdComplianceGoodsEndDateAmendmentLabelCell = new MVCViewTableCell()
			{
				Controller = this,
				Id = @"tdComplianceGoodsEndDateAmendmentLabelCell",
				CssClass = "NoWrapText",
				ParentElement = this._trComplianceGoodsValueAmendmentRow
			};
			// The collection must exist before the child is added two lines below.
			this._tdComplianceGoodsEndDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell field is already assigned at this point, so the label's ParentElement
			// resolves to this cell rather than null.
			InitializeComplianceGoodsEndDateAmendmentLabelElement();
			this._tdComplianceGoodsEndDateAmendmentLabelCell.ChildElements.Add(_lblComplianceGoodsEndDateAmendmentLabel);
			this.AddViewElementInstance(@"ComplianceGoodsEndDateAmendmentLabelCell", this._tdComplianceGoodsEndDateAmendmentLabelCell);
		}

		#endregion InitializeComplianceGoodsEndDateAmendmentLabelCell

		#region InitializeComplianceGoodsEndDateAmendmentLabel

		public virtual void InitializeComplianceGoodsEndDateAmendmentLabelElement()
		{
			if (this._lblComplianceGoodsEndDateAmendmentLabel != null) { return; }
			// One wrapper with the literal caption serves as help text, title and visible text.
			var hw = new StringValueWrapper("Warranty End Date");
			var temp = this;
			// AssociatedElementId ties the label to the element with id
			// "dtmbComplianceGoodsEndDateAmendmentBox".
			temp._lblComplianceGoodsEndDateAmendmentLabel = new MVCViewLabel(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceGoodsEndDateAmendmentLabel")
			{
				Controller = this,
				Id = @"lblComplianceGoodsEndDateAmendmentLabel",
				ParentElement = this._tdComplianceGoodsEndDateAmendmentLabelCell,
				HelpText = hw,
				Title = hw,
				Text = hw,
				AssociatedElementId = "dtmbComplianceGoodsEndDateAmendmentBox"
			};
			// This branch runs only if the label text is a StringFormatValueWrapper. Each entry in
			// its Values becomes an object with an empty key, and an entry without a value becomes
			// an empty string.
			if (this._lblComplianceGoodsEndDateAmendmentLabel.Text is StringFormatValueWrapper)
			{
				var array = new List<object>();
				var text = this._lblComplianceGoodsEndDateAmendmentLabel.Text as StringFormatValueWrapper;
				foreach (var value in text.Values)
				{
					array.Add(new
					{
						key = String.Empty,
						value = value.HasValue ? value.Value : String.Empty
					});
				}
				// The list is stored as a JSON data-sentencevalues attribute. For example, two
				// values "a" and one without a value give two entries with values "a" and "".
				this._lblComplianceGoodsEndDateAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(array);
			}
			this.AddViewElementInstance(@"ComplianceGoodsEndDateAmendmentLabel", this._lblComplianceGoodsEndDateAmendmentLabel);
		}

		#endregion InitializeComplianceGoodsEndDateAmendmentLabel

		#region InitializeComplianceGoodsEndDateAmendmentFieldCell

		/// <summary>
		/// Builds the field cell in the same row as the label cell.
		/// </summary>
		public virtual void InitializeComplianceGoodsEndDateAmendmentFieldCellElement()
		{
			if (this._tdComplianceGoodsEndDateAmendmentFieldCell != null) { return; }
			var temp = this;
			temp._tdComplianceGoodsEndDateAmendmentFieldCell = new MVCViewTableCell()
			{
				Controller = this,
				Id = @"tdComplianceGoodsEndDateAmendmentFieldCell",
				CssClass = "NoWrapText",
				ParentElement = this._trComplianceGoodsValueAmendmentRow
			};
			this._tdComplianceGoodsEndDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The box initializer must run first so that _dtmbComplianceGoodsEndDateAmendmentBox
			// is set before it is added.
			InitializeComplianceGoodsEndDateAmendmentBoxElement();
			this._tdComplianceGoodsEndDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceGoodsEndDateAmendmentBox);
			this.AddViewElementInstance(@"ComplianceGoodsEndDateAmendmentFieldCell", this._tdComplianceGoodsEndDateAmendmentFieldCell);
		}

		#endregion InitializeComplianceGoodsEndDateAmendmentFieldCell
	}
}
