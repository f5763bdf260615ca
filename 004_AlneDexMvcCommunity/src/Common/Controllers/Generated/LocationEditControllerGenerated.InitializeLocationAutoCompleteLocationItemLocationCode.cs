/*
 * Builds parts of the location edit view as a tree of view elements: per-row spans for each
 * autocomplete location entry (code, a " - " separator and name), and the cells and rows of the
 * content table's location, country and state/city rows. Row initializers create the row, then
 * call each cell initializer in order and add the cell field it filled; cell initializers do the
 * same with their labels and spans, so one call on a row builds that row's whole subtree. Table
 * elements are kept in controller fields and built only when the field is null, while autocomplete
 * spans are rebuilt on every call. Spans bound to model values link the value node back to the
 * span's id, and text held in a StringFormatValueWrapper is also written to a data-sentencevalues
 * attribute.
 */
using System.Web.UI;
using System.Xml.Serialization;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MediaElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GeographyElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Items;
using Fenlalio.CommonLibrary.MvcLib.CalendarControls;
using Fenlalio.CommonLibrary.MvcLib.UploaderService;

using Fenlalio.Translator.Mvc.Services.Client;
using Fenlalio.Translator.Mvc;

using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Common.Models.Constants;

using Fenlalio.CommonLibrary.Common.Models.Security;
using AlneDex.CommonBusiness.Common.Constants;

using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.UploaderService.UploadHandler;

using Fenlalio.Receiver.Services.Contracts.Translate.Documents;
using Fenlalio.Receiver.Services.Client.Translate.Documents;
using Fenlalio.CommonLibrary.DocumentsManager.Domain;
using Fenlalio.Receiver.Services.Contracts.Translate.Processes;
using Fenlalio.Receiver.Services.Client.Translate.Processes;
using Fenlalio.ReferenceData.Mvc.Services.Client;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.CommonBusiness.Common.Constants.Enums;

using AlneDex.Archive.Client;

using AlneDex.ReferenceData.Mvc.Client.Controllers.Base;
using Fenlalio.ReferenceData.Mvc.Models;


namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// LocationEdit controller generated class.
    /// </summary>
    public abstract partial class LocationEditControllerGenerated : CommunityControllerBase<LocationEditModel>
    {
        /// <summary>
        /// Builds the code span for one autocomplete row; the row index is appended to the id so
        /// every row gets its own id, e.g. row 3 gives
        /// "lkpLocation_acplAutoCompleteLocation_spnItemLocationCode_3".
        /// </summary>
        public virtual MVCViewSpan InitializeLocationAutoCompleteLocationItemLocationCodeElement(MVCViewElement parent, LocationRefDataModelValueNode item, int rowIdxAutoCompleteLocation)
        {
            // ValueNode is a lambda, so item.Value.Code is read each time the lambda runs, not
            // when the span is built; no field caches the span, so each call returns a new
            // instance.
            MVCViewSpan _result = new MVCViewSpan(null)
            {Controller=this,Id=string.Format("lkpLocation_acplAutoCompleteLocation_spnItemLocationCode_{0}",rowIdxAutoCompleteLocation),ValueNode=() =>{return item.Value.Code;},ParentElement= parent};
            // Text is null when the item has no value or its code has no value; otherwise the code
            // wrapper itself is used as the text.
            _result.Text= item.HasValue && item.Value.Code.HasValue? item.Value.Code:null;
            // Only formatted text gets the attribute: each format value becomes an object with an
            // empty Name and its value, or an empty string when it has none, e.g. values "A" and a
            // missing one serialize as [{Name:"",Value:"A"},{Name:"",Value:""}].
            if (_result.Text is StringFormatValueWrapper)
                {
                                    List<object> _stringFormatAttributeValues = new List<object>();
                    StringFormatValueWrapper _strFormat = _result.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _strFormat.Values)
                    {
                        _stringFormatAttributeValues.Add(new { Name = "", Value = (value.HasValue?value.Value:string.Empty )});
                    }
                    _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatAttributeValues);
                }
            // The code node gets an identifier named after this row's span id only when the item
            // has a value and the code node exists and is enabled; otherwise any earlier NodeId on
            // the node is left as it was.
            if (item.HasValue && item.Value.Code!=null && item.Value.Code.IsEnabled)
            {
                MVCViewElementNodeIdentifier _valueNodeID=new MVCViewElementNodeIdentifier(item.Value.Code);
                _valueNodeID.Name=string.Format("lkpLocation_acplAutoCompleteLocation_spnItemLocationCode_{0}",rowIdxAutoCompleteLocation);
                item.Value.Code.NodeId=_valueNodeID;
            }
            return _result;
        }
        /// <summary>
        /// Builds the separator span for one autocomplete row; it has no ValueNode and no node
        /// identifier because its text is fixed rather than taken from the item.
        /// </summary>
        public virtual MVCViewSpan InitializeLocationAutoCompleteLocationLocationSeparatorElement(MVCViewElement parent, LocationRefDataModelValueNode item, int rowIdxAutoCompleteLocation)
        {
            MVCViewSpan _result = new MVCViewSpan(null)
            {Controller=this,Id=string.Format("lkpLocation_acplAutoCompleteLocation_spnLocationSeparator_{0}",rowIdxAutoCompleteLocation),ParentElement= parent};
            // The text is the constant " - ", so the format block below runs only if this wrapper
            // is a StringFormatValueWrapper.
            _result.Text= new StringValueWrapper(" - ");
            if (_result.Text is StringFormatValueWrapper)
                {
                                    List<object> _stringFormatAttributeValues = new List<object>();
                    StringFormatValueWrapper _strFormat = _result.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _strFormat.Values)
                    {
                        _stringFormatAttributeValues.Add(new { Name = "", Value = (value.HasValue?value.Value:string.Empty )});
                    }
                    _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatAttributeValues);
                }
            return _result;
        }
        /// <summary>
        /// Builds the name span for one autocomplete row, following the same steps as the code span
        /// but reading item.Value.Description.
        /// </summary>
        public virtual MVCViewSpan InitializeLocationAutoCompleteLocationItemLocationNameElement(MVCViewElement parent, LocationRefDataModelValueNode item, int rowIdxAutoCompleteLocation)
        {
            MVCViewSpan _result = new MVCViewSpan(null)
            {Controller=this,Id=string.Format("lkpLocation_acplAutoCompleteLocation_spnItemLocationName_{0}",rowIdxAutoCompleteLocation),ValueNode=() =>{return item.Value.Description;},ParentElement= parent};
            // Text is null when the item or its description has no value.
            _result.Text= item.HasValue && item.Value.Description.HasValue? item.Value.Description:null;
            if (_result.Text is StringFormatValueWrapper)
                {
                                    List<object> _stringFormatAttributeValues = new List<object>();
                    StringFormatValueWrapper _strFormat = _result.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _strFormat.Values)
                    {
                        _stringFormatAttributeValues.Add(new { Name = "", Value = (value.HasValue?value.Value:string.Empty )});
                    }
                    _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatAttributeValues);
                }
            // Links the description node to this row's name span id, only when the item has a
            // value and the description exists and is enabled.
            if (item.HasValue && item.Value.Description!=null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier _valueNodeID=new MVCViewElementNodeIdentifier(item.Value.Description);
                _valueNodeID.Name=string.Format("lkpLocation_acplAutoCompleteLocation_spnItemLocationName_{0}",rowIdxAutoCompleteLocation);
                item.Value.Description.NodeId=_valueNodeID;
            }
            return _result;
        }
        /// <summary>
        /// Creates the validation cell of the location row once; it gets no child elements here and
        /// its parent is the location row field, which must already be set for the link to point
        /// anywhere.
        /// </summary>
        public virtual void InitializeContentTableRowLocationCell3Element()
        {
            if (this._tblContentTableTrRowLocationTdCell3 == null)
            {
                this._tblContentTableTrRowLocationTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id="tblContentTable_trRowLocation_tdCell3",CssClass="Validation",
                    ParentElement=this._tblContentTableTrRowLocation
                };
            }
        }
        /// <summary>
        /// Creates the country row once and fills its cells in the order 1, 2, 3, which sets their
        /// column order.
        /// </summary>
        public virtual void InitializeContentTableRowCountryElement()
        {
            if (this._tblContentTableTrRowCountry == null)
            {
                this._tblContentTableTrRowCountry = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id="tblContentTable_trRowCountry",
                    ParentElement=this._tblContentTable
                };
                // Each initializer call must come before its Add, because Add reads the field that
                // the call fills; if a cell field was already set, the initializer skips creation
                // and the existing cell is added.
                this._tblContentTableTrRowCountry.Cells = new MVCViewTableCellCollection();
                this.InitializeContentTableRowCountryCell1Element();
                this._tblContentTableTrRowCountry.Cells.Add(this._tblContentTableTrRowCountryTdCell1);
                this.InitializeContentTableRowCountryCell2Element();
                this._tblContentTableTrRowCountry.Cells.Add(this._tblContentTableTrRowCountryTdCell2);
                this.InitializeContentTableRowCountryCell3Element();
                this._tblContentTableTrRowCountry.Cells.Add(this._tblContentTableTrRowCountryTdCell3);
            }
        }
        /// <summary>
        /// Creates the label cell of the country row and gives it a child collection holding the
        /// country label.
        /// </summary>
        public virtual void InitializeContentTableRowCountryCell1Element()
        {
            if (this._tblContentTableTrRowCountryTdCell1 == null)
            {
                this._tblContentTableTrRowCountryTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id="tblContentTable_trRowCountry_tdCell1",CssClass="Label",
                    ParentElement=this._tblContentTableTrRowCountry
                };
                this._tblContentTableTrRowCountryTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills _lblCountryLabel, which the next line adds, so the label's ParentElement
                // is this cell only if the cell exists before this call.
                this.InitializeCountryLabelElement();
                this._tblContentTableTrRowCountryTdCell1.ChildElements.Add(this._lblCountryLabel);
            }
        }
        /// <summary>
        /// Creates the country label once; the same "Country" wrapper instance is used for help
        /// text, title and text, so all three show the same value.
        /// </summary>
        public virtual void InitializeCountryLabelElement()
        {
            if (this._lblCountryLabel == null)
            {
                StringValueWrapper _commonText22 = new StringValueWrapper("Country");
                // The dotted string is passed to the label constructor as given, and the label is
                // parented to the first country cell field.
                this._lblCountryLabel = new MVCViewLabel("Community.Common.LocationEdit.lblCountryLabel")
                {
                    Controller = this,
                    Id="lblCountryLabel",
                    ParentElement=this._tblContentTableTrRowCountryTdCell1,HelpText=_commonText22,Title=_commonText22,Text=_commonText22
                };
                // A plain StringValueWrapper is assigned above, so this block runs only if that
                // wrapper is a StringFormatValueWrapper.
                if (this._lblCountryLabel.Text is StringFormatValueWrapper)
                {
                    List<object> _stringFormatAttributeValues = new List<object>();
                    StringFormatValueWrapper _strFormat = this._lblCountryLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _strFormat.Values)
                    {
                        _stringFormatAttributeValues.Add(new { Name = "", Value = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._lblCountryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatAttributeValues);
                }
            }
        }
        /// <summary>
        /// Creates the field cell of the country row and gives it a child collection holding the
        /// country span.
        /// </summary>
        public virtual void InitializeContentTableRowCountryCell2Element()
        {
            if (this._tblContentTableTrRowCountryTdCell2 == null)
            {
                this._tblContentTableTrRowCountryTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id="tblContentTable_trRowCountry_tdCell2",CssClass="Field",
                    ParentElement=this._tblContentTableTrRowCountry
                };
                this._tblContentTableTrRowCountryTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCountryElement();
                this._tblContentTableTrRowCountryTdCell2.ChildElements.Add(this._spnCountry);
            }
        }
        /// <summary>
        /// Creates the span that shows the selected country name from the model, once per
        /// controller instance.
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            if (this._spnCountry == null)
            {
                // ValueNode reads Model.SelectedCountryName each time it is called, while Text
                // below is taken once when the span is first built.
                this._spnCountry = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id="spnCountry",ValueNode=() =>{return Model.SelectedCountryName;},
                    ParentElement=this._tblContentTableTrRowCountryTdCell2
                };
                // Text is null when the selected country name has no value, so the span starts
                // empty.
                this._spnCountry.Text= Model.SelectedCountryName.HasValue? Model.SelectedCountryName:null;
                if (this._spnCountry.Text is StringFormatValueWrapper)
                {
                    List<object> _stringFormatAttributeValues = new List<object>();
                    StringFormatValueWrapper _strFormat = this._spnCountry.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _strFormat.Values)
                    {
                        _stringFormatAttributeValues.Add(new { Name = "", Value = (value.HasValue?value.Value:string.Empty )});
                    }
                    this._spnCountry.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_stringFormatAttributeValues);
                }
                // The identifier is named "spnCountry", matching the span id, and is set only when
                // the model node exists and is enabled.
                if (Model.SelectedCountryName!=null && Model.SelectedCountryName.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _valueNodeID=new MVCViewElementNodeIdentifier(Model.SelectedCountryName);
                    _valueNodeID.Name="spnCountry";
                    Model.SelectedCountryName.NodeId=_valueNodeID;
                }
            }
        }
        /// <summary>
        /// Creates the validation cell of the country row once, with no child elements.
        /// </summary>
        public virtual void InitializeContentTableRowCountryCell3Element()
        {
            if (this._tblContentTableTrRowCountryTdCell3 == null)
            {
                this._tblContentTableTrRowCountryTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id="tblContentTable_trRowCountry_tdCell3",CssClass="Validation",
                    ParentElement=this._tblContentTableTrRowCountry
                };
            }
        }
        /// <summary>
        /// Creates the state/city row once and adds its three cells in order, using the same
        /// call-then-add steps as the country row.
        /// </summary>
        public virtual void InitializeContentTableRowStateCityElement()
        {
            if (this._tblContentTableTrRowStateCity == null)
            {
                this._tblContentTableTrRowStateCity = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id="tblContentTable_trRowStateCity",
                    ParentElement=this._tblContentTable
                };
                this._tblContentTableTrRowStateCity.Cells = new MVCViewTableCellCollection();
                this.InitializeContentTableRowStateCityCell1Element();
                this._tblContentTableTrRowStateCity.Cells.Add(this._tblContentTableTrRowStateCityTdCell1);
                this.InitializeContentTableRowStateCityCell2Element();
                this._tblContentTableTrRowStateCity.Cells.Add(this._tblContentTableTrRowStateCityTdCell2);
                this.InitializeContentTableRowStateCityCell3Element();
                this._tblContentTableTrRowStateCity.Cells.Add(this._tblContentTableTrRowStateCityTdCell3);
            }
        }
        /// <summary>
        /// Creates the label cell of the state/city row, parented to the row field.
        /// </summary>
        public virtual void InitializeContentTableRowStateCityCell1Element()
        {
            if (this._tblContentTableTrRowStateCityTdCell1 == null)
            {
                this._tblContentTableTrRowStateCityTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id="tblContentTable_trRowStateCity_tdCell1",CssClass="Label",
                    ParentElement=this._tblContentTableTrRowStateCity
                };
                this._tblContentTableTrRowStateCityTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills _lblStateCityLabel, which the next line adds to this cell's children.
                this.InitializeStateCityLabelElement();
                this._tblContentTableTrRowStateCityTdCell1.ChildElements.Add(this._lblStateCityLabel);
            }
        }
    }
}
