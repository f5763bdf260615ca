/*
 * Builds the view elements for the civil liability value row of the financial settings table on
 * demand, plus the third cell of the civil liability row. Each Initialize method creates its
 * element only while the backing field is null, so repeated calls return without rebuilding.
 * Parents build their children: the row adds three cells, and its middle cell adds a radio button,
 * a field and a currency box. A child takes ParentElement from its parent's field when it is
 * created, so the parent field must be assigned before the child initializer runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.DependencyInjection;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// The controller class for <see cref="OpportunityDetailModel"/>
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{
		#region elements initialization
		
		/// <summary>
		/// Creates the validation-styled third cell of the civil liability row. Its ParentElement
		/// is read from _trCivilLiabilityRow at this moment, so calling this before that row exists
		/// leaves the parent null.
		/// </summary>
		public virtual void InitializeCivilLiabilityRowCell3Element()
		{
			if(this._trCivilLiabilityRowTdCell3 == null)
			{
				this._trCivilLiabilityRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trCivilLiabilityRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trCivilLiabilityRow
				};
			}
		}
		
		public virtual void InitializeCivilLiabilityValueRowElement()
		{
			if(this._trCivilLiabilityValueRow == null)
			{
				// The row field is assigned here, before any cell initializer runs, so each cell
				// below picks up this row as its ParentElement.
				this._trCivilLiabilityValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trCivilLiabilityValueRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(()=> this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck.Value.Value),
					ParentElement = this._tblFinancialSettingsTable
				};
				// The collection must exist before the Add calls below.
				this._trCivilLiabilityValueRow.Cells = new MVCViewTableCellCollection();
				// The order of these adds is the column order: an empty label cell, the
				// radio-button cell, then the validation cell.
				this.InitializeCivilLiabilityValueRowEmptyCell1Element();
				this._trCivilLiabilityValueRow.Cells.Add(this._trCivilLiabilityValueRowTdEmptyCell1);
				this.InitializeCivilLiabilityValueRBCellElement();
				this._trCivilLiabilityValueRow.Cells.Add(this._tdCivilLiabilityValueRBCell);
				this.InitializeCivilLiabilityValueRowCell3Element();
				this._trCivilLiabilityValueRow.Cells.Add(this._trCivilLiabilityValueRowTdCell3);
			}
		}
		
		public virtual void InitializeCivilLiabilityValueRowEmptyCell1Element()
		{
			if(this._trCivilLiabilityValueRowTdEmptyCell1 == null)
			{
				this._trCivilLiabilityValueRowTdEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trCivilLiabilityValueRow_tdEmptyCell1",
					CssClass = "Label",
					ParentElement = this._trCivilLiabilityValueRow
				};
			}
		}
		
		public virtual void InitializeCivilLiabilityValueRBCellElement()
		{
			if(this._tdCivilLiabilityValueRBCell == null)
			{
				// The span of 4 lets this single cell cover the remaining columns of the row.
				this._tdCivilLiabilityValueRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCivilLiabilityValueRBCell",
					ParentElement = this._trCivilLiabilityValueRow,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4)
				};
				// Children render in the order they are added: radio button, then field, then
				// currency box.
				this._tdCivilLiabilityValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCivilLiabilityValueRBCellCivilLiabilityValueRBElement();
				this._tdCivilLiabilityValueRBCell.ChildElements.Add(this._tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB);
				this.InitializeCivilLiabilityValueFieldElement();
				this._tdCivilLiabilityValueRBCell.ChildElements.Add(this._cbxCivilLiabilityValueField);
				this.InitializeCivilLiabilityValueCurrencyElement();
				this._tdCivilLiabilityValueRBCell.ChildElements.Add(this._txtCivilLiabilityValueCurrency);
				// This replaces the span wrapper from the initializer with a new one of the same
				// value, 4, so the result is unchanged.
				this._tdCivilLiabilityValueRBCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
			}
		}
		
		public virtual void InitializeCivilLiabilityValueRBCellCivilLiabilityValueRBElement()
		{
			if(this._tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB == null)
			{
				// One wrapper instance serves as help text, title and label, so all three always
				// show the same text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleAndHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty Value");
				// The constructor argument joins the view path with this element's Id. The button
				// starts disabled, and its value is bound to CivilLiabilityValueCheck through the
				// ValueNode delegate.
				this._tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdCivilLiabilityValueRBCell_rdbCivilLiabilityValueRB")
				{
					Controller = this,
					Id = "tdCivilLiabilityValueRBCell_rdbCivilLiabilityValueRB",
					Name = "CivilLiabilityValueRB",
					ValueNode = ()=> this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck,
					IsEnabled = false,
					ParentElement = this._tdCivilLiabilityValueRBCell,
					HelpText = titleAndHelpText,
					Title = titleAndHelpText,
					Text = titleAndHelpText,
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
				};
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// entry with an empty Name and the value's text, or an empty string when it has
				// none. The list is serialized into the data-sentencevalues attribute.
				if(this._tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = this._tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> value in format.Values)
					{
						sentenceValues.Add(new{ Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					this._tdCivilLiabilityValueRBCellRdbCivilLiabilityValueRB.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// The HasValue and null checks guard every step of the chain. The node is linked
				// only when it exists and is enabled.
				if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck.IsEnabled)
				{
					// Pointing the model node's NodeId at this button's Id ties the model value
					// back to the rendered radio button.
					var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck);
					nodeIdentifier.Name = "tdCivilLiabilityValueRBCell_rdbCivilLiabilityValueRB";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityValueCheck.NodeId = nodeIdentifier;
				}
			}
		}
		#endregion
	}
}
