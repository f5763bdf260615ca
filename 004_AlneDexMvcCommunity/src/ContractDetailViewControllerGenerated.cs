/*
 * Lazily builds one table row of a contract detail view: a label cell with a text span, then a
 * field cell that holds a grid and a total element. Each Initialize method creates its element
 * only while the backing field is still null. It sets Controller to this and ParentElement to the
 * already-built parent, then initializes each child and adds it in order. Repeated calls therefore
 * keep the first instance.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;     
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;

using System.Collections.Generic;
using global::System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

	#pragma warning disable 618
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
	
		#region Contructors
		
		#endregion
	
		#region UIElements initializations
				
		public virtual void	InitializeAmortizationPlanRowElement()
		{
			if (_trAmortizationPlanRow is null)
			{
				// ParentElement is read from the table field when the row is created, so that
				// table must be initialized first or the link stays null.
				_trAmortizationPlanRow = new MVCViewTableRow{
					Controller = this
				, Id = "trAmortizationPlanRow"
				, IsVisible = new DelegateValueWrapper<bool?>(() => (Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value) || ((!Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue || !Model.ContractDetail.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value) && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.AdvancePayments.Value.Value))
				, ParentElement = _fdsFinancialSettingsAdvancedPaymentsTblFinancialSettingsAdvancedPaymentsTable
				}
				;
				// The row is created before its cells so that each cell's ParentElement can point
				// at it. Cells are added in the order 1, 2, 3, which is the order they appear in
				// the collection.
				_trAmortizationPlanRow.Cells = new MVCViewTableCellCollection();
				// Each initializer must run before the matching Add, because Add reads the field
				// the initializer fills.
				InitializeAmortizationPlanRowAmortizationPlanCell1Element();
				_trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell1);
				InitializeAmortizationPlanRowAmortizationPlanCell2Element();
				_trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell2);
				InitializeAmortizationPlanRowAmortizationPlanCell3Element();
				_trAmortizationPlanRow.Cells.Add(_trAmortizationPlanRowTdAmortizationPlanCell3);
			}
		}
		
		public virtual void	InitializeAmortizationPlanRowAmortizationPlanCell1Element()
		{
			if (_trAmortizationPlanRowTdAmortizationPlanCell1 is null)
			{
				_trAmortizationPlanRowTdAmortizationPlanCell1
				 = new MVCViewTableCell{
					Controller = this
				, Id = "trAmortizationPlanRow_tdAmortizationPlanCell1"
				, CssClass = "Label"
				, ParentElement = _trAmortizationPlanRow
				}
				;
				_trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAmortizationPlanSpanElement();
				_trAmortizationPlanRowTdAmortizationPlanCell1.ChildElements.Add(_spnAmortizationPlanSpan);
			}
		}
				
		public virtual void	InitializeAmortizationPlanSpanElement()
		{
			if (_spnAmortizationPlanSpan is null)
			{
				// A single wrapper instance serves as help text, title and text.
				var _spnAmortizationPlanSpanTextValue = new StringValueWrapper("Payment plan:");
				_spnAmortizationPlanSpan = new MVCViewSpan("Community.Tendering.ContractDetailView.spnAmortizationPlanSpan")
				{
					Controller = this
				, Id = "spnAmortizationPlanSpan"
				, ParentElement = _trAmortizationPlanRowTdAmortizationPlanCell1
				, HelpText = _spnAmortizationPlanSpanTextValue
				, Title = _spnAmortizationPlanSpanTextValue
				, Text = _spnAmortizationPlanSpanTextValue
				}
				;
				// This runs only for format-style text. Each format value becomes a pair with an
				// empty Key, and a value that has none becomes an empty string. The list is then
				// serialized into the data-sentencevalues attribute.
				if (_spnAmortizationPlanSpan.Text is StringFormatValueWrapper)
				{
					var strings = new List<object>();
					var format = _spnAmortizationPlanSpan.Text as StringFormatValueWrapper;
					foreach (var item in format.Values)
					{
						strings.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_spnAmortizationPlanSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strings);
				}
			}
		}
		
	
		public virtual void	InitializeAmortizationPlanRowAmortizationPlanCell2Element()
		{
			if (_trAmortizationPlanRowTdAmortizationPlanCell2 is null)
			{
				_trAmortizationPlanRowTdAmortizationPlanCell2
				 = new MVCViewTableCell{
					Controller = this
				, Id = "trAmortizationPlanRow_tdAmortizationPlanCell2"
				, CssClass = "Field"
				, ParentElement = _trAmortizationPlanRow
				}
				;
				_trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid is added before the total, so it comes first among the cell's children.
				InitializeAmortizantionPlanGridElement();
				_trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_grdAmortizantionPlanGrid);
				InitializeAmortizanPlanTotalElement();
				_trAmortizationPlanRowTdAmortizationPlanCell2.ChildElements.Add(_divAmortizanPlanTotal);
			}
		}
		
		#endregion
	}
	#pragma warning restore 618
}
