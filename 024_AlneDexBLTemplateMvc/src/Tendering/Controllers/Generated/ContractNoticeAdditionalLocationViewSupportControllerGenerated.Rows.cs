/*
 * Builds, on demand, the view-element tree for two rows of the content table: each row has a label
 * cell, a field cell and a validation cell. Every Initialize method returns at once if its field
 * is already set. Otherwise it constructs the element, links it to its parent through the parent's
 * field, then calls the initializers for its children and adds them in order. Field cells hold
 * spans that read their text from the view model and write a node identifier back onto the model
 * property. Parents must be built before their children, because each child copies the parent's
 * field into ParentElement when it is constructed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Types;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		
		#region Rows
		
		#region TableRow 'tblContentTable_trRow1'
		
		/// <summary>
		/// Row 1 pairs the "Country" label with the selected-country span. The null check makes
		/// repeat calls do nothing, so the cells are added to Cells only once. ParentElement copies
		/// _tblContentTable at this moment, so the table must be initialized first or the row keeps
		/// a null parent.
		/// </summary>
		public virtual void InitializeContentTableRow1Element()
		{
			
			if(_tblContentTableTrRow1 == null)
			{
				#region var declaration
				
				#endregion
				
				#region _tblContentTableTrRow1 Construct new instance
				
				_tblContentTableTrRow1 = new MVCViewTableRow()			{
				Controller = this,
				Id = "tblContentTable_trRow1",
				ParentElement = _tblContentTable,
				Cells = new MVCViewTableCellCollection()};
				#endregion
				
				#region Initialize children elements
				
				// Each cell initializer runs after the row exists, so the cell's ParentElement
				// picks up this row. Cells ends up ordered label, field, validation. If a cell was
				// built earlier by a direct call, it is still added here but keeps the parent
				// value it got then.
				InitializeContentTableRow1Cell1Element();
				_tblContentTableTrRow1.Cells.Add(_tblContentTableTrRow1TdCell1);
				
				InitializeContentTableRow1Cell2Element();
				_tblContentTableTrRow1.Cells.Add(_tblContentTableTrRow1TdCell2);
				
				InitializeContentTableRow1Cell3Element();
				_tblContentTableTrRow1.Cells.Add(_tblContentTableTrRow1TdCell3);
				
				#endregion
				#region Raise new instance event
				#endregion
			}
			
		}
		
		#region TableRow 'tblContentTable_trRow1' Cell 1
		/// <summary>
		/// Builds the label-column cell (CssClass "Label") of row 1 and creates its child
		/// collection before the label is added to it.
		/// </summary>
		public virtual void InitializeContentTableRow1Cell1Element()
		{
			if(_tblContentTableTrRow1TdCell1 == null)
			{
				#region var declaration
				#endregion
				
				#region _tblContentTableTrRow1TdCell1 Construct new instance
				
				_tblContentTableTrRow1TdCell1 = new MVCViewTableCell()			{
				Controller = this,
				Id = "tblContentTable_trRow1_tdCell1",
				CssClass = "Label",
				ParentElement = _tblContentTableTrRow1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				#endregion
				
				#region Initialize children elements
				
				// The label is built after this cell is assigned, so the label's ParentElement
				// refers to this cell.
				InitializeCountryGenElement();
				_tblContentTableTrRow1TdCell1.ChildElements.Add(_lblCountryGen);
				#endregion
				#region Raise new instance event
				#endregion
			}
		}
		
		#region MVCViewLabel 'lblCountryGen'
		public virtual void InitializeCountryGenElement()
		{
			if(_lblCountryGen == null)
			{
				#region Text static data declaration
				
				// One wrapper instance is given to HelpText, Title and Text, so all three refer to
				// the same object.
				StringValueWrapper lblCountryGen_TextWV = new StringValueWrapper("Country");
				
				#endregion
				#region var declaration
				#endregion
				
				#region _lblCountryGen Construct new instance
				
				// AssociatedElementId holds the id of the span built in cell 2, which links this
				// label to the country value on the page.
				_lblCountryGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblCountryGen")			{
				Controller = this,
				Id = "lblCountryGen",
				ParentElement = _tblContentTableTrRow1TdCell1,
				HelpText = lblCountryGen_TextWV,
				Title = lblCountryGen_TextWV,
				Text = lblCountryGen_TextWV,
				AssociatedElementId = "spnCountry"};
				
				#region Text sentence values
				
				// Sentence values are produced only when Text is a StringFormatValueWrapper. Each
				// format value becomes an entry with an empty Label, and a value with HasValue
				// false becomes an empty string. For example, values "A" and one unset value give
				// [{Label:"",Value:"A"},{Label:"",Value:""}].
				if(_lblCountryGen.Text is StringFormatValueWrapper)
				{
					List<Object> lblCountryGenSentenceValues = new List<Object>();
					StringFormatValueWrapper lblCountryGenTextWV = _lblCountryGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrapper in lblCountryGenTextWV.Values)
						lblCountryGenSentenceValues.Add(new { Label = string.Empty, Value = ((IValueWrapper)wrapper).HasValue ? wrapper.Value : string.Empty});
					
					// The list is serialized into the data-sentencevalues HTML attribute on the
					// label. When Text is not a format wrapper, this attribute is never set.
					_lblCountryGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblCountryGenSentenceValues);
				}
				#endregion
				
				#endregion
				#region Raise new instance event
				#endregion
			}
		}
		
		#endregion
		
		#endregion
		#region TableRow 'tblContentTable_trRow1' Cell 2
		/// <summary>
		/// Builds the field-column cell (CssClass "Field") of row 1, which holds the country span.
		/// </summary>
		public virtual void InitializeContentTableRow1Cell2Element()
		{
			if(_tblContentTableTrRow1TdCell2 == null)
			{
				#region var declaration
				#endregion
				
				#region _tblContentTableTrRow1TdCell2 Construct new instance
				
				_tblContentTableTrRow1TdCell2 = new MVCViewTableCell()			{
				Controller = this,
				Id = "tblContentTable_trRow1_tdCell2",
				CssClass = "Field",
				ParentElement = _tblContentTableTrRow1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				#endregion
				
				#region Initialize children elements
				
				InitializeCountryElement();
				_tblContentTableTrRow1TdCell2.ChildElements.Add(_spnCountry);
				#endregion
				#region Raise new instance event
				#endregion
			}
		}
		
		#region MVCViewSpan 'spnCountry'
		/// <summary>
		/// Builds the span that shows the selected country, reading
		/// Model.AdditionalLocationSelectedCountry.
		/// </summary>
		public virtual void InitializeCountryElement()
		{
			if(_spnCountry == null) {
				#region var declaration
				#endregion
				
				#region _spnCountry Construct new instance
				
				// ValueNode is a lambda, so the model property is read each time the lambda is
				// invoked, not captured when the span is constructed.
				_spnCountry = new MVCViewSpan()			{
				Controller = this,
				Id = "spnCountry",
				ValueNode = () => { return Model.AdditionalLocationSelectedCountry; },
				ParentElement = _tblContentTableTrRow1TdCell2};
				#endregion
				
				#region Initializations
				#region Text
				{
				
				
				#region template type: MVCViewSpanModuleInitialization
				// Text receives the model property itself when it has a value, and null otherwise.
				// A null Text fails the type check below, so no sentence-values attribute is
				// written.
				_spnCountry.Text = Model.AdditionalLocationSelectedCountry.HasValue ? Model.AdditionalLocationSelectedCountry : null;
				#endregion
				
				#region Text sentence values
				
				if(_spnCountry.Text is StringFormatValueWrapper)
				{
					List<Object> _spnCountrySentenceValues = new List<Object>();
					StringFormatValueWrapper _spnCountryTextWV = _spnCountry.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrapper in _spnCountryTextWV.Values)
						_spnCountrySentenceValues.Add(new { Label = string.Empty, Value = ((IValueWrapper)wrapper).HasValue ? wrapper.Value : string.Empty});
					
					_spnCountry.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnCountrySentenceValues);
				}
				#endregion
				
				// When the country property is not null and IsEnabled, a node identifier named
				// "spnCountry" is stored on the model property. This lets the model node point
				// back to the span that displays it. A disabled or null property gets no NodeId.
				if(!ReferenceEquals(Model.AdditionalLocationSelectedCountry, null) && Model.AdditionalLocationSelectedCountry.IsEnabled)
				{
				MVCViewElementNodeIdentifier _spnCountryNI = new MVCViewElementNodeIdentifier(Model.AdditionalLocationSelectedCountry);
				_spnCountryNI.Name = "spnCountry";
				Model.AdditionalLocationSelectedCountry.NodeId = _spnCountryNI;
				}
				}
				#endregion
				
				#endregion
				#region Raise new instance event
				
				#endregion
			}
		}
		#endregion
		
		#endregion
		#region TableRow 'tblContentTable_trRow1' Cell 3
		/// <summary>
		/// Builds the validation-column cell of row 1. Unlike the other cells, it is created
		/// without a ChildElements collection and gets no children.
		/// </summary>
		public virtual void InitializeContentTableRow1Cell3Element()
		{
			if(_tblContentTableTrRow1TdCell3 == null)
			{
				#region var declaration
				#endregion
				
				#region _tblContentTableTrRow1TdCell3 Construct new instance
				
				_tblContentTableTrRow1TdCell3 = new MVCViewTableCell()			{
				Controller = this,
				Id = "tblContentTable_trRow1_tdCell3",
				CssClass = "Validation",
				ParentElement = _tblContentTableTrRow1};
				#endregion
				
				#region Initialize children elements
				
				#endregion
				#region Raise new instance event
				#endregion
			}
		}
		#endregion
		
		#endregion
		#region TableRow 'tblContentTable_trRow2'
		
		/// <summary>
		/// Row 2 follows the same pattern as row 1 for the street address of the current location.
		/// Its parent is likewise copied from _tblContentTable when the row is constructed.
		/// </summary>
		public virtual void InitializeContentTableRow2Element()
		{
			
			if(_tblContentTableTrRow2 == null)
			{
				#region var declaration
				
				#endregion
				
				#region _tblContentTableTrRow2 Construct new instance
				
				_tblContentTableTrRow2 = new MVCViewTableRow()			{
				Controller = this,
				Id = "tblContentTable_trRow2",
				ParentElement = _tblContentTable,
				Cells = new MVCViewTableCellCollection()};
				#endregion
				
				#region Initialize children elements
				
				// Same ordering as row 1: each cell is built after the row field is set and added
				// in label, field, validation order.
				InitializeContentTableRow2Cell1Element();
				_tblContentTableTrRow2.Cells.Add(_tblContentTableTrRow2TdCell1);
				
				InitializeContentTableRow2Cell2Element();
				_tblContentTableTrRow2.Cells.Add(_tblContentTableTrRow2TdCell2);
				
				InitializeContentTableRow2Cell3Element();
				_tblContentTableTrRow2.Cells.Add(_tblContentTableTrRow2TdCell3);
				
				#endregion
				#region Raise new instance event
				#endregion
			}
			
		}
		
		#region TableRow 'tblContentTable_trRow2' Cell 1
		/// <summary>
		/// Builds the label-column cell of row 2, which holds the "Address" label.
		/// </summary>
		public virtual void InitializeContentTableRow2Cell1Element()
		{
			if(_tblContentTableTrRow2TdCell1 == null)
			{
				#region var declaration
				#endregion
				
				#region _tblContentTableTrRow2TdCell1 Construct new instance
				
				_tblContentTableTrRow2TdCell1 = new MVCViewTableCell()			{
				Controller = this,
				Id = "tblContentTable_trRow2_tdCell1",
				CssClass = "Label",
				ParentElement = _tblContentTableTrRow2,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				#endregion
				
				#region Initialize children elements
				
				InitializeAddressGenElement();
				_tblContentTableTrRow2TdCell1.ChildElements.Add(_lblAddressGen);
				#endregion
				#region Raise new instance event
				#endregion
			}
		}
		
		#region MVCViewLabel 'lblAddressGen'
		public virtual void InitializeAddressGenElement()
		{
			if(_lblAddressGen == null)
			{
				#region Text static data declaration
				
				// As with the country label, a single wrapper is shared by HelpText, Title and
				// Text.
				StringValueWrapper lblAddressGen_TextWV = new StringValueWrapper("Address");
				
				#endregion
				#region var declaration
				#endregion
				
				#region _lblAddressGen Construct new instance
				
				// AssociatedElementId names "spnAddress", the span built in row 2's field cell.
				_lblAddressGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.lblAddressGen")			{
				Controller = this,
				Id = "lblAddressGen",
				ParentElement = _tblContentTableTrRow2TdCell1,
				HelpText = lblAddressGen_TextWV,
				Title = lblAddressGen_TextWV,
				Text = lblAddressGen_TextWV,
				AssociatedElementId = "spnAddress"};
				
				#region Text sentence values
				
				// Uses the same sentence-values rule as the country label: this runs only for
				// format wrappers, and unset values become empty strings.
				if(_lblAddressGen.Text is StringFormatValueWrapper)
				{
					List<Object> lblAddressGenSentenceValues = new List<Object>();
					StringFormatValueWrapper lblAddressGenTextWV = _lblAddressGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrapper in lblAddressGenTextWV.Values)
						lblAddressGenSentenceValues.Add(new { Label = string.Empty, Value = ((IValueWrapper)wrapper).HasValue ? wrapper.Value : string.Empty});
					
					_lblAddressGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblAddressGenSentenceValues);
				}
				#endregion
				
				#endregion
				#region Raise new instance event
				#endregion
			}
		}
		
		#endregion
		
		#endregion
		#region TableRow 'tblContentTable_trRow2' Cell 2
		/// <summary>
		/// Builds the field-column cell of row 2, which holds the address span.
		/// </summary>
		public virtual void InitializeContentTableRow2Cell2Element()
		{
			if(_tblContentTableTrRow2TdCell2 == null)
			{
				#region var declaration
				#endregion
				
				#region _tblContentTableTrRow2TdCell2 Construct new instance
				
				_tblContentTableTrRow2TdCell2 = new MVCViewTableCell()			{
				Controller = this,
				Id = "tblContentTable_trRow2_tdCell2",
				CssClass = "Field",
				ParentElement = _tblContentTableTrRow2,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()};
				#endregion
				
				#region Initialize children elements
				
				InitializeAddressElement();
				_tblContentTableTrRow2TdCell2.ChildElements.Add(_spnAddress);
				#endregion
				#region Raise new instance event
				#endregion
			}
		}
		
		#region MVCViewSpan 'spnAddress'
		/// <summary>
		/// Builds the span for the street address. The value is two levels deep: CurrentLocation
		/// first, then its StreetAddress.
		/// </summary>
		public virtual void InitializeAddressElement()
		{
			if(_spnAddress == null) {
				#region var declaration
				#endregion
				
				#region _spnAddress Construct new instance
				
				// The lambda reads Model.CurrentLocation.Value.StreetAddress on every invocation.
				_spnAddress = new MVCViewSpan()			{
				Controller = this,
				Id = "spnAddress",
				ValueNode = () => { return Model.CurrentLocation.Value.StreetAddress; },
				ParentElement = _tblContentTableTrRow2TdCell2};
				#endregion
				
				#region Initializations
				#region Text
				{
				
				
				#region template type: MVCViewSpanModuleInitialization
				// Both levels are checked before use. If CurrentLocation has no value, evaluation
				// stops there and Text becomes null without touching Value. If the location exists
				// but StreetAddress has no value, Text is also null.
				_spnAddress.Text = Model.CurrentLocation.HasValue && Model.CurrentLocation.Value.StreetAddress.HasValue ? Model.CurrentLocation.Value.StreetAddress : null;
				#endregion
				
				#region Text sentence values
				
				// Sentence values are written only when the address text is a format wrapper.
				if(_spnAddress.Text is StringFormatValueWrapper)
				{
					List<Object> _spnAddressSentenceValues = new List<Object>();
					StringFormatValueWrapper _spnAddressTextWV = _spnAddress.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrapper in _spnAddressTextWV.Values)
						_spnAddressSentenceValues.Add(new { Label = string.Empty, Value = ((IValueWrapper)wrapper).HasValue ? wrapper.Value : string.Empty});
					
					_spnAddress.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnAddressSentenceValues);
				}
				#endregion
				
				// CurrentLocation.HasValue is checked first so that Value is read only when a
				// location exists. The address node then needs to be non-null and enabled before
				// it receives the "spnAddress" identifier.
				if(Model.CurrentLocation.HasValue && !ReferenceEquals(Model.CurrentLocation.Value.StreetAddress, null) && Model.CurrentLocation.Value.StreetAddress.IsEnabled)
				{
				MVCViewElementNodeIdentifier _spnAddressNI = new MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.StreetAddress);
				_spnAddressNI.Name = "spnAddress";
				Model.CurrentLocation.Value.StreetAddress.NodeId = _spnAddressNI;
				}
				}
				#endregion
				
				#endregion
				#region Raise new instance event
				
				#endregion
			}
		}
		#endregion
		
		#endregion
		#region TableRow 'tblContentTable_trRow2' Cell 3
		/// <summary>
		/// Builds the validation-column cell of row 2. Like row 1's, it has no child collection and
		/// no children.
		/// </summary>
		public virtual void InitializeContentTableRow2Cell3Element()
		{
			if(_tblContentTableTrRow2TdCell3 == null)
			{
				#region var declaration
				#endregion
				
				#region _tblContentTableTrRow2TdCell3 Construct new instance
				
				_tblContentTableTrRow2TdCell3 = new MVCViewTableCell()			{
				Controller = this,
				Id = "tblContentTable_trRow2_tdCell3",
				CssClass = "Validation",
				ParentElement = _tblContentTableTrRow2};
				#endregion
				
				#region Initialize children elements
				
				#endregion
				#region Raise new instance event
				#endregion
			}
		}
		#endregion
		
		#endregion
		
		#endregion		
	}
}
