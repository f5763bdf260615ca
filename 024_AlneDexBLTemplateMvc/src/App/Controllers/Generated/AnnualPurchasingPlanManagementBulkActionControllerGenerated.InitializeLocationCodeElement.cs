/*
 * Builds the location-code lookup for the annual purchasing plan bulk action view. The lookup is
 * bound to the model's location text and is made of three parts: a hidden field holding the search
 * criterion's location code, a text box for the displayed text, and an open-view button.
 * InitializeLocationCodeElement creates the lookup first and then calls the hidden and text
 * initializers. Those initializers read _lkpLocationCode as their parent, so the lookup must be
 * assigned before they run. Each of the three initializers builds its element only when the
 * backing field is null, so repeated calls reuse the same instances.
 */
using System.Drawing.Drawing2D;



using System.Resources;

using System.Web.Mvc;
using System.Web;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.EntitiesBase.Common.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.BI.MvcLib;


using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.App.Validations.Generated;
using AlneDex.Mvc.Community.App.Controllers.Generated;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;

using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models.Mappers;
using AlneDex.Mvc.Marketplace.App.Validations.Generated;
using AlneDex.Mvc.Marketplace.App.Controllers.Generated;

using AlneDex.DataSheetManager;
using AlneDex.Templates.Mvc;
using AlneDex.Templates.Mvc.Extensions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models.Common;
using AlneDex.BLTemplate.Mvc.App.Validations.Common;

using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Validations;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts.Objects;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Controller for AnnualPurchasingPlanManagementBulkActionView
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
	{
		/// <summary>
		/// Method for initializing all UI elements component for LocationCode
		/// </summary>
		public virtual void InitializeLocationCodeElement()
		{
			#region LocationCode Base Initialization
			// Because of this guard, a second call leaves the existing lookup, its triggers and
			// its label as they are, and the select trigger is not added twice.
			if(this._lkpLocationCode == null)
			{
				// The same empty wrapper instance serves as both HelpText and Title.
				StringValueWrapper emptyWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads the model's LocationCodeText whenever it is
				// evaluated, while Value keeps the node held at construction time.
				this._lkpLocationCode = new MVCViewLookup()
				{
					Controller = this,
					Id = "lkpLocationCode",
					ValueNode = () => this.Model.LocationCodeText,
	
					HelpText = emptyWrapper,
					Title = emptyWrapper,
					
					Value = this.Model.LocationCodeText,
					HiddenValue = this.Model.SearchCriteria.Value.LocationCode,
					RemoveInputText = true
				};
	
				// LocationCode Dependencies
				this.InitializeLocationCodeHiddenElement();
				// The hidden initializer runs only after _lkpLocationCode is assigned, so the new
				// hidden field's ParentElement is this lookup. A hidden field that already existed
				// keeps the parent it was given earlier.
				this._lkpLocationCode.HiddenField = this._hdnLocationCodeHidden;
				// Controller is set again on the attached field because the initializer is virtual
				// and an override may return a field without it.
				this._lkpLocationCode.HiddenField.Controller = this;
				
	
				// The text box is attached in the same order as the hidden field, so its
				// ParentElement is also this lookup.
				this.InitializeLocationCodeTextElement();
				this._lkpLocationCode.TextField = this._txtLocationCodeText;
				this._lkpLocationCode.TextField.Controller = this;
				
	
				// The open-view button is attached like the other parts, and DisplayButton is
				// switched on further down.
				this.InitializeLocationCodeButtonElement();
				this._lkpLocationCode.OpenViewButton = this._btnLocationCodeButton;
				this._lkpLocationCode.OpenViewButton.Controller = this;
	
				// LocationCode Action trigger on selected event for LocationCodeAutoComplete
				this._lkpLocationCode.AutoComplete.Controller = this;
				// The bind trigger calls LocationCodeAutoCompleteAction by AJAX GET with the form
				// blocked. It passes the text box content, URI-encoded, as inputString, and the
				// element lambda is resolved only when the argument is read.
				this._lkpLocationCode.BindTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AnnualPurchasingPlanManagementBulkAction",
					ActionName = "LocationCodeAutoCompleteAction",
					
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{Name = "inputString", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtLocationCodeText, AddEncodeUri = true }}
					)
				};
				// On selection, SetCountryLookupValue receives both the shown text as countryText
				// and the hidden code as countryCode, so the server gets the chosen pair and not
				// only the typed text.
				this._lkpLocationCode.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "AnnualPurchasingPlanManagementBulkAction",
					ActionName = "SetCountryLookupValue",
					
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					
					Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument{Name = "countryText", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtLocationCodeText, AddEncodeUri = true }},
					new MVCViewArgument{Name = "countryCode", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._hdnLocationCodeHidden, AddEncodeUri = true }}
					)
				});
				// LocationCode Data binding
				this._lkpLocationCode.DisplayButton = true;
				// Each datasource item becomes one row with a single column. For an item with key
				// "A1" and value "Area One", the column carries HiddenValue "A1" and TextValue
				// "Area One".
				MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowCreator;
				rowCreator = (rowIdxLocationCodeAutoComplete, item) =>
				{
					var resultRow = new MVCViewAutoCompleteRow(this._lkpLocationCode.AutoComplete, rowIdxLocationCodeAutoComplete);
					var column = new MVCViewAutoCompleteColumn(resultRow);
				
					column.DataKeyValues.Add("HiddenValue", item.Value.Key);
					column.DataKeyValues.Add("TextValue", item.Value.Value);
					resultRow.Columns.Add(column);
					// The row's visible content comes from the span initializer, which receives
					// the row, the item and the row index.
					var friendlyIdSpan = this.InitializeLocationCodeSpanFriendlyIdElement(resultRow, item, rowIdxLocationCodeAutoComplete);
					column.Elements.Add(friendlyIdSpan);
						
				
					return resultRow;
				};
				
				// The rows creator pairs the model's LocationCodeAutoCompleteDatasource with
				// rowCreator to produce the autocomplete rows.
				this._lkpLocationCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(this.Model.LocationCodeAutoCompleteDatasource, rowCreator);
				
				// LocationCodeLabel for lkpLocationCode
				
				MVCViewNodeIdentifier lblLocationCodeNodeId = null;
				// This identifier replaces any NodeId that InitializeLocationCodeTextElement set
				// on LocationCodeText moments earlier, so the node ends up named "lkpLocationCode"
				// with the label "Geographical area".
				lblLocationCodeNodeId = new MVCViewElementNodeIdentifier(this.Model.LocationCodeText);
				lblLocationCodeNodeId.Name = "lkpLocationCode";
				this.Model.LocationCodeText.NodeId = lblLocationCodeNodeId;
				lblLocationCodeNodeId.Label = new StringValueWrapper("Geographical area");
				// The label text is the same wrapper as the node identifier's Label, so both show
				// one value.
				var labelLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.lkpLocationCode")
				{
					Id = "LocationCodeLabel",
					Controller = this,
					Text = lblLocationCodeNodeId.Label
				};
				
				this._lkpLocationCode.AssociatedLabel = labelLabel;
				
				// The view finds the lookup under the key "lkpLocationCode".
				this.ViewData["lkpLocationCode"] = this._lkpLocationCode;
				
			}
			#endregion
			}
		
		/// <summary>
		/// Method for initializing all UI elements component for LocationCodeHidden
		/// </summary>
		public virtual void InitializeLocationCodeHiddenElement()
		{
			#region LocationCodeHidden Base Initialization
			// This guard keeps the hidden field a single instance across calls.
			if(this._hdnLocationCodeHidden == null)
			{
				// ParentElement is read from _lkpLocationCode at this point, so calling this
				// method on its own before the lookup exists leaves the parent null.
				this._hdnLocationCodeHidden = new MVCViewHidden()
				{
					Controller = this,
					Id = "hdnLocationCodeHidden",
					Name = "hdnLocationCodeHidden",
					ValueNode = () => this.Model.SearchCriteria.Value.LocationCode,
					ParentElement = this._lkpLocationCode,
					
					Value = this.Model.SearchCriteria.Value.LocationCode
				};
			
			// LocationCodeHidden Node Identifier
			if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LocationCode != null && this.Model.SearchCriteria.Value.LocationCode.IsEnabled)
			{
			// A node identifier is attached only when search criteria exist and their location
			// code is present and enabled. It is named "txtLocationCodeText", the same name as the
			// text box's identifier.
			MVCViewNodeIdentifier hdnLocationCodeHiddenNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.LocationCode);
			hdnLocationCodeHiddenNodeId.Name = "txtLocationCodeText";
			this.Model.SearchCriteria.Value.LocationCode.NodeId = hdnLocationCodeHiddenNodeId;
			}
			
				
			}
			#endregion
			}
		
		/// <summary>
		/// Method for initializing all UI elements component for LocationCodeText
		/// </summary>
		public virtual void InitializeLocationCodeTextElement()
		{
			#region LocationCodeText Base Initialization
			// This guard keeps the text box a single instance across calls.
			if(this._txtLocationCodeText == null)
			{
				StringValueWrapper emptyWrapper = new StringValueWrapper("");
				// The string argument is the resource-style key this text box is created with.
				this._txtLocationCodeText = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtLocationCodeText")
				{
					Controller = this,
					Id = "txtLocationCodeText",
					Name = "txtLocationCodeText",
					ValueNode = () => this.Model.LocationCodeText,
					ParentElement = this._lkpLocationCode,
					HelpText = emptyWrapper,
					Title = emptyWrapper,
					Value = this.Model.LocationCodeText
				};
			
			// LocationCodeText Node Identifier
			if(this.Model.LocationCodeText != null && this.Model.LocationCodeText.IsEnabled)
			{
			// The identifier is set only for a present, enabled LocationCodeText. When this method
			// is called from the lookup initializer, the label identifier assigned afterwards
			// overwrites it.
			MVCViewNodeIdentifier txtLocationCodeTextNodeId = new MVCViewElementNodeIdentifier(this.Model.LocationCodeText);
			txtLocationCodeTextNodeId.Name = "txtLocationCodeText";
			this.Model.LocationCodeText.NodeId = txtLocationCodeTextNodeId;
			}
			
				
			}
			#endregion
			}
		
	} //end AnnualPurchasingPlanManagementBulkActionControllerGenerated
} //end namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
