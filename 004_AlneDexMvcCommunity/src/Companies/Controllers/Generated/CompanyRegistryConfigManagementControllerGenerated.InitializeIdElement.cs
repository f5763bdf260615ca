/*
 * Builds the search-criteria view elements of the company registry configuration management
 * screen: an ID text box and a portal lookup made of a hidden field, a text box, a popup button
 * and an autocomplete list. Each Initialize method creates its element only while the backing
 * field is null, binds it to a model value node and, where one is created, attaches a node
 * identifier that carries the element's name and label. InitializePortalCodeElement creates the
 * lookup first and then calls the hidden, text and button initializers, so their ParentElement
 * refers to the new lookup. Autocomplete rows are built per datasource item, each with a span
 * element. Only the ID text box and the lookup are stored in ViewData.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.Common.Controllers.List;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Events;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Interfaces.Security;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Community.ServiceProxies;
using AlneDex.Contracts.Common.Generated;
using AlneDex.Contracts.Common.Mappings;
using AlneDex.Contracts.Community.Generated;
using AlneDex.Contracts.Community.Mappings;
using AlneDex.Contracts.Community.Models;
using AlneDex.Contracts.Community.Models.Generated;
using AlneDex.Contracts.Community.ValueNodes;
using AlneDex.Contracts.Community.Models.ExportImportTemplates;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Resources.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MetaModels.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.ExportImport;
using Fenlalio.CommonLibrary.Services.Contracts.Parameters;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.SecurityVault;
using Fenlalio.CommonLibrary.MvcLib.CacheProviders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Class <see cref="CompanyRegistryConfigManagementControllerGenerated" />. 
	/// </summary>
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
	{

		#region Overrides of MVCControllerBase

		#endregion

		/// <summary>
		/// Later calls do nothing once _txtId exists, so the element and its ViewData entry are
		/// built once per controller instance.
		/// </summary>
		public virtual void InitializeIdElement()
		{
            if (_txtId == null)
			{
				var maxLength = 19;
				// One empty wrapper instance is shared by HelpText and Title, so both show the
				// same text.
				var globalHelpTextStringWrapper = new StringValueWrapper(string.Empty);
				// ValueNode is a delegate, so it reads Model.SearchCriteria.Value.Id each time it
				// is invoked, while Value holds the node as it is at construction.
				_txtId = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigManagement.txtId") { Controller = this, Id = "txtId", Name = "txtId", ValueNode = () => Model.SearchCriteria.Value.Id, HelpText = globalHelpTextStringWrapper, Title = globalHelpTextStringWrapper, Value = Model.SearchCriteria.Value.Id, MaxLength = maxLength }; var idNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Id) { Name = "txtId" };

				Model.SearchCriteria.Value.Id.NodeId = idNodeIdentifier;
				// The label is set after the identifier is attached to the node; both hold the
				// same identifier object, so the node sees the label too.
				idNodeIdentifier.Label = new StringValueWrapper("ID Reference");

				// Text is the identifier's Label wrapper itself, so the label element and the node
				// identifier share one "ID Reference" value.
				var seqLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.txtId") { Id = "IdLabel", Controller = this, Text = idNodeIdentifier.Label };
				_txtId.AssociatedLabel = seqLabel;
                ViewData["txtId"] = _txtId;
			}
		}

		public virtual void InitializePortalCodeElement()
		{
            if (_lkpPortalCode == null)
			{
				// The visible value is bound to Model.PortalCodeText, while HiddenValue is bound
				// to the search criterion PortalCode, keeping display text and code in separate
				// nodes.
				_lkpPortalCode = new MVCViewLookup(null) { Controller = this, Id = "lkpPortalCode", ValueNode = () => Model.PortalCodeText, Value = Model.PortalCodeText, HiddenValue = Model.SearchCriteria.Value.PortalCode, RemoveInputText = true };
				// The sub-element initializers must run after _lkpPortalCode is assigned; if one
				// of them ran earlier, its element would be kept by its null guard with a null
				// ParentElement.
				InitializePortalCodeHiddenElement();
				_lkpPortalCode.HiddenField = _hdnPortalCodeHidden;
				_lkpPortalCode.HiddenField.Controller = this;
				InitializePortalCodeTextElement();
				_lkpPortalCode.TextField = _txtPortalCodeText;
				_lkpPortalCode.TextField.Controller = this;
				InitializePortalCodeButtonElement();
				_lkpPortalCode.OpenViewButton = _btnPortalCodeButton;
				_lkpPortalCode.OpenViewButton.Controller = this;
				_lkpPortalCode.AutoComplete.Controller = this;
				// Typing in the lookup issues an AJAX GET to PortalCodeAutoCompleteAction with the
				// form blocked; inputString is read from _txtPortalCodeText through a delegate
				// when the trigger fires and is URI-encoded.
				_lkpPortalCode.BindTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "CompanyRegistryConfigManagement", ActionName = "PortalCodeAutoCompleteAction", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument> { new MVCViewArgument { Name = "inputString", Value = new MVCViewFormElementArgumentValue { Element = () => _txtPortalCodeText, AddEncodeUri = true } } }) };
				_lkpPortalCode.DisplayButton = true;
				// For each item, one row with a single column is built, and the column carries the
				// item's key as HiddenValue and its text as TextValue; for example, an item with
				// key "P1" and text "Main" at row index 3 yields a column with those two data
				// values and a span with id spnPortalLookupSpan_3.
				MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> portalLookupItemCreateHandler = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>((rowIdxPortalAutoComplete, item) => { var rowPortalLookup = new MVCViewAutoCompleteRow(_lkpPortalCode.AutoComplete, rowIdxPortalAutoComplete, null); var autoCompleteColumn = new MVCViewAutoCompleteColumn(rowPortalLookup, null); autoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Key); autoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Value); rowPortalLookup.Columns.Add(autoCompleteColumn); var elementPortalLookupSpanElement = InitializePortalLookupSpanElement(rowPortalLookup, item, rowIdxPortalAutoComplete); autoCompleteColumn.Elements.Add(elementPortalLookupSpanElement); return rowPortalLookup; });
				// Rows are produced from Model.PortalCodeAutoCompleteDatasource, whose items are
				// handed to the row creator above.
				_lkpPortalCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.PortalCodeAutoCompleteDatasource, portalLookupItemCreateHandler);
				// InitializePortalCodeTextElement ran earlier and may have attached an identifier
				// named txtPortalCodeText to PortalCodeText; this replaces it, so the node ends up
				// named lkpPortalCode with the label "Portal".
				var labelNodeIdentifier = new MVCViewElementNodeIdentifier(Model.PortalCodeText) { Name = "lkpPortalCode" }; Model.PortalCodeText.NodeId = labelNodeIdentifier;
				labelNodeIdentifier.Label = new StringValueWrapper("Portal");
				var lookupLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigManagementBulkAction.lkpPortalCode") { Id = "PortalCodeLabel", Controller = this, Text = labelNodeIdentifier.Label };
				_lkpPortalCode.AssociatedLabel = lookupLabel;

                ViewData["lkpPortalCode"] = _lkpPortalCode;
			}
		}

		public virtual void InitializePortalCodeHiddenElement()
		{
            if (_hdnPortalCodeHidden == null)
			{
				_hdnPortalCodeHidden = new MVCViewHidden(null) { Controller = this, Id = "hdnPortalCodeHidden", Name = "hdnPortalCodeHidden", ValueNode = () => Model.SearchCriteria.Value.PortalCode, ParentElement = _lkpPortalCode, Value = Model.SearchCriteria.Value.PortalCode };
				// An identifier is attached only when criteria are present and PortalCode exists
				// and is enabled; otherwise the node's NodeId is left unchanged.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PortalCode != null)
				{
					if (Model.SearchCriteria.Value.PortalCode.IsEnabled)
					{
						// The identifier is named after the text box rather than the hidden field,
						// so the code node carries the text box's name.
						var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PortalCode) { Name = "txtPortalCodeText" }; Model.SearchCriteria.Value.PortalCode.NodeId = nodeIdentifier;
					}

				}
			}
		}

		public virtual void InitializePortalCodeTextElement()
		{
            if (_txtPortalCodeText == null)
			{
				var globalHelpTextStringWrapper = new StringValueWrapper(string.Empty);
				// The identifier is attached only for a non-null, enabled PortalCodeText.
				_txtPortalCodeText = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigManagement.txtPortalCodeText") { Controller = this, Id = "txtPortalCodeText", Name = "txtPortalCodeText", ValueNode = () => Model.PortalCodeText, ParentElement = _lkpPortalCode, HelpText = globalHelpTextStringWrapper, Title = globalHelpTextStringWrapper, Value = Model.PortalCodeText }; if (Model.PortalCodeText != null && Model.PortalCodeText.IsEnabled)
				{
					var portalCodeTextNodeIdentifier = new MVCViewElementNodeIdentifier(Model.PortalCodeText) { Name = "txtPortalCodeText" }; Model.PortalCodeText.NodeId = portalCodeTextNodeIdentifier;
				}
			}
		}

		public virtual void InitializePortalCodeButtonElement()
		{
			if (_btnPortalCodeButton == null)
			{
				_btnPortalCodeButton = new MVCViewButton(null) { Controller = this, Id = "btnPortalCodeButton", ParentElement = _lkpPortalCode };
				// Text is not set in the initializer, so this branch runs only if the button's
				// default Text is a format wrapper.
				if (_btnPortalCodeButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatString = _btnPortalCodeButton.Text as StringFormatValueWrapper;
					foreach (var valueWrapper in formatString.Values)
					{
						// Each format value becomes an entry with an empty ValueNodeId, and a
						// value without content becomes an empty string; two values, the second
						// empty, give two entries, the second with Value "".
						sentenceValues.Add(new { ValueNodeId = String.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
					}
					// The entries are serialized into the data-sentencevalues attribute with
					// JsonHelper.SerializeToHtmlAttribute.
					_btnPortalCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking opens the Administration/PortalLookup/Single popup, whose callback URL
				// points to this controller's PortalSelected action and is built from the model
				// key, so the selection returns to this model.
				_btnPortalCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger { AreaName = "Administration", ControllerName = "PortalLookup", ActionName = "Single", ShowScrollBars = true, PopupResizable = true, CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyRegistryConfigManagement", "PortalSelected", false) });
				// The action name is given in the same Controller.Action form as the popup target.
				GetServiceActionConfiguration(new List<string> { "PortalLookup.Single" }, _btnPortalCodeButton);
			}
		}

		/// <summary>
		/// Called once per autocomplete row; the row index makes each span id unique within the
		/// list.
		/// </summary>
		public virtual MVCViewSpan InitializePortalLookupSpanElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxPortalAutoComplete)
		{
			// Text is the item's display value only when both the item and its Value have content;
			// otherwise it is null, the format-wrapper check fails and no data-sentencevalues
			// attribute is added.
			var rowElementSpan = new MVCViewSpan(null) { Controller = this, Id = String.Format("spnPortalLookupSpan_{0}", rowIdxPortalAutoComplete), ParentElement = parent }; rowElementSpan.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null; if (rowElementSpan.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var formatString = rowElementSpan.Text as StringFormatValueWrapper;
				foreach (var valueWrapper in formatString.Values)
				{
					sentenceValues.Add(new { ValueNodeId = String.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
				}
				rowElementSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The caller adds the returned span to the row's column.
			return rowElementSpan;
		}

	}
}
