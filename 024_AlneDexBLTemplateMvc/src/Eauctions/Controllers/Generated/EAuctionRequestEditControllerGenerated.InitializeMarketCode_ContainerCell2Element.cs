/*
 * Lazily builds part of an edit view's element tree: the second and third cells of the market code
 * row, the read-only label in the market code field, and the start datetime row with its first two
 * cells and its caption label. Each Initialize method does its work only while its backing field
 * is null. It sets the controller, id, CSS class and parent, runs the initializers of its children
 * and adds them, then registers the element by name through AddViewElementInstance. Parents assign
 * their own field before calling a child initializer, so the child's ParentElement points at the
 * new parent.
 */
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.Tree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Communications.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Communications.Http.ServiceProxies;
using Fenlalio.CommonLibrary.MvcLib.Communications;
using Fenlalio.CommonLibrary.MvcLib.Communications.Http;
using AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.BusinessItemLibrary.MVC.Models.Procurement;
using AlneDex.DataSheetManager.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;



namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated {
    /// <summary>
    /// Provides all presentation logic for the EAuctionRequestEdit view.
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel> 
{

	public virtual void InitializeMarketCode_ContainerCell2Element()
	{
		// A null field is the only trigger, so a second call changes nothing and does not register
		// the cell again.
		if(_trMarketCode_ContainerTdCell2 == null)
		{
			_trMarketCode_ContainerTdCell2 = new MVCViewTableCell();
			_trMarketCode_ContainerTdCell2.Controller = this;
			_trMarketCode_ContainerTdCell2.Id = "trMarketCode_Container_tdCell2";
_trMarketCode_ContainerTdCell2.CssClass = "Field";
			// Takes whatever _trMarketCode_Container holds at this moment, so the row is expected
			// to be created before this cell.
			_trMarketCode_ContainerTdCell2.ParentElement = _trMarketCode_Container;

			_trMarketCode_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The label's initializer reads _trMarketCode_ContainerTdCell2 as its parent, which is
			// why the cell is assigned above first; a label created earlier keeps the parent it
			// already had.
			InitializeMarketCode_FieldElement();
			_trMarketCode_ContainerTdCell2.ChildElements.Add(_lblMarketCode_Field);
			
			AddViewElementInstance( "MarketCode_ContainerCell2", _trMarketCode_ContainerTdCell2);
		}
	}

	public virtual void InitializeMarketCode_FieldElement()
	{
		if(_lblMarketCode_Field == null)
		{
			_lblMarketCode_Field = new MVCViewLabel();
			_lblMarketCode_Field.Controller = this;
			_lblMarketCode_Field.Id = "lblMarketCode_Field";
// The lambda is evaluated whenever the value node is needed, while Text below is read once, now.
_lblMarketCode_Field.ValueNode = () => Model.CurrentEAuctionRequest.Value.Market;
			_lblMarketCode_Field.ParentElement = _trMarketCode_ContainerTdCell2;

// Text gets the market value only when a current request exists and its Market has a value;
// otherwise it is null, and the format handling below is skipped.
_lblMarketCode_Field.Text = Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.Market.HasValue ? Model.CurrentEAuctionRequest.Value.Market : null;
// When the text is a format wrapper, each of its values becomes an object with an empty text and
// its value, or an empty string if the value is missing. The list is serialized into the
// data-sentencevalues attribute, so it can be read from the rendered markup.
if(this._lblMarketCode_Field.Text is StringFormatValueWrapper)
{
	List<object> values = new List<object>();
	StringFormatValueWrapper sentenceWithValues = this._lblMarketCode_Field.Text as StringFormatValueWrapper;
	foreach(IValueWrapper<string> valueWrapper in sentenceWithValues.Values)
	{
		values.Add(new { text = "", value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
	}
	_lblMarketCode_Field.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
}


// Only an enabled market gets a node identifier named after this label, which links that model
// node back to this view element.
if(Model.CurrentEAuctionRequest.HasValue && Model.CurrentEAuctionRequest.Value.Market != null && Model.CurrentEAuctionRequest.Value.Market.IsEnabled == true)
{
	MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.Market);
	identifier.Name = "lblMarketCode_Field";
	Model.CurrentEAuctionRequest.Value.Market.NodeId = identifier;
}
			
			
			AddViewElementInstance( "MarketCode_Field", _lblMarketCode_Field);
		}
	}

	/// <summary>
	/// The validation cell is created with no child elements, so it adds only a column to the row.
	/// </summary>
	public virtual void InitializeMarketCode_ContainerCell3Element()
	{
		if(_trMarketCode_ContainerTdCell3 == null)
		{
			_trMarketCode_ContainerTdCell3 = new MVCViewTableCell();
			_trMarketCode_ContainerTdCell3.Controller = this;
			_trMarketCode_ContainerTdCell3.Id = "trMarketCode_Container_tdCell3";
_trMarketCode_ContainerTdCell3.CssClass = "Validation";
			_trMarketCode_ContainerTdCell3.ParentElement = _trMarketCode_Container;

			
			AddViewElementInstance( "MarketCode_ContainerCell3", _trMarketCode_ContainerTdCell3);
		}
	}

	public virtual void InitializeStartDatetime_ContainerElement()
	{
		if(_trStartDatetime_Container == null)
		{
			_trStartDatetime_Container = new MVCViewTableRow();
			_trStartDatetime_Container.Controller = this;
			_trStartDatetime_Container.Id = "trStartDatetime_Container";
// The start datetime row's visibility follows the market's IsVisible flag and is read through a
// delegate at evaluation time, not at creation time.
_trStartDatetime_Container.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.Market.IsVisible);
			_trStartDatetime_Container.ParentElement = _tblAuctionSettingsTable;

			// Each cell is initialized right before it is added, so the cells keep the order 1, 2,
			// 3 in the row.
			_trStartDatetime_Container.Cells = new MVCViewTableCellCollection();
			InitializeStartDatetime_ContainerCell1Element();
			_trStartDatetime_Container.Cells.Add(_trStartDatetime_ContainerTdCell1);
			InitializeStartDatetime_ContainerCell2Element();
			_trStartDatetime_Container.Cells.Add(_trStartDatetime_ContainerTdCell2);
			InitializeStartDatetime_ContainerCell3Element();
			_trStartDatetime_Container.Cells.Add(_trStartDatetime_ContainerTdCell3);
			
			AddViewElementInstance( "StartDatetime_Container", _trStartDatetime_Container);
		}
	}

	public virtual void InitializeStartDatetime_ContainerCell1Element()
	{
		if(_trStartDatetime_ContainerTdCell1 == null)
		{
			_trStartDatetime_ContainerTdCell1 = new MVCViewTableCell();
			_trStartDatetime_ContainerTdCell1.Controller = this;
			_trStartDatetime_ContainerTdCell1.Id = "trStartDatetime_Container_tdCell1";
_trStartDatetime_ContainerTdCell1.CssClass = "Label NoWrapText";
			_trStartDatetime_ContainerTdCell1.ParentElement = _trStartDatetime_Container;

			_trStartDatetime_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeStartDatetime_LabelElement();
			_trStartDatetime_ContainerTdCell1.ChildElements.Add(_lblStartDatetime_Label);
			
			AddViewElementInstance( "StartDatetime_ContainerCell1", _trStartDatetime_ContainerTdCell1);
		}
	}

	public virtual void InitializeStartDatetime_LabelElement()
	{
		if(_lblStartDatetime_Label == null)
		{
			// HelpText and Title share this one wrapper instance, and Text gets a separate wrapper
			// with the same content. The single value ":" fills the {0} slot of the format string.
			StringFormatValueWrapper __helpAndTitleFormatValueWrapper = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("Start Datetime{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })};
			_lblStartDatetime_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblStartDatetime_Label");
			_lblStartDatetime_Label.Controller = this;
			_lblStartDatetime_Label.Id = "lblStartDatetime_Label";
			_lblStartDatetime_Label.ParentElement = _trStartDatetime_ContainerTdCell1;
			
			_lblStartDatetime_Label.HelpText = __helpAndTitleFormatValueWrapper;
			_lblStartDatetime_Label.Title = __helpAndTitleFormatValueWrapper;
			_lblStartDatetime_Label.Text = new StringFormatValueWrapper(){ FormatString = new StringValueWrapper("Start Datetime{0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(":") })};
			// Links this caption to the element whose id is dtmbStartDatetime_Field, the field
			// placed in the row's second cell.
			_lblStartDatetime_Label.AssociatedElementId = "dtmbStartDatetime_Field";
if(this._lblStartDatetime_Label.Text is StringFormatValueWrapper)
{
	List<object> values = new List<object>();
			// This label's values are fixed, so the list is built directly with one entry, {text:
			// "", value: ":"}, and is not taken from the wrapper's Values.
			values.Add(new { text = "", value = (new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty) });
	_lblStartDatetime_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
}

			
			AddViewElementInstance( "StartDatetime_Label", _lblStartDatetime_Label);
		}
	}

	public virtual void InitializeStartDatetime_ContainerCell2Element()
	{
		if(_trStartDatetime_ContainerTdCell2 == null)
		{
			_trStartDatetime_ContainerTdCell2 = new MVCViewTableCell();
			_trStartDatetime_ContainerTdCell2.Controller = this;
			_trStartDatetime_ContainerTdCell2.Id = "trStartDatetime_Container_tdCell2";
_trStartDatetime_ContainerTdCell2.CssClass = "Field";
			_trStartDatetime_ContainerTdCell2.ParentElement = _trStartDatetime_Container;

			_trStartDatetime_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The field is initialized after this cell is assigned so that it can take the cell as
			// its parent, and it is then added as the cell's only child.
			InitializeStartDatetime_FieldElement();
			_trStartDatetime_ContainerTdCell2.ChildElements.Add(_dtmbStartDatetime_Field);
			
			AddViewElementInstance( "StartDatetime_ContainerCell2", _trStartDatetime_ContainerTdCell2);
		}
	}
}
}
