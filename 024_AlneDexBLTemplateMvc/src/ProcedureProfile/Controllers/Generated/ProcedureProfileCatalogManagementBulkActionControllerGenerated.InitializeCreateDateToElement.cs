/*
 * Lazily builds two view elements for the bulk-action catalog search: a date box bound to the
 * search criteria's CreateDateTo value, with its label and node identifier, and a Search button
 * whose click sends an Ajax GET to QuickSearchAjax. Each initializer builds its element only while
 * the backing field is null, so later calls reuse the first instance. Each then stores the element
 * in ViewData under its id for the view. The button's arguments come from the model's perspective
 * and init action and from the _txtAllWords2Search element, which is reached through a delegate.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Models;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel>
    {
		public virtual void InitializeCreateDateToElement()
		{
			// The null guard makes repeated calls harmless, because the field keeps the first
			// instance.
			if (_dtmbCreateDateTo == null)
			{
				var title = new StringValueWrapper(@"Create Date to");
				// The chained assignment fills the field before ValidateWorkingHours runs below.
				// That call receives _dtmbCreateDateTo and would otherwise get null.
				var component = _dtmbCreateDateTo = new MVCViewDateTimeBox(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.dtmbCreateDateTo")
				{
					Controller = this,
					Id = @"dtmbCreateDateTo",
					Name = @"dtmbCreateDateTo",
					ValueNode = () => this.Model.SearchCriteria.Value.CreateDateTo,
					HelpText = title,
					Title = title,
					Value = this.Model.SearchCriteria.Value.CreateDateTo
				};
				component.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCreateDateTo, @"Model_SearchCriteria_CreateDateTo"));
				var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateDateTo) { Name = "dtmbCreateDateTo" };
				// Links the criteria value to this element's node name so the value and the box
				// refer to the same node.
				this.Model.SearchCriteria.Value.CreateDateTo.NodeId = nodeId;
				// The label text reuses this same wrapper, so nodeId and the label show one shared
				// caption.
				nodeId.Label = new StringValueWrapper(@"Create Date to");
				var label = new MVCViewLabel(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.dtmbCreateDateTo")
				{
					Id = @"CreateDateToLabel",
					Controller = this,
					Text = nodeId.Label,
				};
				this._dtmbCreateDateTo.AssociatedLabel = label;
				this.ViewData[@"dtmbCreateDateTo"] = this._dtmbCreateDateTo;
			}
		}

		public virtual void InitializeGoButtonElement()
		{

			if (_btnGoButton == null)
			{
				var title = new StringValueWrapper(@"Search");
				var component = _btnGoButton = new MVCViewButton(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = @"btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = title,
					Title = title,
					Text = title,
				};
				// Only format-string texts are expanded. Each format value becomes an entry with
				// an empty key and its value, or an empty string when it has none. The list is
				// serialized into the data-sentencevalues attribute.
				if (this._btnGoButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormat = this._btnGoButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in stringFormat.Values)
					{
					    sentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.Models.EntityItem<string, string>(String.Empty, value.HasValue ? value.Value : String.Empty));
					}
					this._btnGoButton.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				var mVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger()
			   {
				   AreaName = AREA_NAME,
				   ControllerName = @"ProcedureProfileCatalogManagementBulkAction",
				   ActionName = @"QuickSearchAjax",
				   UseAjax = true,
				   BlockForm = true,
				   Method = System.Web.Mvc.HttpVerbs.Get,
				   Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = @"perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = @"initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2Search, AddEncodeUri = true } }, new MVCViewArgument() { Name = @"displayAdvancedParams", Value = new StringValueWrapper("false") })
			   };
				this._btnGoButton.OnClick.Add(mVCViewElementCallActionTrigger);
				this.ViewData[@"btnGoButton"] = this._btnGoButton;
				// Attaches the QuickSearchAjax service action configuration to the button after it
				// is registered in ViewData.
				this.GetServiceActionConfiguration(serviceActionNames: new List<string>() { @"ProcedureProfileCatalogManagementBulkAction.QuickSearchAjax" }, component: this._btnGoButton);
			}
		}
    }
}
