/*
 * Builds part of the view-element tree for the award edit screen: a label, currency box and cells
 * in row 6 of the contract table, a break line, and the managing authority fieldset with its table
 * and first row. Each Initialize method creates its element only when the backing field is still
 * null, sets the controller and parent, builds and attaches its children, and then registers the
 * element with the base class under a string key. ParentElement is copied from the parent's field
 * when the child is built, so a container assigns its own field before calling child initializers.
 * Values come from Model.CurrentRequest and Model.CurrentBuyerDossier.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		#region Initialization
		#region BasePriceGen Element
		/// <summary>
		/// Performs the object initialization for the 'BasePriceGen' element
		/// </summary>
		public virtual void InitializeBasePriceGenElement()
		{
			// The null check makes repeated calls harmless, so a parent can call this initializer
			// and then read the field without creating a second label.
			if (_lblBasePriceGen == null)
			{
				// One wrapper instance serves as help text, title and displayed text, so all three
				// show the same string.
				var helpText = new StringValueWrapper("Base Price: ");
				_lblBasePriceGen = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblBasePriceGen")
				{
					Controller = this,
					Id = "lblBasePriceGen",
					ParentElement = _tblObjectOfTheContractTableTrRow6TdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				};
				// Only a format wrapper carries placeholder values, and those are exported to the
				// client in this branch; a plain string wrapper skips it.
				if (_lblBasePriceGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper valueWrapper = _lblBasePriceGen.Text as StringFormatValueWrapper;
		        	foreach (IValueWrapper<string> currentValue in valueWrapper.Values)
		        	{
		        		// Each placeholder becomes an anonymous object with an empty HelpText, and
		        		// its Value is an empty string when the wrapper has no value, so the
		        		// client always receives a string.
		        		sentenceValues.Add(new
		        						   {
		         						   	HelpText = string.Empty,
		         						   	Value = currentValue.HasValue ? currentValue.Value : string.Empty,
		         						   });
					}
					// The list is serialized to JSON for the data-sentencevalues HTML attribute,
					// for example [{"HelpText":"","Value":"10"}] for a single placeholder holding
					// "10".
					_lblBasePriceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Registration under "BasePriceGen" lets the base class find this instance by key
				// later.
				base.AddViewElementInstance("BasePriceGen", _lblBasePriceGen);
			}
		}
		#endregion
		#region ObjectOfTheContractTableRow6Cell2 Element
		/// <summary>
		/// Performs the object initialization for the 'ObjectOfTheContractTableRow6Cell2' element
		/// </summary>
		public virtual void InitializeObjectOfTheContractTableRow6Cell2Element()
		{
			if (_tblObjectOfTheContractTableTrRow6TdCell2 == null)
			{
				_tblObjectOfTheContractTableTrRow6TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblObjectOfTheContractTable_trRow6_tdCell2",
					CssClass = @"Field",
					ParentElement = _tblObjectOfTheContractTableTrRow6,
				};
				// The child collection must exist before Add is called below.
				_tblObjectOfTheContractTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This cell's field is already assigned, so the currency box created here gets
				// this cell as its ParentElement; if the box already exists, nothing is rebuilt.
				this.InitializeBasePriceElement();
				_tblObjectOfTheContractTableTrRow6TdCell2.ChildElements.Add(_cbxBasePrice);
				base.AddViewElementInstance("ObjectOfTheContractTableRow6Cell2", _tblObjectOfTheContractTableTrRow6TdCell2);
			}
		}
		#endregion
		#region BasePrice Element
		/// <summary>
		/// Performs the object initialization for the 'BasePrice' element
		/// </summary>
		public virtual void InitializeBasePriceElement()
		{
			if (_cbxBasePrice == null)
			{
				var helpText = new StringValueWrapper("");
				_cbxBasePrice = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.cbxBasePrice")
				{
					Controller = this,
					Id = "cbxBasePrice",
					Name = "cbxBasePrice",
					ValueNode = () => this.Model.CurrentRequest.Value.BasePrice,
					CssClass = "AlignRight",
					IsEnabled = false,
					ParentElement = _tblObjectOfTheContractTableTrRow6TdCell2,
					HelpText = helpText,
					Title = helpText,
				};
				// The model is read here and on the following lines without the HasValue check
				// that guards the node identifier further down.
				_cbxBasePrice.Value = Model.CurrentRequest.Value.BasePrice;
				// A minimum is copied only when the BasePrice node exists and its MinValue is
				// present and has a value; otherwise the box keeps whatever minimum it already
				// had.
				if (this.Model.CurrentRequest.Value.BasePrice != null && this.Model.CurrentRequest.Value.BasePrice.MinValue != null && this.Model.CurrentRequest.Value.BasePrice.MinValue.HasValue)
				{
					_cbxBasePrice.MinValue = this.Model.CurrentRequest.Value.BasePrice.MinValue;
				}
				// The maximum follows the same rule as the minimum.
				if (this.Model.CurrentRequest.Value.BasePrice != null && this.Model.CurrentRequest.Value.BasePrice.MaxValue != null && this.Model.CurrentRequest.Value.BasePrice.MaxValue.HasValue)
				{
					_cbxBasePrice.MaxValue = this.Model.CurrentRequest.Value.BasePrice.MaxValue;
				}
				// Decimal places come from the request's totals setting and the currency code from
				// the procedure, so the box formats the price like the other totals.
				_cbxBasePrice.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
				_cbxBasePrice.CurrencyCode = Model.CurrentRequest.Value.ProcedureCurrencyCode;
				// A node identifier is attached only when the request has a value and BasePrice is
				// enabled; its Name matches the box's Name "cbxBasePrice", tying the model node to
				// this element.
				if (this.Model.CurrentRequest.HasValue && this.Model.CurrentRequest.Value.BasePrice != null && this.Model.CurrentRequest.Value.BasePrice.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.BasePrice);
					nodeIdentifier.Name = "cbxBasePrice";
					this.Model.CurrentRequest.Value.BasePrice.NodeId = nodeIdentifier;
				}
				base.AddViewElementInstance("BasePrice", _cbxBasePrice);
			}
		}
		#endregion
		#region ObjectOfTheContractTableRow6Cell3 Element
		/// <summary>
		/// Performs the object initialization for the 'ObjectOfTheContractTableRow6Cell3' element
		/// </summary>
		public virtual void InitializeObjectOfTheContractTableRow6Cell3Element()
		{
			if (_tblObjectOfTheContractTableTrRow6TdCell3 == null)
			{
				_tblObjectOfTheContractTableTrRow6TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblObjectOfTheContractTable_trRow6_tdCell3",
					CssClass = @"Validation",
					ParentElement = _tblObjectOfTheContractTableTrRow6,
				};
				// The validation cell has no child elements; it is only created and registered.
				base.AddViewElementInstance("ObjectOfTheContractTableRow6Cell3", _tblObjectOfTheContractTableTrRow6TdCell3);
			}
		}
		#endregion
		#region GeneralDataBreakLine4 Element
		/// <summary>
		/// Performs the object initialization for the 'GeneralDataBreakLine4' element
		/// </summary>
		public virtual void InitializeGeneralDataBreakLine4Element()
		{
			if (_sumGeneralDataBrkBreakLine4 == null)
			{
				// The break line sits directly under the general data section and has no content
				// of its own.
				_sumGeneralDataBrkBreakLine4 = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "sumGeneralData_brkBreakLine4",
					ParentElement = _sumGeneralData,
				};
				base.AddViewElementInstance("GeneralDataBreakLine4", _sumGeneralDataBrkBreakLine4);
			}
		}
		#endregion
		#region ManagingAuthorityP2Gen Element
		/// <summary>
		/// Performs the object initialization for the 'ManagingAuthorityP2Gen' element
		/// </summary>
		public virtual void InitializeManagingAuthorityP2GenElement()
		{
			if (_fdsManagingAuthorityP2Gen == null)
			{
				var helpText = new StringValueWrapper("Managing Authority");
				_fdsManagingAuthorityP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.AwardEdit.fdsManagingAuthorityP2Gen")
				{
					Controller = this,
					Id = "fdsManagingAuthorityP2Gen",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentBuyerDossier.Value.ContractingAuthorityIsTheManagingAuthority.IsVisible),
					ParentElement = _sumGeneralData,
					HelpText = helpText,
					Title = helpText,
					Legend = helpText,
					SentenceCode = "BusinessLine.Tendering.AwardEdit.fdsManagingAuthorityP2Gen.ScreenElementHelpText",
				};
				// Children are added only after this field is assigned, so the table initialized
				// next sees this fieldset as its parent.
				_fdsManagingAuthorityP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeManagingAuthorityTableElement();
				_fdsManagingAuthorityP2Gen.ChildElements.Add(_tblManagingAuthorityTable);
				base.AddViewElementInstance("ManagingAuthorityP2Gen", _fdsManagingAuthorityP2Gen);
			}
		}
		#endregion
		#region ManagingAuthorityTable Element
		/// <summary>
		/// Performs the object initialization for the 'ManagingAuthorityTable' element
		/// </summary>
		public virtual void InitializeManagingAuthorityTableElement()
		{
			if (_tblManagingAuthorityTable == null)
			{
				_tblManagingAuthorityTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblManagingAuthorityTable",
					CssClass = @"Form",
					ParentElement = _fdsManagingAuthorityP2Gen,
				};
				_tblManagingAuthorityTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are initialized and appended one at a time, so their order in ChildElements
				// is the order of these calls: rows 1, 2, 4 and 5.
				this.InitializeManagingAuthorityTableRow1Element();
				_tblManagingAuthorityTable.ChildElements.Add(_tblManagingAuthorityTableTrRow1);
				this.InitializeManagingAuthorityTableRow2Element();
				_tblManagingAuthorityTable.ChildElements.Add(_tblManagingAuthorityTableTrRow2);
				this.InitializeManagingAuthorityTableRow4Element();
				_tblManagingAuthorityTable.ChildElements.Add(_tblManagingAuthorityTableTrRow4);
				this.InitializeManagingAuthorityTableRow5Element();
				_tblManagingAuthorityTable.ChildElements.Add(_tblManagingAuthorityTableTrRow5);
				base.AddViewElementInstance("ManagingAuthorityTable", _tblManagingAuthorityTable);
			}
		}
		#endregion
		#region ManagingAuthorityTableRow1 Element
		/// <summary>
		/// Performs the object initialization for the 'ManagingAuthorityTableRow1' element
		/// </summary>
		public virtual void InitializeManagingAuthorityTableRow1Element()
		{
			if (_tblManagingAuthorityTableTrRow1 == null)
			{
				_tblManagingAuthorityTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblManagingAuthorityTable_trRow1",
					ParentElement = _tblManagingAuthorityTable,
				};
				// A row holds its cells in a dedicated Cells collection rather than in
				// ChildElements like the table and fieldset.
				_tblManagingAuthorityTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs after this row's field is set, so every cell receives
				// this row as its parent, and the cells are added in order 1, 2, 3.
				this.InitializeManagingAuthorityTableRow1Cell1Element();
				_tblManagingAuthorityTableTrRow1.Cells.Add(_tblManagingAuthorityTableTrRow1TdCell1);
				this.InitializeManagingAuthorityTableRow1Cell2Element();
				_tblManagingAuthorityTableTrRow1.Cells.Add(_tblManagingAuthorityTableTrRow1TdCell2);
				this.InitializeManagingAuthorityTableRow1Cell3Element();
				_tblManagingAuthorityTableTrRow1.Cells.Add(_tblManagingAuthorityTableTrRow1TdCell3);
				// The row is registered only after all three cells are attached, so the registered
				// instance is complete.
				base.AddViewElementInstance("ManagingAuthorityTableRow1", _tblManagingAuthorityTableTrRow1);
			}
		}
		#endregion
		#endregion
	}
}
