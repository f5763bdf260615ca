/*
 * Builds the view elements for the search area of the bulk-action management screen: two text
 * boxes bound to search-criteria fields and a search button that runs a quick search over AJAX.
 * Each Initialize method creates its element only while the backing field is null. It then links
 * the element to its model node and stores it in ViewData under its Id, so repeated calls reuse
 * the first instance. The button reads the _txtAllWords2Search element through a lambda, so that
 * element is resolved when the trigger's arguments are evaluated rather than when the button is
 * built.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Currency;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
     ///<summary>
     ///Represents the management controller generated for <see cref="CommonBusiness"/> <see cref="ObjectContextManagementBulkAction"/> at <see cref="Common"/> area.
     ///</summary>
     public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel>
     {
      	public virtual void InitializeFieldNameElement()
      	{
      		// The null guard makes repeated calls harmless: once built, the text box, its label
      		// and its ViewData entry are left untouched.
      		if(_txtFieldName == null) 
      		{
      			// One empty wrapper instance is shared as both HelpText and Title.
      			var stringvaluewrapper9 = new StringValueWrapper("");

      			// ValueNode is a lambda that re-reads FieldName on each call, while Value holds
      			// the node as it was at construction.
      			_txtFieldName = new MVCViewTextBox("CommonBusiness.Common.ObjectContextManagementBulkAction.txtFieldName")
      			{
      				Controller = this,
      				Id = "txtFieldName",
      				Name = "txtFieldName",
      				ValueNode = () => base.Model.SearchCriteria.Value.FieldName,
      				HelpText = stringvaluewrapper9,
      				Title = stringvaluewrapper9,
      				Value = base.Model.SearchCriteria.Value.FieldName,
      				MaxLength = 100
      			};

      			// The identifier wraps the FieldName model node and is then assigned back to that
      			// node's NodeId, linking model and element in both directions under the name
      			// "txtFieldName".
      			var nodeid0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.FieldName);
      			nodeid0.Name = "txtFieldName";
      			base.Model.SearchCriteria.Value.FieldName.NodeId = nodeid0;
      			nodeid0.Label = new StringValueWrapper("FieldName");
      			// The label's Text is the same wrapper object as the node's Label, so both show
      			// "FieldName".
      			var labelAssociated9 = new MVCViewLabel("CommonBusiness.Common.ObjectContextManagementBulkAction.txtFieldName")
      			{
      				Id = "FieldNameLabel", Controller = this, Text = nodeid0.Label
      			};

      			_txtFieldName.AssociatedLabel = labelAssociated9;
      			// The ViewData key matches the element Id, which is how views find the element.
      			base.ViewData["txtFieldName"] = _txtFieldName;
      		}
      	}

      	/// <summary>
      	/// Same steps as InitializeFieldNameElement, applied to ObjectClassName with the same
      	/// 100-character limit.
      	/// </summary>
      	public virtual void InitializeObjectClassNameElement()
      	{
      		if(_txtObjectClassName == null) 
      		{
      			var stringvaluewrapper16 = new StringValueWrapper("");

      			_txtObjectClassName = new MVCViewTextBox("CommonBusiness.Common.ObjectContextManagementBulkAction.txtObjectClassName")
      			{
      				Controller = this,
      				Id = "txtObjectClassName",
      				Name = "txtObjectClassName",
      				ValueNode = () => base.Model.SearchCriteria.Value.ObjectClassName,
      				HelpText = stringvaluewrapper16,
      				Title = stringvaluewrapper16,
      				Value = base.Model.SearchCriteria.Value.ObjectClassName,
      				MaxLength = 100
      			};

      			var nodeid7 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.ObjectClassName);
      			nodeid7.Name = "txtObjectClassName";
      			base.Model.SearchCriteria.Value.ObjectClassName.NodeId = nodeid7;
      			nodeid7.Label = new StringValueWrapper("ObjectClassName");
      			var labelAssociated16 = new MVCViewLabel("CommonBusiness.Common.ObjectContextManagementBulkAction.txtObjectClassName")
      			{
      				Id = "ObjectClassNameLabel", Controller = this, Text = nodeid7.Label
      			};

      			_txtObjectClassName.AssociatedLabel = labelAssociated16;
      			base.ViewData["txtObjectClassName"] = _txtObjectClassName;
      		}
      	}

      	public virtual void InitializeGoButtonElement()
      	{
      		if(_btnGoButton == null) 
      		{
      			var stringvaluewrapper1 = new StringValueWrapper("Search");
      			_btnGoButton = new MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.btnGoButton")
      			{
      				Controller = this,
      				Id = "btnGoButton",
      				CssClass = "btn btn-main btn-sm",
      				HelpText = stringvaluewrapper1,
      				Title = stringvaluewrapper1,
      				Text = stringvaluewrapper1
      			};

      			// When the text is a format wrapper, each format value becomes an entry with an
      			// empty sentence and the value, or an empty string if it has none. The list is
      			// serialized into the data-sentencevalues attribute.
      			if(_btnGoButton.Text is StringFormatValueWrapper) 
      			{
      				var data_sentencevalues2 = new List<object>();
      				var formattextb1 = _btnGoButton.Text as StringFormatValueWrapper;
      				foreach(var si in formattextb1.Values) 
      				{
      					data_sentencevalues2.Add(new {sentence = string.Empty, value = si.HasValue ? si.Value : string.Empty});
      				}

      				_btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data_sentencevalues2);
      			}

      			// A click sends a GET over AJAX to QuickSearchAjax and blocks the form.
      			// Perspective and init action are turned into strings now, at build time. The
      			// quick-search text is read from its form element and URI-encoded.
      			// displayAdvancedParams is always "false".
      			_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
      			{
      				AreaName = AREA_NAME, ControllerName = "ObjectContextManagementBulkAction", ActionName = "QuickSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument
      				{
      					Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
      				},
      					new MVCViewArgument
      					{
      						Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString())
      					},
      					new MVCViewArgument
      					{
      						Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue
      						{
      							Element = () => _txtAllWords2Search, AddEncodeUri = true
      						}
      					}
      					,
      					new MVCViewArgument
      					{
      						Name = "displayAdvancedParams", Value = new StringValueWrapper("false")
      					}
      				)
      			});

      			base.ViewData["btnGoButton"] = _btnGoButton;
      			// Service action configuration for QuickSearchAjax is applied to the button after
      			// it has been stored in ViewData.
      			base.GetServiceActionConfiguration(new String[]{"ObjectContextManagementBulkAction.QuickSearchAjax"}, _btnGoButton);
      		}
      	}
     }
}
