/*
 * Builds the view elements of a location lookup on the company-create page: a text box bound to
 * the selected location name, a button that opens a location tree in a modal dialog, and, for each
 * autocomplete row, spans for the location code, a " - " separator and the location name. The text
 * box and button are created on first call, stored in fields and reused after that, while the row
 * methods build a new span on every call. When a bound model node exists and is enabled, it gets a
 * node identifier named after the element's id, which ties the node back to its element. Any text
 * held in a StringFormatValueWrapper has its format values serialized into a data-sentencevalues
 * attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ComponentModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

public abstract partial class CompanyCreateWithoutResponsibleControllerGenerated : BusinessLineControllerBase<CompanyCreateWithoutResponsibleModel>
{
	#region Element initializers
	
	/// <summary>
	/// Initializes element '_txtLocationElement1Text'
	/// </summary>
	public virtual void InitializeLocationElement1TextElement() 
	{
		// The null guard makes repeated calls do nothing, so Value, ValueNode and the parent taken
		// from _lkpLocationElement1 come from the first call only.
		if(_txtLocationElement1Text == null)
		{
			// One empty wrapper instance serves as both the help text and the title.
			var hlp = new StringValueWrapper("");
			_txtLocationElement1Text = new MVCViewTextBox("BusinessLine.Tendering.CompanyCreateWithoutResponsible.txtLocationElement1Text")
			{
					Controller = this,
					Id = "txtLocationElement1Text",
					Name = "txtLocationElement1Text", 
					Value = Model.SelectedLocationName,
					ValueNode = () => Model.SelectedLocationName,
					ParentElement = _lkpLocationElement1, 
					HelpText = hlp, 
					Title = hlp,
			};
		
			// A missing or disabled node gets no identifier here and keeps whatever NodeId it had
			// before.
			if (!ReferenceEquals(Model.SelectedLocationName, null) && Model.SelectedLocationName.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(Model.SelectedLocationName);
				nodeId.Name = "txtLocationElement1Text";
				Model.SelectedLocationName.NodeId = nodeId;
			}
		}
	}

	/// <summary>
	/// Initializes element '_btnLocationElement1Button'
	/// </summary>
	public virtual void InitializeLocationElement1ButtonElement() 
	{
		if(_btnLocationElement1Button == null)
		{
			// Like the text box, the button is built only once, and its dialog arguments and
			// callback URL are taken from the model at that first call.
			_btnLocationElement1Button = new MVCViewButton(null) 
			{
					Controller = this,
					Id = "btnLocationElement1Button", 
					ParentElement = _lkpLocationElement1,
			};

			if(_btnLocationElement1Button.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValueWrapper = _btnLocationElement1Button.Text as StringFormatValueWrapper;
				foreach(var item in stringFormatValueWrapper.Values)
				{
					// Each wrapper value becomes an entry with an empty FormatValue, and a value
					// with nothing in it becomes an empty string; for example, values "A" and an
					// empty one give two entries with Value "A" and "".
					sentenceValues.Add(new { FormatValue = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				}
		
				_btnLocationElement1Button.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The click opens the Referencedata area's LocationTreeView Index page in a dialog 747
			// wide, rooted at the company contact's country code, with single selection and no
			// selection of parent levels. The result comes back through this controller's
			// OnLocationSelected action. Reading the country code here requires the company and
			// its contact to have values when the button is first built.
			_btnLocationElement1Button.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
			{
					ModalDialogId = "LocationModalDialog",
					DialogWidth = 747, ScrollBar = false,EscClose = false,ModalClose = false,ShowTitle = false,IframeScrollBar = true, 
					AreaName = "Referencedata", ControllerName = "LocationTreeView", ActionName = "Index", 
					Arguments = new MVCViewArgumentCollection(new[] 
					{
						new MVCViewArgument(){Name = "rootCode", Value = Model.Company.Value.Contact.Value.CountryCode},
						new MVCViewArgument(){Name = "hasMultiSelection", Value = new StringValueWrapper("False")},
						new MVCViewArgument(){Name = "canSelectParentLevels", Value = new BooleanValueWrapper(false)},
					}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,	AREA_NAME, "CompanyCreateWithoutResponsible", "OnLocationSelected", false),
			});

			// Passes the button together with the single service action name that the dialog uses.
			GetServiceActionConfiguration(new List<string>{ "LocationTreeView.Index" }, _btnLocationElement1Button);
		}
	}
	
	/// <summary>
	/// Initializes element '_spnItemLocationCodeElement1'
	/// </summary>
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLocationElement1AutoCompleteLocationItemLocationCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode item, int rowIdxAutoCompleteLocation) 
	{
		// Nothing is cached, and the row index in the Id keeps rows apart; row 3, for example,
		// gets an Id ending in "spnItemLocationCode_3".
		var _spnItemLocationCodeElement1 = new MVCViewSpan(null) 
		{
				Controller = this,
				Id = string.Format("lkpLocationElement1_acplAutoCompleteLocation_spnItemLocationCode_{0}", rowIdxAutoCompleteLocation),
				ValueNode = () => item.Value.Code,
				ParentElement = parent,
			};
		// The text stays null when the item or its code has no value, but the ValueNode lambda
		// still reads item.Value.Code whenever it is evaluated.
		_spnItemLocationCodeElement1.Text = item.HasValue && item.Value.Code.HasValue ? item.Value.Code : null;
			
		if(_spnItemLocationCodeElement1.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValueWrapper = _spnItemLocationCodeElement1.Text as StringFormatValueWrapper;
			foreach(var itemText in stringFormatValueWrapper.Values)
			{
				sentenceValues.Add(new { FormatValue = string.Empty, Value = itemText.HasValue ? itemText.Value : string.Empty });
			}
		
			_spnItemLocationCodeElement1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}

		// ReferenceEquals tests for null without calling any overloaded equality on the node type.
		if (item.HasValue && !ReferenceEquals(item.Value.Code, null) && item.Value.Code.IsEnabled)
		{
			var nodeId = new MVCViewElementNodeIdentifier(item.Value.Code);
			// The node identifier's name is built with the same format and index as the span's Id,
			// so the two stay equal.
			nodeId.Name = string.Format("lkpLocationElement1_acplAutoCompleteLocation_spnItemLocationCode_{0}", rowIdxAutoCompleteLocation);
			item.Value.Code.NodeId = nodeId;
		}
		return _spnItemLocationCodeElement1;
	}

	/// <summary>
	/// Initializes element '_spnLocationSeparatorElement1'
	/// </summary>
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLocationElement1AutoCompleteLocationLocationSeparatorElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode item, int rowIdxAutoCompleteLocation) 
	{
		var _spnLocationSeparatorElement1 = new MVCViewSpan(null) 
		{
				Controller = this,
				Id = string.Format("lkpLocationElement1_acplAutoCompleteLocation_spnLocationSeparator_{0}", rowIdxAutoCompleteLocation),
				ParentElement = parent,
			};
		// The separator has fixed text and no ValueNode, so it gets no node identifier.
		_spnLocationSeparatorElement1.Text = new StringValueWrapper(" - ");
			
		if(_spnLocationSeparatorElement1.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValueWrapper = _spnLocationSeparatorElement1.Text as StringFormatValueWrapper;
			foreach(var itemText in stringFormatValueWrapper.Values)
			{
				sentenceValues.Add(new { FormatValue = string.Empty, Value = itemText.HasValue ? itemText.Value : string.Empty });
			}
		
			_spnLocationSeparatorElement1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}

		return _spnLocationSeparatorElement1;
	}

	/// <summary>
	/// Initializes element '_spnItemLocationNameElement1'
	/// </summary>
	public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLocationElement1AutoCompleteLocationItemLocationNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode item, int rowIdxAutoCompleteLocation) 
	{
		var _spnItemLocationNameElement1 = new MVCViewSpan(null) 
		{
				Controller = this,
				Id = string.Format("lkpLocationElement1_acplAutoCompleteLocation_spnItemLocationName_{0}", rowIdxAutoCompleteLocation),
				ValueNode = () => item.Value.Description,
				ParentElement = parent,
			};
		// Works like the code span but reads the item's Description, leaving the text null when
		// either the item or its description has no value.
		_spnItemLocationNameElement1.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
			
		if(_spnItemLocationNameElement1.Text is StringFormatValueWrapper)
		{
			var sentenceValues = new List<object>();
			var stringFormatValueWrapper = _spnItemLocationNameElement1.Text as StringFormatValueWrapper;
			foreach(var itemText in stringFormatValueWrapper.Values)
			{
				sentenceValues.Add(new { FormatValue = string.Empty, Value = itemText.HasValue ? itemText.Value : string.Empty });
			}
		
			_spnItemLocationNameElement1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		}

		// Only an enabled description node that exists is linked back to this span.
		if (item.HasValue && !ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
		{
			var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
			nodeId.Name = string.Format("lkpLocationElement1_acplAutoCompleteLocation_spnItemLocationName_{0}", rowIdxAutoCompleteLocation);
			item.Value.Description.NodeId = nodeId;
		}
		return _spnItemLocationNameElement1;
	}
	#endregion

}
}
