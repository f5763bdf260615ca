/*
 * Builds part of the contract detail view's element tree: a disabled date box for the compliance
 * end date, and the civil liability table row with a label cell, a field cell holding a disabled
 * yes/no radio group, and an empty validation cell. Each Initialize method creates its element
 * only when the backing field is still null, so an element that is already assigned is kept as it
 * is. Container initializers create their child collections, call each child initializer, and then
 * add the field that the child initializer filled. Children read their parent and label from
 * fields when they run, so the row and the label must be built before the cells and the radio
 * group. Inputs bound to an enabled model node write an MVCViewElementNodeIdentifier back onto
 * that node.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	
	
	#region Usings
	
	using System;
	using System.Collections.Generic;
	using System.Web;
	using Fenlalio.CommonLibrary.Extensions;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Mvc.Community.Tendering.Models;
	
	#endregion
	
	
	/// <summary>
	/// Class ContractDetailViewControllerGenerated.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
	
		
		
		
		

		

		
		
		
		

		
		#region ComplianceOtherEndDateBox

		/// <summary>
		/// Initializes a new instance of the _dtmbComplianceOtherEndDateBox element.
		/// </summary>
		public virtual void InitializeComplianceOtherEndDateBoxElement()
		{
			//If the construct if false means that this method has been overridden
			if(this._dtmbComplianceOtherEndDateBox == null)
			{
				
				// One empty wrapper instance is reused below for both HelpText and Title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __staticEmptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
			
 
				
				// The constructor string follows the same
				// Community.Tendering.ContractDetailView.<element> pattern that the node
				// identifiers further down use as their SentenceCode.
				this._dtmbComplianceOtherEndDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceOtherEndDateBox");
 
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._dtmbComplianceOtherEndDateBox).Controller = this;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._dtmbComplianceOtherEndDateBox).Id = "dtmbComplianceOtherEndDateBox";
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewNamedElement)this._dtmbComplianceOtherEndDateBox).Name = "dtmbComplianceOtherEndDateBox";
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._dtmbComplianceOtherEndDateBox).ValueNode = (Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(() => { return (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherEndDate);});
 
				
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement)this._dtmbComplianceOtherEndDateBox).IsEnabled = false;
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._dtmbComplianceOtherEndDateBox).ParentElement = this._tdComplianceOtherEndDateFieldCell;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._dtmbComplianceOtherEndDateBox).HelpText = __staticEmptyText;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._dtmbComplianceOtherEndDateBox).Title = __staticEmptyText;
				// Value receives the node object as it is now, while the ValueNode delegate above
				// reads the model path again each time it is invoked, so a node that is replaced
				// later is seen only through ValueNode.
				this._dtmbComplianceOtherEndDateBox.Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherEndDate;

				// The box does not choose its own time zone and uses the view model's
				// TimeZoneCode.
				this._dtmbComplianceOtherEndDateBox.TimeZoneCode = this.Model.TimeZoneCode;

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInputBase)this._dtmbComplianceOtherEndDateBox).AssociatedLabel = this._lblComplianceOtherEndDateLabel;
				// ValidateWorkingHours is called once here, with the box and the dotted model path
				// string, and its result is wrapped as a fixed boolean, so it is not recomputed if
				// the model changes after initialization.
				this._dtmbComplianceOtherEndDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(this._dtmbComplianceOtherEndDateBox, @"Model_ContractDetail_FinancialSettings_ComplianceOtherEndDate"));
				// The checks short-circuit from left to right: a later check runs only if the
				// earlier ones pass, and NodeId stays untouched unless contract detail and
				// financial settings have values and the date node is non-null and enabled.
				if(this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && !ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherEndDate, null) && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherEndDate.IsEnabled)
				{
					// The identifier wraps the same node that it is stored on at the end of this
					// block, so the node refers back to the element that edits it.
					var __tmp__ = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherEndDate);
					// The name carries a "_txt" suffix on top of the element Name set above, while
					// the radio group's identifier further down uses its element name unchanged.
					__tmp__.Name = @"dtmbComplianceOtherEndDateBox_txt";
					__tmp__.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
					// The sentence code is the label's code, not the date box's own constructor
					// string.
					__tmp__.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Tendering.ContractDetailView.lblComplianceOtherEndDateLabel");
					
					this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceOtherEndDate.NodeId = __tmp__;
				}
			}
		}

		#endregion
		#region trComplianceOtherValueRow

		
		#region trComplianceOtherValueRow.Cell3

		/// <summary>
		/// Initializes a new instance of the _trComplianceOtherValueRowTdCell3 element.
		/// </summary>
		public virtual void InitializeComplianceOtherValueRowCell3Element()
		{
			//If the construct if false means that this method has been overridden
			if(this._trComplianceOtherValueRowTdCell3 == null)
			{

				#region TableCell
				
				
				// The third cell of the compliance value row is created with a null argument, gets
				// the "Validation" class and receives no child elements in this method.
				this._trComplianceOtherValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
 

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceOtherValueRowTdCell3).Controller = this;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceOtherValueRowTdCell3).Id = "trComplianceOtherValueRow_tdCell3";

				
				
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceOtherValueRowTdCell3).CssClass = "Validation";

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trComplianceOtherValueRowTdCell3).ParentElement = this._trComplianceOtherValueRow;
				#endregion

			}
		}

		#endregion
		#endregion
		#region trCivilLiabilityRow

		/// <summary>
		/// Initializes a new instance of the _trCivilLiabilityRow element.
		/// </summary>
		public virtual void InitializeCivilLiabilityRowElement()
		{
			//If the construct if false means that this method has been overridden
			if(this._trCivilLiabilityRow == null)
			{
				
				
				// The row is created before its cells because each cell initializer sets its
				// ParentElement from this field, which would still be null otherwise.
				this._trCivilLiabilityRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
 
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trCivilLiabilityRow).Controller = this;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trCivilLiabilityRow).Id = "trCivilLiabilityRow";

				
				
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trCivilLiabilityRow).IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
				{
					// Visibility is a delegate, so it is evaluated each time it is read and not
					// once here. The row shows only when Warranties has a value and that value's
					// Value is true. For example, an unset or false warranty flag hides the row.
					return this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && !ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties, null) && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value;
				});


				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trCivilLiabilityRow).ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
				// A new collection replaces any earlier one before the cells are added. The order
				// of the Add calls fixes the column order as label, field and then validation.
				this._trCivilLiabilityRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The Add after each initializer reads the field only once the call returns. If
				// the field was already assigned, that existing cell is added unchanged.
				this.InitializeCivilLiabilityLabelCellElement();
				this._trCivilLiabilityRow.Cells.Add(this._tdCivilLiabilityLabelCell);
				// The field cell is built after the label cell, so the radio group created inside
				// it finds the label field already set when it assigns AssociatedLabel.
				this.InitializeCivilLiabilityFieldCellElement();
				this._trCivilLiabilityRow.Cells.Add(this._tdCivilLiabilityFieldCell);
				// The validation cell is added last, as the third column.
				this.InitializeCivilLiabilityRowCell3Element();
				this._trCivilLiabilityRow.Cells.Add(this._trCivilLiabilityRowTdCell3);
			}
		}

		#endregion
		#region tdCivilLiabilityLabelCell

		/// <summary>
		/// Initializes a new instance of the _tdCivilLiabilityLabelCell element.
		/// </summary>
		public virtual void InitializeCivilLiabilityLabelCellElement()
		{
			//If the construct if false means that this method has been overridden
			if(this._tdCivilLiabilityLabelCell == null)
			{
				
				
				// The "Label" class and the parent row are set. The row field is already assigned
				// when this runs from the row initializer.
				this._tdCivilLiabilityLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
 

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdCivilLiabilityLabelCell).Controller = this;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdCivilLiabilityLabelCell).Id = "tdCivilLiabilityLabelCell";

				
				
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdCivilLiabilityLabelCell).CssClass = "Label";

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdCivilLiabilityLabelCell).ParentElement = this._trCivilLiabilityRow;

				// The child collection is created before the label initializer runs, because the
				// label is added to it right afterwards.
				this._tdCivilLiabilityLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCivilLiabilityLabelElement();
				// Only the single label element is placed in this cell.
				this._tdCivilLiabilityLabelCell.ChildElements.Add(this._lblCivilLiabilityLabel);
			}
		}

		#endregion
		#region lblCivilLiabilityLabel

		/// <summary>
		/// Initializes a new instance of the _lblCivilLiabilityLabel element.
		/// </summary>
		public virtual void InitializeCivilLiabilityLabelElement()
		{
			//If the construct if false means that this method has been overridden
			if(this._lblCivilLiabilityLabel == null)
			{
				
				// One wrapper with the English text serves as HelpText, Title and Text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __staticText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Extra-contractual civil liability");

				// This sentence code is the same string that the radio group's node identifier
				// uses as its SentenceCode, which ties the field back to this label.
				this._lblCivilLiabilityLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Tendering.ContractDetailView.lblCivilLiabilityLabel");
 
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._lblCivilLiabilityLabel).Controller = this;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._lblCivilLiabilityLabel).Id = "lblCivilLiabilityLabel";
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._lblCivilLiabilityLabel).ParentElement = this._tdCivilLiabilityLabelCell;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._lblCivilLiabilityLabel).HelpText = __staticText;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._lblCivilLiabilityLabel).Title = __staticText;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)this._lblCivilLiabilityLabel).Text = __staticText;

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)this._lblCivilLiabilityLabel).AssociatedElementId = @"rdbgCivilLiabilityField";
				// The attribute is written only when the label text is a format wrapper. A plain
				// text wrapper adds no data-sentencevalues attribute.
				if (this._lblCivilLiabilityLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				var stringFormatValueWrapper = this._lblCivilLiabilityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				var __attributeValueList = new System.Collections.Generic.List<object>();
				// Each format value becomes one entry in the list, with an empty type. A value
				// without HasValue becomes an empty string. For example, values "A" and unset give
				// [{type:"",value:"A"},{type:"",value:""}].
				foreach (var _val in stringFormatValueWrapper.Values) {
				__attributeValueList.Add(new {
				type = string.Empty,
				value = _val.HasValue ? _val.Value : string.Empty,
				});
				}
				// The list is serialized through the HTML-attribute JSON helper and stored under
				// data-sentencevalues, replacing any earlier entry with that key.
				this._lblCivilLiabilityLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__attributeValueList);
				}
			}
		}

		#endregion
		#region tdCivilLiabilityFieldCell

		/// <summary>
		/// Initializes a new instance of the _tdCivilLiabilityFieldCell element.
		/// </summary>
		public virtual void InitializeCivilLiabilityFieldCellElement()
		{
			//If the construct if false means that this method has been overridden
			if(this._tdCivilLiabilityFieldCell == null)
			{
				
				
				// The field cell uses the "Field" class and hangs under the civil liability row
				// like the label cell.
				this._tdCivilLiabilityFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
 

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdCivilLiabilityFieldCell).Controller = this;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdCivilLiabilityFieldCell).Id = "tdCivilLiabilityFieldCell";

				
				
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdCivilLiabilityFieldCell).CssClass = "Field";

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._tdCivilLiabilityFieldCell).ParentElement = this._trCivilLiabilityRow;
				// The cell spans four columns. The same span is assigned again once the child has
				// been added, so the cell ends with a span of 4.
				this._tdCivilLiabilityFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);

				// The collection exists before the radio group initializer runs, and the group is
				// added to it immediately afterwards.
				this._tdCivilLiabilityFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCivilLiabilityFieldElement();
				this._tdCivilLiabilityFieldCell.ChildElements.Add(this._rdbgCivilLiabilityField);
				this._tdCivilLiabilityFieldCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
			}
		}

		#endregion
		#region rdbgCivilLiabilityField

		/// <summary>
		/// Initializes a new instance of the _rdbgCivilLiabilityField element.
		/// </summary>
		public virtual void InitializeCivilLiabilityFieldElement()
		{
			//If the construct if false means that this method has been overridden
			if(this._rdbgCivilLiabilityField == null)
			{
				
				// One empty wrapper instance is reused for both HelpText and Title of the radio
				// group.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __staticEmptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
			
 
				
				// The constructor gets the FalseText sentence code, which is also the last
				// argument passed to the item creator below. AssociatedLabel further down reads
				// the label field, so the label must already exist, as it does when the row
				// initializer builds the label cell first.
				this._rdbgCivilLiabilityField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup(@"Community.Tendering.ContractDetailView.rdbgCivilLiabilityFieldFalseText");
 
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._rdbgCivilLiabilityField).Controller = this;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._rdbgCivilLiabilityField).Id = "rdbgCivilLiabilityField";
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup)this._rdbgCivilLiabilityField).Name = "rdbgCivilLiabilityField";
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._rdbgCivilLiabilityField).ValueNode = (Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(() => { return (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability);});
 
				
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._rdbgCivilLiabilityField).IsEnabled = false;
				
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._rdbgCivilLiabilityField).ParentElement = this._tdCivilLiabilityFieldCell;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._rdbgCivilLiabilityField).HelpText = __staticEmptyText;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._rdbgCivilLiabilityField).Title = __staticEmptyText;

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInputBase)this._rdbgCivilLiabilityField).AssociatedLabel = this._lblCivilLiabilityLabel;
				// The item creator binds the buttons to the CivilLiability node, with the display
				// texts "Yes" and "No" followed by their true and false sentence codes in the same
				// order.
				this._rdbgCivilLiabilityField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgCivilLiabilityField, this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"No"), @"Community.Tendering.ContractDetailView.rdbgCivilLiabilityFieldTrueText", @"Community.Tendering.ContractDetailView.rdbgCivilLiabilityFieldFalseText");
				// Same guard as for the date box: the identifier is attached only when both parent
				// values are present and the CivilLiability node is non-null and enabled.
				if(this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue && !ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability, null) && this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability.IsEnabled)
				{
					var __tmp__ = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability);
					__tmp__.Name = @"rdbgCivilLiabilityField";
					// The label text repeats the English text of the associated label element.
					__tmp__.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Extra-contractual civil liability");
					__tmp__.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Tendering.ContractDetailView.lblCivilLiabilityLabel");
					
					// Storing the identifier on the node links the model value back to this radio
					// group by name, label and sentence code.
					this.Model.ContractDetail.Value.FinancialSettings.Value.CivilLiability.NodeId = __tmp__;
				}
			}
		}

		#endregion
		#region trCivilLiabilityRow

		
		#region trCivilLiabilityRow.Cell3

		/// <summary>
		/// Initializes a new instance of the _trCivilLiabilityRowTdCell3 element.
		/// </summary>
		public virtual void InitializeCivilLiabilityRowCell3Element()
		{
			//If the construct if false means that this method has been overridden
			if(this._trCivilLiabilityRowTdCell3 == null)
			{

				#region TableCell
				
				
				// The third, "Validation" cell of the civil liability row is created with a null
				// argument and has no children, matching the compliance row's third cell.
				this._trCivilLiabilityRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
 

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trCivilLiabilityRowTdCell3).Controller = this;
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trCivilLiabilityRowTdCell3).Id = "trCivilLiabilityRow_tdCell3";

				
				
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trCivilLiabilityRowTdCell3).CssClass = "Validation";

				((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._trCivilLiabilityRowTdCell3).ParentElement = this._trCivilLiabilityRow;
				#endregion

			}
		}

		#endregion
		#endregion
	}
}
