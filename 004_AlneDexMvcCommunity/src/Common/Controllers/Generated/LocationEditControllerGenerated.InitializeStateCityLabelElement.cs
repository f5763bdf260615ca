/*
 * Builds, on first use, the view elements for one part of the location-edit form table: the
 * state/city label, the city span and the validation cell of that row, the whole province row, and
 * the label and field cells of the address row. Each Initialize method first checks its backing
 * field for null, so a repeated call keeps the element built the first time. Row methods assign
 * their own field before calling the cell methods, and Label or Field cells create their child
 * collection before building their child, so each child's ParentElement points at the container
 * just built. Span elements take their text and node identity from the shared Model.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
	/// <summary>
	/// Base Controller class for LocationEditController, which defines the Controller behavior. 
	/// </summary>
	public abstract partial class LocationEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<LocationEditModel>
	{
		/// <summary>
		/// Builds the state/city label once. A single StringValueWrapper instance serves as help
		/// text, title and text, so all three show the same fixed string. ParentElement is read
		/// from _tblContentTableTrRowStateCityTdCell1 at this moment, so it is null unless that
		/// cell was assigned first.
		/// </summary>
		public virtual void InitializeStateCityLabelElement()
		{
			if (this._lblStateCityLabel == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapperHelper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State / City");
				this._lblStateCityLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Common.LocationEdit.lblStateCityLabel")
				{
					Controller = this,
					Id = @"lblStateCityLabel",
					ParentElement = this._tblContentTableTrRowStateCityTdCell1,
					HelpText = textValueWrapperHelper,
					Title = textValueWrapperHelper,
					Text = textValueWrapperHelper,
				};
				// When Text is a StringFormatValueWrapper, each of its format values is written
				// into the data-sentencevalues attribute as a StaticValue entry with an empty
				// DynamicValue. A value without HasValue becomes an empty string. For example,
				// values "A" and an unset one give two entries: StaticValue "A" and StaticValue
				// "".
				if (this._lblStateCityLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var lblStateCityLabelSentenceValues = new List<object>();
					var lblStateCityLabelTextValue = this._lblStateCityLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var lblStateCityLabelSentenceValue in lblStateCityLabelTextValue.Values)
					{
						lblStateCityLabelSentenceValues.Add(new { DynamicValue = string.Empty, StaticValue = lblStateCityLabelSentenceValue.HasValue ? lblStateCityLabelSentenceValue.Value : string.Empty });
					}
					this._lblStateCityLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblStateCityLabelSentenceValues);
				}
			}
		}
        /// <summary>
        /// Field cell of the state/city row. Its field is assigned before InitializeCityElement
        /// runs, so the span's ParentElement resolves to this cell rather than null. ChildElements
        /// must exist before the Add below.
        /// </summary>
        public virtual void InitializeContentTableRowStateCityCell2Element()
		{
			if (this._tblContentTableTrRowStateCityTdCell2 == null)
			{
				this._tblContentTableTrRowStateCityTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblContentTable_trRowStateCity_tdCell2",
					CssClass = @"Field",
					ParentElement = this._tblContentTableTrRowStateCity,
				};
				this._tblContentTableTrRowStateCityTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeCityElement();
				// If _spnCity was already built by an earlier call, InitializeCityElement returns
				// at once. The existing span is then added here, and its ParentElement keeps
				// whatever value it was given when it was built.
				this._tblContentTableTrRowStateCityTdCell2.ChildElements.Add(this._spnCity);
			}
		}
        
		/// <summary>
		/// Builds the city span. The ValueNode lambda reads Model.SelectedCityName each time it
		/// runs, so it follows later changes to the model. Text, by contrast, is a snapshot taken
		/// once, at build time.
		/// </summary>
		public virtual void InitializeCityElement()
		{
			if (this._spnCity == null)
			{
				this._spnCity = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
				{
					Controller = this,
					Id = @"spnCity",
					ValueNode = () => { return Model.SelectedCityName; },
					ParentElement = this._tblContentTableTrRowStateCityTdCell2,
				};
				// Text is set to the model value only when HasValue is true. Otherwise it is null,
				// which skips the sentence-values block below.
				_spnCity.Text = Model.SelectedCityName.HasValue ? Model.SelectedCityName : null;
				// Same serialization as for the labels: each format value becomes a StaticValue
				// entry, and unset values become empty strings.
				if (_spnCity.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var spnCitySentenceValues = new List<object>();
					var spnCityTextValue = _spnCity.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var spnCitySentenceValue in spnCityTextValue.Values)
					{
						spnCitySentenceValues.Add(new { DynamicValue = string.Empty, StaticValue = spnCitySentenceValue.HasValue ? spnCitySentenceValue.Value : string.Empty });
					}
					_spnCity.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnCitySentenceValues);
				}
				// The node identifier is attached only when the model value exists and IsEnabled
				// is true. It ties the model value to the element name "spnCity". A disabled value
				// keeps whatever NodeId it already had.
				if (!ReferenceEquals(Model.SelectedCityName, null) && Model.SelectedCityName.IsEnabled)
				{
					var spnCityNodeNameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedCityName)
					{
						Name = "spnCity",
					};
					Model.SelectedCityName.NodeId = spnCityNodeNameIdentifier;
				}
			}
		}
        /// <summary>
        /// Validation cell of the state/city row. No child collection is created here, so
        /// ChildElements stays at whatever the cell type gives by default.
        /// </summary>
        public virtual void InitializeContentTableRowStateCityCell3Element()
		{
			if (this._tblContentTableTrRowStateCityTdCell3 == null)
			{
				this._tblContentTableTrRowStateCityTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblContentTable_trRowStateCity_tdCell3",
					CssClass = @"Validation",
					ParentElement = this._tblContentTableTrRowStateCity,
				};
			}
		}
        /// <summary>
        /// Builds the province row. The row field is assigned first so that each cell method sets
        /// the cell's ParentElement to this row. Cells are added in the order Label (cell 1), Field
        /// (cell 2), Validation (cell 3), which is the column order they render in.
        /// </summary>
        public virtual void InitializeContentTableRowProvinceElement()
		{
			if (this._tblContentTableTrRowProvince == null)
			{
				this._tblContentTableTrRowProvince = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblContentTable_trRowProvince",
					ParentElement = this._tblContentTable,
				};
				this._tblContentTableTrRowProvince.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeContentTableRowProvinceCell1Element();
				// If a cell field was already set before this row was built, its Initialize method
				// does nothing. That existing cell instance is added as is, with the parent it was
				// given earlier.
				this._tblContentTableTrRowProvince.Cells.Add(_tblContentTableTrRowProvinceTdCell1);
				InitializeContentTableRowProvinceCell2Element();
				this._tblContentTableTrRowProvince.Cells.Add(_tblContentTableTrRowProvinceTdCell2);
				InitializeContentTableRowProvinceCell3Element();
				this._tblContentTableTrRowProvince.Cells.Add(_tblContentTableTrRowProvinceTdCell3);
			}
		}
        /// <summary>
        /// Label cell of the province row. It holds exactly one child, the province label, which is
        /// built after the cell field is assigned so that the label's parent is this cell.
        /// </summary>
        public virtual void InitializeContentTableRowProvinceCell1Element()
		{
			if (this._tblContentTableTrRowProvinceTdCell1 == null)
			{
				this._tblContentTableTrRowProvinceTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblContentTable_trRowProvince_tdCell1",
					CssClass = @"Label",
					ParentElement = this._tblContentTableTrRowProvince,
				};
				this._tblContentTableTrRowProvinceTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeProvinceLabelElement();
				this._tblContentTableTrRowProvinceTdCell1.ChildElements.Add(this._lblProvinceLabel);
			}
		}
        
		/// <summary>
		/// Same pattern as the state/city label, using the fixed text "Province" for help text,
		/// title and text.
		/// </summary>
		public virtual void InitializeProvinceLabelElement()
		{
			if (this._lblProvinceLabel == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapperHelper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Province");
				this._lblProvinceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Common.LocationEdit.lblProvinceLabel")
				{
					Controller = this,
					Id = @"lblProvinceLabel",
					ParentElement = this._tblContentTableTrRowProvinceTdCell1,
					HelpText = textValueWrapperHelper,
					Title = textValueWrapperHelper,
					Text = textValueWrapperHelper,
				};
				// For a StringFormatValueWrapper text, each format value is stored in
				// data-sentencevalues, with empty strings standing in for unset values.
				if (this._lblProvinceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var lblProvinceLabelSentenceValues = new List<object>();
					var lblProvinceLabelTextValue = this._lblProvinceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var lblProvinceLabelSentenceValue in lblProvinceLabelTextValue.Values)
					{
						lblProvinceLabelSentenceValues.Add(new { DynamicValue = string.Empty, StaticValue = lblProvinceLabelSentenceValue.HasValue ? lblProvinceLabelSentenceValue.Value : string.Empty });
					}
					this._lblProvinceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblProvinceLabelSentenceValues);
				}
			}
		}
        /// <summary>
        /// Field cell of the province row. The collection is created before
        /// InitializeProvinceElement so that the span can be appended to it right after it is
        /// built.
        /// </summary>
        public virtual void InitializeContentTableRowProvinceCell2Element()
		{
			if (this._tblContentTableTrRowProvinceTdCell2 == null)
			{
				this._tblContentTableTrRowProvinceTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblContentTable_trRowProvince_tdCell2",
					CssClass = @"Field",
					ParentElement = this._tblContentTableTrRowProvince,
				};
				this._tblContentTableTrRowProvinceTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeProvinceElement();
				this._tblContentTableTrRowProvinceTdCell2.ChildElements.Add(this._spnProvince);
			}
		}
        
		/// <summary>
		/// Builds the province span the same way as the city span. ValueNode reads
		/// Model.SelectedProvinceName live, while Text is copied once, only when HasValue is true,
		/// and is null otherwise.
		/// </summary>
		public virtual void InitializeProvinceElement()
		{
			if (this._spnProvince == null)
			{
				this._spnProvince = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
				{
					Controller = this,
					Id = @"spnProvince",
					ValueNode = () => { return Model.SelectedProvinceName; },
					ParentElement = this._tblContentTableTrRowProvinceTdCell2,
				};
				_spnProvince.Text = Model.SelectedProvinceName.HasValue ? Model.SelectedProvinceName : null;
				if (_spnProvince.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var spnProvinceSentenceValues = new List<object>();
					var spnProvinceTextValue = _spnProvince.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var spnProvinceSentenceValue in spnProvinceTextValue.Values)
					{
						spnProvinceSentenceValues.Add(new { DynamicValue = string.Empty, StaticValue = spnProvinceSentenceValue.HasValue ? spnProvinceSentenceValue.Value : string.Empty });
					}
					_spnProvince.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnProvinceSentenceValues);
				}
				// Attaches a node identifier named "spnProvince" to the model value, but only when
				// that value exists and IsEnabled is true.
				if (!ReferenceEquals(Model.SelectedProvinceName, null) && Model.SelectedProvinceName.IsEnabled)
				{
					var spnProvinceNodeNameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SelectedProvinceName)
					{
						Name = "spnProvince",
					};
					Model.SelectedProvinceName.NodeId = spnProvinceNodeNameIdentifier;
				}
			}
		}
        /// <summary>
        /// Validation cell of the province row. It gets no child collection in this method.
        /// </summary>
        public virtual void InitializeContentTableRowProvinceCell3Element()
		{
			if (this._tblContentTableTrRowProvinceTdCell3 == null)
			{
				this._tblContentTableTrRowProvinceTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblContentTable_trRowProvince_tdCell3",
					CssClass = @"Validation",
					ParentElement = this._tblContentTableTrRowProvince,
				};
			}
		}
        /// <summary>
        /// Builds the address row with the same ordering rule as the province row. The row field is
        /// set first so that the cells pick it up as their parent, and the cells are then added as
        /// Label, Field, Validation.
        /// </summary>
        public virtual void InitializeContentTableRowAddressElement()
		{
			if (this._tblContentTableTrRowAddress == null)
			{
				this._tblContentTableTrRowAddress = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblContentTable_trRowAddress",
					ParentElement = this._tblContentTable,
				};
				this._tblContentTableTrRowAddress.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeContentTableRowAddressCell1Element();
				this._tblContentTableTrRowAddress.Cells.Add(_tblContentTableTrRowAddressTdCell1);
				InitializeContentTableRowAddressCell2Element();
				this._tblContentTableTrRowAddress.Cells.Add(_tblContentTableTrRowAddressTdCell2);
				InitializeContentTableRowAddressCell3Element();
				this._tblContentTableTrRowAddress.Cells.Add(_tblContentTableTrRowAddressTdCell3);
			}
		}
        /// <summary>
        /// Label cell of the address row. Its single child is the "Address" label, created after
        /// the cell field is assigned.
        /// </summary>
        public virtual void InitializeContentTableRowAddressCell1Element()
		{
			if (this._tblContentTableTrRowAddressTdCell1 == null)
			{
				this._tblContentTableTrRowAddressTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblContentTable_trRowAddress_tdCell1",
					CssClass = @"Label",
					ParentElement = this._tblContentTableTrRowAddress,
				};
				this._tblContentTableTrRowAddressTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAddressGenElement();
				this._tblContentTableTrRowAddressTdCell1.ChildElements.Add(this._lblAddressGen);
			}
		}
        
		/// <summary>
		/// Builds the "Address" label. Unlike the state/city and province labels, it sets
		/// AssociatedElementId to "txtAddress", the id it points to for the address input.
		/// </summary>
		public virtual void InitializeAddressGenElement()
		{
			if (this._lblAddressGen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textValueWrapperHelper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Address");
				this._lblAddressGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Common.LocationEdit.lblAddressGen")
				{
					Controller = this,
					Id = @"lblAddressGen",
					ParentElement = this._tblContentTableTrRowAddressTdCell1,
					HelpText = textValueWrapperHelper,
					Title = textValueWrapperHelper,
					Text = textValueWrapperHelper,
					AssociatedElementId = @"txtAddress",
				};
				// For a StringFormatValueWrapper text, the format values go into
				// data-sentencevalues, with an empty string for each unset value.
				if (this._lblAddressGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var lblAddressGenSentenceValues = new List<object>();
					var lblAddressGenTextValue = this._lblAddressGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var lblAddressGenSentenceValue in lblAddressGenTextValue.Values)
					{
						lblAddressGenSentenceValues.Add(new { DynamicValue = string.Empty, StaticValue = lblAddressGenSentenceValue.HasValue ? lblAddressGenSentenceValue.Value : string.Empty });
					}
					this._lblAddressGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblAddressGenSentenceValues);
				}
			}
		}
        /// <summary>
        /// Field cell of the address row. The child added is whatever _txtAddress holds after
        /// InitializeAddressElement returns. Its ParentElement can only be this cell because the
        /// cell field is assigned before that call.
        /// </summary>
        public virtual void InitializeContentTableRowAddressCell2Element()
		{
			if (this._tblContentTableTrRowAddressTdCell2 == null)
			{
				this._tblContentTableTrRowAddressTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblContentTable_trRowAddress_tdCell2",
					CssClass = @"Field",
					ParentElement = this._tblContentTableTrRowAddress,
				};
				this._tblContentTableTrRowAddressTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAddressElement();
				this._tblContentTableTrRowAddressTdCell2.ChildElements.Add(this._txtAddress);
			}
		}
	}
}
