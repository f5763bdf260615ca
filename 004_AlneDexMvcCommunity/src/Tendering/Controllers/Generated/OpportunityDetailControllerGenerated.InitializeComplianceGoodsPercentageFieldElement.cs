/*
 * Lazily builds the view elements for one table row of an opportunity notice: a read-only
 * percentage box, plus the label cell and field cell for a warranty start date. Each initializer
 * creates its element only while the backing field is null, so repeated calls keep the first
 * instance. Each cell initializer assigns its own field before calling the child's initializer, so
 * the child picks up the new cell as its parent, and then adds the child to the cell's collection.
 * Parent fields such as _trComplianceGoodsPercentageRow and _tdComplianceGoodsPercentageFieldCell
 * are read at construction time, so a parent initialized later leaves ParentElement null.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;

//===========================================================================
// Auto-generated cs file defining the OpportunityDetailControllerGenerated class.
// NOTE: This file may be overwritten.
//===========================================================================

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	//===========================================================================
	/// <summary>
	/// Base class for the OpportunityDetailController.
	/// </summary>
	//===========================================================================
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
  

			#region MVC_Not_autovalidated_code_start:Community.Tendering.OpportunityDetail.nbxComplianceGoodsPercentageField

			public virtual void InitializeComplianceGoodsPercentageFieldElement()
			{
				// HelpText and Title share this one empty wrapper instance.
				StringValueWrapper assignStringValueWrapper1 = new StringValueWrapper("");
				if (_nbxComplianceGoodsPercentageField == null)
				{
                    
					// ValueNode and IsVisible are lambdas, so they read the model each time they
					// are evaluated. The box shows only when both ComplianceGoodsQuality and
					// ComplianceGoodsPercentageCheck hold true, and a null or false in either
					// hides it. IsEnabled is fixed to false, so the box only displays.
					_nbxComplianceGoodsPercentageField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceGoodsPercentageField")
					{
						Controller = this,
						Id = "nbxComplianceGoodsPercentageField",
						Name = "nbxComplianceGoodsPercentageField",
						ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage,
						CssClass = "WidthPixel150 AlignTextRight",
						IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue  && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == true && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentageCheck.Value == true; }),
						IsEnabled = new BooleanValueWrapper(false),
						ParentElement = _tdComplianceGoodsPercentageFieldCell,
						HelpText = assignStringValueWrapper1,
						Title = assignStringValueWrapper1
					};
					
					_nbxComplianceGoodsPercentageField.MaskType = NumberDataMask.Percentage2Digits;
					// Unlike ValueNode, Value is assigned once from the node as it is during
					// initialization.
					_nbxComplianceGoodsPercentageField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage;
					// The lower bound comes from the node only when its MinValue exists and has a
					// value, otherwise it defaults to 0. For example, a node without MinValue
					// gives a minimum of 0.
					if(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue.HasValue)
						_nbxComplianceGoodsPercentageField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MinValue;
					else
						_nbxComplianceGoodsPercentageField.MinValue = new DecimalValueWrapper((Decimal)0);
					// The same rule applies to the upper bound with a default of 100. A node with
					// MaxValue 50 gives 50, and a node without MaxValue gives 100.
					if(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue.HasValue)
						_nbxComplianceGoodsPercentageField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.MaxValue;
					else
						_nbxComplianceGoodsPercentageField.MaxValue = new DecimalValueWrapper((Decimal)100);
					// Two decimal digits and no negatives match the Percentage2Digits mask set
					// above.
					_nbxComplianceGoodsPercentageField.DecimalDigits = new ShortValueWrapper((Int16)2);
					_nbxComplianceGoodsPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
					_nbxComplianceGoodsPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);

					

					// Only an existing, enabled node gets an identifier. Its NodeId then carries
					// the box's name, which links the model node back to this element.
					if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue
					        && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage != null
					        && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.IsEnabled)
					{
						MVCViewElementNodeIdentifier idComplianceGoodsPercentageElement_nbxComplianceGoodsPercentageField = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage);                        
						idComplianceGoodsPercentageElement_nbxComplianceGoodsPercentageField.Name = "nbxComplianceGoodsPercentageField";
						Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsPercentage.NodeId = idComplianceGoodsPercentageElement_nbxComplianceGoodsPercentageField;
					}
				}
				
			}
			
			#endregion // MVC_Auto_Generated_code_end:OpportunityDetail.nbxComplianceGoodsPercentageField
			

			

			#region MVC_Not_autovalidated_code_start:Community.Tendering.OpportunityDetail.lblComplianceGoodsStartDateLabel



			

			/// <summary>
			/// This label cell belongs to the percentage row, so _trComplianceGoodsPercentageRow
			/// should be built before this call.
			/// </summary>
			public virtual void InitializeComplianceGoodsStartDateLabelCellElement()
			{
				if (_tdComplianceGoodsStartDateLabelCell == null)
				{
					_tdComplianceGoodsStartDateLabelCell = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdComplianceGoodsStartDateLabelCell",
						ParentElement = _trComplianceGoodsPercentageRow,
					};
					// If the label was already created elsewhere, the initializer below does
					// nothing and that existing label is added here with whatever parent it was
					// given then.
					_tdComplianceGoodsStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeComplianceGoodsStartDateLabelElement();
					_tdComplianceGoodsStartDateLabelCell.ChildElements.Add(_lblComplianceGoodsStartDateLabel);

				}
			}
			
			public virtual void InitializeComplianceGoodsStartDateLabelElement()
			{
				if (_lblComplianceGoodsStartDateLabel == null)
				{
					// Help text, title and visible text all share this single fixed caption
					// wrapper.
					var _comt = new StringValueWrapper("Warranty Start Date");
					// AssociatedElementId points the label at the date box by its element id.
					_lblComplianceGoodsStartDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceGoodsStartDateLabel")
					{
						Controller = this,
						Id = "lblComplianceGoodsStartDateLabel",
						ParentElement = _tdComplianceGoodsStartDateLabelCell,
						HelpText = _comt,
						Title = _comt,
						Text = _comt,
						AssociatedElementId = "dtmbComplianceGoodsStartDateBox"
					};
					// This branch runs only for a format-string caption. Each format value becomes
					// an object with an empty key and the value, or an empty string when the value
					// is absent. The list is then serialized into the data-sentencevalues
					// attribute.
					if (_lblComplianceGoodsStartDateLabel.Text is StringFormatValueWrapper)
					{
						var stringFormatValues = new List<object>();
						var stringFormatElement = _lblComplianceGoodsStartDateLabel.Text as StringFormatValueWrapper;
						foreach (var value in stringFormatElement.Values)
						{
							stringFormatValues.Add(new
							{
								StringFormatKey = string.Empty,
								StringFormatValue = value.HasValue ? value.Value : string.Empty
							});
						}
						_lblComplianceGoodsStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
					}
				}
			}
			
			#endregion // MVC_Auto_Generated_code_end:OpportunityDetail.lblComplianceGoodsStartDateLabel
			

			

			#region MVC_Not_autovalidated_code_start:Community.Tendering.OpportunityDetail.dtmbComplianceGoodsStartDateBox
			
			/// <summary>
			/// This follows the same pattern as the label cell, placing the date box in the
			/// percentage row.
			/// </summary>
			public virtual void InitializeComplianceGoodsStartDateFieldCellElement()
			{
				if (_tdComplianceGoodsStartDateFieldCell == null)
				{
					_tdComplianceGoodsStartDateFieldCell = new MVCViewTableCell(null)
					{
						Controller = this,
						Id = "tdComplianceGoodsStartDateFieldCell",
						ParentElement = _trComplianceGoodsPercentageRow,
					};
					_tdComplianceGoodsStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The cell field is already set at this point, so the box created by this call
					// can take this cell as its parent.
					InitializeComplianceGoodsStartDateBoxElement();
					_tdComplianceGoodsStartDateFieldCell.ChildElements.Add(_dtmbComplianceGoodsStartDateBox);

				}
			}
			#endregion // MVC_Auto_Generated_code_end:OpportunityDetail.dtmbComplianceGoodsStartDateBox
			

			
	}
	
	//===========================================================================
}
//===========================================================================
