/*
 * Builds, once per controller instance, the view elements for the liquidation part of the contract
 * options table: the field cell and validation cell of the liquidation row, and the whole
 * liquidation start date row with its label, date box, dash placeholder and validation cell. Each
 * Initialize method creates its element only when the backing field is null. It then calls its
 * children's initializers and adds the resulting fields to its own collection. A child reads its
 * parent's field into ParentElement when it is built, so the parent has to exist first, or the
 * child gets a null parent. Visibility is held in delegates over Model, evaluated when read, and
 * the radio group and date box are created disabled.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Popups;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.Receiver.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelMapper;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
		public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
		{
		
			/// <summary>
			/// A second call finds _trLiquidationRowTdCell2 already set and changes nothing, not
			/// even its child collection.
			/// </summary>
			public virtual void InitializeLiquidationRowCell2Element()
			{
			if (_trLiquidationRowTdCell2 == null)
			{
			_trLiquidationRowTdCell2 = new MVCViewTableCell
			{
							Controller = this,
							Id = "trLiquidationRow_tdCell2",
							CssClass = "Field",
							ParentElement = _trLiquidationRow
			};
				
			_trLiquidationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The radio group initializer builds _rdbgLiquidationValue only if it is null, so a
			// group created earlier is the one added below.
			InitializeLiquidationValueElement();
			
			
			
			_trLiquidationRowTdCell2.ChildElements.Add(_rdbgLiquidationValue);}
			
			}
			
			/// <summary>
			/// Builds the disabled Yes/No radio group bound to
			/// Model.ContractDetail.Value.Liquidation, with empty help and title text.
			/// </summary>
			public virtual void InitializeLiquidationValueElement()
			{		
			if (_rdbgLiquidationValue == null)
			{
			var emptyText = new StringValueWrapper("");
			_rdbgLiquidationValue = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgLiquidationValueFalseText") 
			{
							Controller = this,
							Id = "rdbgLiquidationValue",
							Name = "rdbgLiquidationValue",
							ValueNode = () => Model.ContractDetail.Value.Liquidation,
							IsEnabled = false,
							ParentElement = _trLiquidationRowTdCell2,
						HelpText = emptyText,
						Title = emptyText,
			};
			// The item creator receives the group, the bound node, the display texts "Yes" and
			// "No" and the two resource keys for the true and false texts.
			_rdbgLiquidationValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgLiquidationValue,Model.ContractDetail.Value.Liquidation, new StringValueWrapper("Yes"),new StringValueWrapper("No"),"Community.Tendering.ContractDetailView.rdbgLiquidationValueTrueText","Community.Tendering.ContractDetailView.rdbgLiquidationValueFalseText");
			// The node identifier is attached only when ContractDetail has a value, Liquidation is
			// not null and the node is enabled; it is named after the group's Name,
			// "rdbgLiquidationValue".
			if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.Liquidation != null && Model.ContractDetail.Value.Liquidation.IsEnabled)
			{
			var nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.Liquidation);
			nodeId.Name = "rdbgLiquidationValue"; 
			Model.ContractDetail.Value.Liquidation.NodeId = nodeId;
			}
			}
			
			}
			/// <summary>
			/// The validation cell is created with no child collection.
			/// </summary>
			public virtual void InitializeLiquidationRowCell3Element()
			{
			if (_trLiquidationRowTdCell3 == null)
			{
			_trLiquidationRowTdCell3 = new MVCViewTableCell
			{
							Controller = this,
							Id = "trLiquidationRow_tdCell3",
							CssClass = "Validation",
							ParentElement = _trLiquidationRow
			};
				
			}
			
			}
			/// <summary>
			/// The row is visible only when the liquidation flag is true: a null Liquidation gives
			/// false, a null Liquidation.Value gives false, and otherwise Liquidation.Value.Value
			/// is used, so true shows the row and false hides it.
			/// </summary>
			public virtual void InitializeLiquidationStartDateRowElement()
			{
			if (_trLiquidationStartDateRow == null)
			{
			_trLiquidationStartDateRow = new MVCViewTableRow
			{
							Controller = this,
							Id = "trLiquidationStartDateRow",
							IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.Liquidation != null?Model.ContractDetail.Value.Liquidation.Value != null?Model.ContractDetail.Value.Liquidation.Value.Value:false:false),
							ParentElement = _tblContractOptionsTable
			};
				
			_trLiquidationStartDateRow.Cells = new MVCViewTableCellCollection();
			// The cells are added in label, field, validation order, each right after its
			// initializer has set the field being added.
			InitializeLiquidationStartDateRowCell1Element();
			
			_trLiquidationStartDateRow.Cells.Add(_trLiquidationStartDateRowTdCell1);
			InitializeLiquidationStartDateRowCell2Element();
			
			_trLiquidationStartDateRow.Cells.Add(_trLiquidationStartDateRowTdCell2);
			InitializeLiquidationStartDateRowCell3Element();
			
			_trLiquidationStartDateRow.Cells.Add(_trLiquidationStartDateRowTdCell3);
			}
			
			}
			
			public virtual void InitializeLiquidationStartDateRowCell1Element()
			{
			if (_trLiquidationStartDateRowTdCell1 == null)
			{
			_trLiquidationStartDateRowTdCell1 = new MVCViewTableCell
			{
							Controller = this,
							Id = "trLiquidationStartDateRow_tdCell1",
							CssClass = "Label",
							ParentElement = _trLiquidationStartDateRow
			};
				
			_trLiquidationStartDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeLiquidationStartDateLabelElement();
			
			
			
			_trLiquidationStartDateRowTdCell1.ChildElements.Add(_lblLiquidationStartDateLabel);}
			
			}
			
			/// <summary>
			/// One wrapper holding "Liquidation Start Date" is shared by the label's text, help
			/// text and title.
			/// </summary>
			public virtual void InitializeLiquidationStartDateLabelElement()
			{		
			if (_lblLiquidationStartDateLabel == null)
			{
			var labelText = new StringValueWrapper("Liquidation Start Date");
			_lblLiquidationStartDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblLiquidationStartDateLabel") 
			{
							Controller = this,
							Id = "lblLiquidationStartDateLabel",
							ParentElement = _trLiquidationStartDateRowTdCell1,
						HelpText = labelText,
						Title = labelText,
						Text = labelText,
			};
			// When Text is a StringFormatValueWrapper, each of its values is serialized with an
			// empty key into the data-sentencevalues attribute, and a missing value becomes an
			// empty string.
			if (_lblLiquidationStartDateLabel.Text is StringFormatValueWrapper)
			{
			List<object> elements = new List<object>();
			var stringWrapper = _lblLiquidationStartDateLabel.Text as StringFormatValueWrapper;
			foreach (var item in stringWrapper.Values)
			{
			elements.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
			}
			_lblLiquidationStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elements);
			}
			}
			
			}
			
			public virtual void InitializeLiquidationStartDateRowCell2Element()
			{
			if (_trLiquidationStartDateRowTdCell2 == null)
			{
			_trLiquidationStartDateRowTdCell2 = new MVCViewTableCell
			{
							Controller = this,
							Id = "trLiquidationStartDateRow_tdCell2",
							CssClass = "Field",
							ParentElement = _trLiquidationStartDateRow
			};
				
			// The cell holds two children with opposite visibility tests on
			// LiquidationDate.Value.HasValue, so exactly one of them is visible: the date box when
			// a date is set, the dash when it is not.
			_trLiquidationStartDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeLiquidationStartDateValueElement();
			
			
			
			_trLiquidationStartDateRowTdCell2.ChildElements.Add(_dtmbLiquidationStartDateValue);
			InitializeLiquidationStartDateNullValueElement();
			
			
			
			_trLiquidationStartDateRowTdCell2.ChildElements.Add(_spnLiquidationStartDateNullValue);}
			
			}
			
			/// <summary>
			/// Builds the disabled date box bound to Model.ContractDetail.Value.LiquidationDate,
			/// which is both its value node and its initial Value.
			/// </summary>
			public virtual void InitializeLiquidationStartDateValueElement()
			{		
			if (_dtmbLiquidationStartDateValue == null)
			{
			var emptyText = new StringValueWrapper("");
			_dtmbLiquidationStartDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbLiquidationStartDateValue") 
			{
							Controller = this,
							Id = "dtmbLiquidationStartDateValue",
							Name = "dtmbLiquidationStartDateValue",
							ValueNode = () => Model.ContractDetail.Value.LiquidationDate,
							IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.LiquidationDate.Value.HasValue),
							IsEnabled = false,
							ParentElement = _trLiquidationStartDateRowTdCell2,
						HelpText = emptyText,
						Title = emptyText,
						Value = Model.ContractDetail.Value.LiquidationDate,
			};
			// ValidateWorkingHours is evaluated once, here, with the model path key
			// "Model_ContractDetail_LiquidationDate", and its result is stored as a fixed boolean.
			_dtmbLiquidationStartDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbLiquidationStartDateValue, "Model_ContractDetail_LiquidationDate"));
			// The node identifier is attached only when ContractDetail has a value,
			// LiquidationDate is not null and the node is enabled.
			if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.LiquidationDate != null && Model.ContractDetail.Value.LiquidationDate.IsEnabled)
			{
			var nodeId = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.LiquidationDate);
			// The identifier's name carries a "_txt" suffix, so it differs from the box's Name,
			// "dtmbLiquidationStartDateValue".
			nodeId.Name = "dtmbLiquidationStartDateValue_txt"; 
			Model.ContractDetail.Value.LiquidationDate.NodeId = nodeId;
			}
			}
			
			}
			/// <summary>
			/// Builds the "-" span that stands in for the date when LiquidationDate holds no value;
			/// the text, help text and title share one wrapper.
			/// </summary>
			public virtual void InitializeLiquidationStartDateNullValueElement()
			{		
			if (_spnLiquidationStartDateNullValue == null)
			{
			var nullText = new StringValueWrapper("-");
			_spnLiquidationStartDateNullValue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnLiquidationStartDateNullValue") 
			{
							Controller = this,
							Id = "spnLiquidationStartDateNullValue",
							IsVisible = new DelegateValueWrapper<bool?>(() => !Model.ContractDetail.Value.LiquidationDate.Value.HasValue),
							ParentElement = _trLiquidationStartDateRowTdCell2,
						HelpText = nullText,
						Title = nullText,
						Text = nullText,
			};
			// This uses the same data-sentencevalues serialization as the label, applied to the
			// span's text.
			if (_spnLiquidationStartDateNullValue.Text is StringFormatValueWrapper)
			{
			List<object> elements = new List<object>();
			var stringWrapper = _spnLiquidationStartDateNullValue.Text as StringFormatValueWrapper;
			foreach (var item in stringWrapper.Values)
			{
			elements.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
			}
			_spnLiquidationStartDateNullValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elements);
			}
			}
			
			}
			
			/// <summary>
			/// The start date row's validation cell is created with no child collection, like the
			/// one in the liquidation row.
			/// </summary>
			public virtual void InitializeLiquidationStartDateRowCell3Element()
			{
			if (_trLiquidationStartDateRowTdCell3 == null)
			{
			_trLiquidationStartDateRowTdCell3 = new MVCViewTableCell
			{
							Controller = this,
							Id = "trLiquidationStartDateRow_tdCell3",
							CssClass = "Validation",
							ParentElement = _trLiquidationStartDateRow
			};
				
			}
			
			}
			}
}
