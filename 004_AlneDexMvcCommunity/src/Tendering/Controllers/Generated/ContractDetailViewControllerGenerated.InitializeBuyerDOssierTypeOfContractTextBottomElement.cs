/*
 * Builds, once per controller, part of a read-only tree of view elements for a contract detail
 * page. The parts are a disabled text box for the buyer dossier contract type, a validation cell,
 * a three-cell contract value row (label, disabled currency box, validation cell), a break line,
 * and a contract conditions anchor row. Each initializer builds its element only while the backing
 * field is null, so calling it again does nothing. Row and cell initializers create their own
 * collection, call each child's initializer and then add that child's field, so collection order
 * follows call order. Each child reads its parent's field for ParentElement, so the parent is
 * assigned before its children are built.
 */
using System.Collections.Generic;
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Consts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Grids;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    	/// <summary>
	/// Base class for ContractDetailViewController Controller/View.
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		
		/// <summary>
		/// Initializes _txtBuyerDOssierTypeOfContractTextBottom
		/// </summary>
		public virtual void InitializeBuyerDOssierTypeOfContractTextBottomElement()
		{
			// Lazy guard: once the field is set it is never rebuilt, so Value keeps the model
			// value captured at this point, while the ValueNode lambda reads the model again each
			// time it is invoked.
			if (_txtBuyerDOssierTypeOfContractTextBottom == null)
			{
				// One empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper txtBuyerDOssierTypeOfContractTextBottomHelpValueWrapper = new StringValueWrapper(@"");
				ContractDetailViewControllerGenerated controller=this;

				// IsEnabled is always false here, so the box only displays the value; MaxLength
				// limits it to 50 characters.
				_txtBuyerDOssierTypeOfContractTextBottom = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtBuyerDOssierTypeOfContractTextBottom"){ Controller = this, Id = "txtBuyerDOssierTypeOfContractTextBottom", 
																							  
																							   Name = "txtBuyerDOssierTypeOfContractTextBottom",
																							  ValueNode = () => this.Model.ContractDetail.Value.BuyerDossierTypeOfContract,  IsEnabled = false,   ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell2, 
																							  HelpText = txtBuyerDOssierTypeOfContractTextBottomHelpValueWrapper, 
																							  Title = txtBuyerDOssierTypeOfContractTextBottomHelpValueWrapper, 
																							  Value = this.Model.ContractDetail.Value.BuyerDossierTypeOfContract ,
																							   MaxLength = 50
																							};
								// The model node is tagged only when ContractDetail has a value,
								// the node is non-null and the node itself reports IsEnabled; the
								// text box stays disabled either way.
								if (this.Model.ContractDetail.HasValue && !object.ReferenceEquals(this.Model.ContractDetail.Value.BuyerDossierTypeOfContract,null) && this.Model.ContractDetail.Value.BuyerDossierTypeOfContract.IsEnabled)
								{
									// The identifier's Name matches the box's Id and Name, which
									// ties the model node back to this element.
									MVCViewElementNodeIdentifier nodeId=new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.BuyerDossierTypeOfContract); nodeId.Name="txtBuyerDOssierTypeOfContractTextBottom";
									this.Model.ContractDetail.Value.BuyerDossierTypeOfContract.NodeId=nodeId;
								}
			}

		}																						
		
		/// <summary>
		/// Initializes _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell3
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowCell3Element()
		{
			// Validation cell of the buyer dossier contract type row; it is created without any
			// child elements.
			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell3 == null)
			{
				 _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell3 = new MVCViewTableCell(){Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBuyerDOssierTypeOfContractRow_tdCell3", 
															
																 CssClass = "Validation", 																						 ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow 															};
			}
		}																	
		
		/// <summary>
		/// Initializes _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableContractValueRowElement()
		{
			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow == null)
			{
				 // The row hangs under the object info table and gets exactly three cells, added
				 // below in label, field, validation order.
				 _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow = new MVCViewTableRow(){Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trContractValueRow", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTable };
				
				// The collection must exist before the Add calls, and each cell initializer runs
				// before its Add so the field passed in is already set.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow.Cells = new MVCViewTableCellCollection();
				InitializeObjectInfoSectionP2GenObjectInfoTableContractValueRowCell1Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow.Cells.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell1);
				
				InitializeObjectInfoSectionP2GenObjectInfoTableContractValueRowCell2Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow.Cells.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell2);
				
				InitializeObjectInfoSectionP2GenObjectInfoTableContractValueRowCell3Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow.Cells.Add(_fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell3);
				
			}
		}																	
		
		/// <summary>
		/// Initializes _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell1
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableContractValueRowCell1Element()
		{
			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell1 == null)
			{
				 _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell1 = new MVCViewTableCell(){Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trContractValueRow_tdCell1", 
															
																 CssClass = "Label", 																						 ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow 															};
				// The cell field is already assigned, so the label built next gets this cell as
				// its ParentElement rather than null.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeContractValueGenElement();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell1.ChildElements.Add(_lblContractValueGen);
				
			}
		}																	
		
		/// <summary>
		/// Initializes _lblContractValueGen
		/// </summary>
		public virtual void InitializeContractValueGenElement()
		{
			if (_lblContractValueGen == null)
			{
				// The same "Contract Value" wrapper supplies the label's HelpText, Title and
				// visible Text.
				StringValueWrapper lblContractValueGenHelpValueWrapper = new StringValueWrapper(@"Contract Value");
				 _lblContractValueGen = new MVCViewLabel("Community.Tendering.ContractDetailView.lblContractValueGen"){Controller = this, Id = "lblContractValueGen", ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell1, 
																							  
																							  HelpText = lblContractValueGenHelpValueWrapper, 
																							  Title = lblContractValueGenHelpValueWrapper, 
																							  Text = lblContractValueGenHelpValueWrapper																							};
				// This branch runs only when Text is a StringFormatValueWrapper; here Text is
				// assigned a StringValueWrapper.
				if (_lblContractValueGen.Text is StringFormatValueWrapper)
				{
					// Each format value becomes an object with an empty id and its string value,
					// or an empty string when it has no value. For example, values "A" and one
					// without a value give [{id:"", value:"A"}, {id:"", value:""}].
					List<Object> values = new List<Object>();
					StringFormatValueWrapper helpsf = _lblContractValueGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<String> value in helpsf.Values)
					{

						 values.Add(new { id = String.Empty, value = value.HasValue ? value.Value : String.Empty });
					}
					// The list is stored in the label's data-sentencevalues attribute through
					// JsonHelper.SerializeToHtmlAttribute.
					_lblContractValueGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
																							}
		}																		
		
		/// <summary>
		/// Initializes _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell2
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableContractValueRowCell2Element()
		{
			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell2 == null)
			{
				 _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell2 = new MVCViewTableCell(){Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trContractValueRow_tdCell2", 
															
																 CssClass = "Field", 																						 ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow 															};
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell2.ChildElements = new MVCViewElementCollection();
				InitializeContractValue1GenElement();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell2.ChildElements.Add(_cbxContractValue1Gen);
				
			}
		}																	
		
		/// <summary>
		/// Initializes _cbxContractValue1Gen
		/// </summary>
		public virtual void InitializeContractValue1GenElement()
		{
			if (_cbxContractValue1Gen == null)
			{
				// The empty help wrapper is shared by HelpText and Title, as for the text box.
				StringValueWrapper cbxContractValue1GenHelpValueWrapper = new StringValueWrapper(@"");
				ContractDetailViewControllerGenerated controller=this;

				// Disabled currency box bound through ValueNode to
				// ContractDetail.Value.ContractValue and placed in the row's field cell.
				_cbxContractValue1Gen = new MvcViewCurrencyBox("Community.Tendering.ContractDetailView.cbxContractValue1Gen"){ Controller = this, Id = "cbxContractValue1Gen", 
																							  
																							   Name = "cbxContractValue1Gen",
																							  ValueNode = () => this.Model.ContractDetail.Value.ContractValue,  IsEnabled = false,   ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell2, 
																							  HelpText = cbxContractValue1GenHelpValueWrapper, 
																							  Title = cbxContractValue1GenHelpValueWrapper																							};
								
								// Value is set after construction, so the box holds the same node
								// that ValueNode returns at this moment.
								this._cbxContractValue1Gen.Value = this.Model.ContractDetail.Value.ContractValue;
								
								// MinValue is copied only when ContractValue, its MinValue and
								// MinValue.HasValue are all present; otherwise the box keeps
								// whatever minimum it already has.
								if (this.Model.ContractDetail.Value.ContractValue != null && this.Model.ContractDetail.Value.ContractValue.MinValue != null && this.Model.ContractDetail.Value.ContractValue.MinValue.HasValue)
								{
									this._cbxContractValue1Gen.MinValue = this.Model.ContractDetail.Value.ContractValue.MinValue;
								}
								// MaxValue follows the same three checks as MinValue.
								if (this.Model.ContractDetail.Value.ContractValue != null && this.Model.ContractDetail.Value.ContractValue.MaxValue != null && this.Model.ContractDetail.Value.ContractValue.MaxValue.HasValue)
								{
									this._cbxContractValue1Gen.MaxValue = this.Model.ContractDetail.Value.ContractValue.MaxValue;
								}
								// Decimal digits and currency code come from the contract detail
								// itself, not from the ContractValue node, and are set without any
								// null check.
								this._cbxContractValue1Gen.DecimalDigits = this.Model.ContractDetail.Value.TotalDecimalPlaces;
								this._cbxContractValue1Gen.CurrencyCode = this.Model.ContractDetail.Value.SalesContractCurrencyCode;
							// The same tagging rule as for the text box: the node must exist and
							// be enabled, and ContractDetail must have a value.
							if (this.Model.ContractDetail.HasValue && !object.ReferenceEquals(this.Model.ContractDetail.Value.ContractValue,null) && this.Model.ContractDetail.Value.ContractValue.IsEnabled)
							{
								// The node identifier is named after the currency box's Id, so the
								// model value maps back to this box.
								MVCViewElementNodeIdentifier nodeId=new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.ContractValue); nodeId.Name="cbxContractValue1Gen";
								this.Model.ContractDetail.Value.ContractValue.NodeId=nodeId;
							}
			}

		}																						
		
		/// <summary>
		/// Initializes _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell3
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableContractValueRowCell3Element()
		{
			// Validation cell closing the contract value row; like the other validation cell it
			// has no children.
			if (_fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell3 == null)
			{
				 _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRowTdCell3 = new MVCViewTableCell(){Controller = this, Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trContractValueRow_tdCell3", 
															
																 CssClass = "Validation", 																						 ParentElement = _fdsObjectInfoSectionP2GenTblObjectInfoTableTrContractValueRow 															};
			}
		}																	
					
		/// <summary>
		/// Initializes _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkObjectInfoBreak
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormGenericContractInformationRowCell1ObjectInfoBreakElement()
		{
			// A break line inside the generic contract information cell; it has no children.
			if (_tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkObjectInfoBreak == null)
			{
				 _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1BrkObjectInfoBreak = new MVCViewBreakline(){Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trGenericContractInformationRow_tdCell1_brkObjectInfoBreak", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrGenericContractInformationRowTdCell1 };
			}
		}																	
		
		/// <summary>
		/// Initializes _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRow
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsAnchorRowElement()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRow == null)
			{
				 // The anchor row sits in the form table and holds a single cell.
				 _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRow = new MVCViewTableRow(){Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsAnchorRow", ParentElement = _tblContainerTrContentRowTdCell1TblForm };
				
				// Cells is created first so that the one cell built by the next call can be added
				// to it.
				this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRow.Cells = new MVCViewTableCellCollection();
				InitializeContainerContentRowCell1FormContractConditionsAnchorRowCell1Element();
				this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1);
				
			}
		}																	
		
		/// <summary>
		/// Initializes _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsAnchorRowCell1Element()
		{
			if (_tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1 == null)
			{
				 _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1 = new MVCViewTableCell(){Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsAnchorRow_tdCell1", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRow };
				// The cell's child list holds only the contract conditions anchor bar, added once
				// its initializer has run and set its field.
				this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1.ChildElements = new MVCViewElementCollection();
				InitializeContainerContentRowCell1FormContractConditionsAnchorRowCell1ContractConditionsAnchorBarElement();
				this._tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsAnchorRowTdCell1AncbarContractConditionsAnchorBar);
				
			}
		}																	
		
	}
}
