/*
 * Lazily builds the view elements for two lookups on the buyer catalog management screen: the
 * parts of the supplier-name lookup (hidden value, text box, popup button and autocomplete row
 * span) and the whole contracting-authority lookup. Each Initialize method creates its element
 * only while its backing field is null, so repeated calls reuse one instance. The supplier parts
 * take _lkpSupplierName as their parent, so that field must already be set for the parent link to
 * be non-null. The contracting-authority method calls its hidden, text and button initializers in
 * that order and attaches each resulting field to the lookup. It then adds an ajax autocomplete
 * trigger, a row creator and a label, and publishes the lookup in ViewData.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.AutoCompleteTemplates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementControllerGenerated: BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
	{
		public virtual void InitializeSupplierNameHiddenElement()
		{
			if (_hdnSupplierNameHidden == null)
			{
				var controller = this;
				// ValueNode is a delegate, so the element reads the model node each time it is
				// invoked, while Value holds the node as it was at construction.
				_hdnSupplierNameHidden = new MVCViewHidden { Controller = this, Id = "hdnSupplierNameHidden", Name = "hdnSupplierNameHidden", ValueNode = () => Model.SearchCriteria.Value.SupplierName, ParentElement = _lkpSupplierName, Value = Model.SearchCriteria.Value.SupplierName };
				// A NodeId is assigned only when the criteria exist and the node is present and
				// enabled. The hidden node's identifier gets the text box's name
				// "txtSupplierNameText", so both nodes carry that name.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SupplierName != null && Model.SearchCriteria.Value.SupplierName.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SupplierName);
					identifier.Name = "txtSupplierNameText";
					Model.SearchCriteria.Value.SupplierName.NodeId = identifier;
				}
			}
		}
		public virtual void InitializeSupplierNameTextElement()
		{
			if (_txtSupplierNameText == null)
			{
				// One wrapper instance backs both HelpText and Title, so both start empty and both
				// show any later change to it.
				var titleValue = new StringValueWrapper("");

				var controller = this;
				_txtSupplierNameText = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagement.txtSupplierNameText") { Controller = this, Id = "txtSupplierNameText", Name = "txtSupplierNameText",  ValueNode = () => Model.SupplierNameText, ParentElement = _lkpSupplierName, HelpText = titleValue, Title = titleValue, Value = Model.SupplierNameText };
				if (Model.SupplierNameText != null && Model.SupplierNameText.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.SupplierNameText);
					identifier.Name = "txtSupplierNameText";
					Model.SupplierNameText.NodeId = identifier;
				}
			}
		}
		public virtual void InitializeSupplierNameButtonElement()
		{
			if (_btnSupplierNameButton == null)
			{
				
				var controller = this;
				_btnSupplierNameButton = new MVCViewButton() {  Controller = this, Id = "btnSupplierNameButton", ParentElement = _lkpSupplierName };
				// Text is not set in the initializer, so this branch runs only when the button's
				// default Text is a format wrapper. Each format value is written as a {Value,
				// DefaultValue} pair, and unset values become empty strings. For example, values
				// "x" and one unset value give
				// [{Value:"x",DefaultValue:""},{Value:"",DefaultValue:""}].
				if (_btnSupplierNameButton.Text is StringFormatValueWrapper)
				{
					List<Object> textSentenceValues = new List<Object>();
					StringFormatValueWrapper text = _btnSupplierNameButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in text.Values)
					{
						textSentenceValues.Add(new { Value = value.HasValue ? value.Value : String.Empty, DefaultValue = String.Empty });
					}
					_btnSupplierNameButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
				}

				// Clicking opens the Single action of CompanySearchView in the Companies area as a
				// resizable, scrollable popup. The callback URL carries this model's key and
				// points at SupplierNameSingleSelected on this controller.
				_btnSupplierNameButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() { AreaName = "Companies", ControllerName = "CompanySearchView", ActionName = "Single", ShowScrollBars = true, PopupResizable = true, CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagement", "SupplierNameSingleSelected") });


				// The button is passed to the base class with the popup's service action name.
				base.GetServiceActionConfiguration(new string[] { "CompanySearchView.Single" }, _btnSupplierNameButton);
			}
		}
		public virtual MVCViewSpan InitializeSupplierNameLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxSupplierNameAutoComplete)
		{
			MVCViewSpan tmp;
			// The row index keeps ids unique, so row 3 gets
			// "spnSupplierNameLookupSpanFriendlyId_3". Text is the item's display value only when
			// the item and its value are both present; otherwise it is null and the format branch
			// below is skipped.
			tmp = new MVCViewSpan { Controller = this, Id = String.Format("spnSupplierNameLookupSpanFriendlyId_{0}", rowIdxSupplierNameAutoComplete), ParentElement = parent, Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null };
			
			if (tmp.Text is StringFormatValueWrapper)
			{
				List<Object> textSentenceValues = new List<Object>();
				StringFormatValueWrapper text = tmp.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in text.Values)
				{
					textSentenceValues.Add(new { DefaultValue = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
				}
				tmp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentenceValues);
			}
			return tmp;
		}

		public virtual void InitializeContractingAuthNameElement()
		{
			if (_lkpContractingAuthName == null)
			{
				var controller = this;
				// The lookup's visible value is the text node. HiddenValue comes from the search
				// criteria.
				_lkpContractingAuthName = new MVCViewLookup { Controller = this, Id = "lkpContractingAuthName", ValueNode = () => Model.ContractingAuthNameText, Value = Model.ContractingAuthNameText, HiddenValue = Model.SearchCriteria.Value.ContractingAuthName, RemoveInputText = true };
				// Each child initializer must run before its field is read on the next line,
				// because that line attaches the field and sets its Controller.
				InitializeContractingAuthNameHiddenElement();
				_lkpContractingAuthName.HiddenField = _hdnContractingAuthNameHidden; _lkpContractingAuthName.HiddenField.Controller = this;
				InitializeContractingAuthNameTextElement();
				_lkpContractingAuthName.TextField = _txtContractingAuthNameText; _lkpContractingAuthName.TextField.Controller = this;
				InitializeContractingAuthNameButtonElement();
				_lkpContractingAuthName.OpenViewButton = _btnContractingAuthNameButton; _lkpContractingAuthName.OpenViewButton.Controller = this;
				_lkpContractingAuthName.AutoComplete.Controller = this;
				// Typing triggers a blocking ajax GET to ContractingAuthNameAutoCompleteAction. It
				// sends the text box content, URI-encoded, as inputString.
				_lkpContractingAuthName.BindTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagement",
					ActionName = "ContractingAuthNameAutoCompleteAction",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument() { Name = "inputString", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtContractingAuthNameText, AddEncodeUri = true } }

					)
				};

				_lkpContractingAuthName.DisplayButton = true;
				// Builds one row with a single column for each autocomplete item. The item's Key
				// and Value are stored as the HiddenValue and TextValue data keys. The display
				// span is then created with the row as its parent and the row index as its id
				// suffix.
				MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> addedSpanColumnForContractingAuthNameAutoComplete = (rowIdxContractingAuthNameAutoComplete, item) =>
				{
					var row = new MVCViewAutoCompleteRow(_lkpContractingAuthName.AutoComplete, rowIdxContractingAuthNameAutoComplete);
					var column = new MVCViewAutoCompleteColumn(row);
					column.DataKeyValues.Add("HiddenValue", item.Value.Key);
					column.DataKeyValues.Add("TextValue", item.Value.Value);
					row.Columns.Add(column);
						MVCViewSpan tmpContractingAuthNameAutoComplete = InitializeContractingAuthNameLookupSpanFriendlyIdElement(row, item, rowIdxContractingAuthNameAutoComplete);
						column.Elements.Add(tmpContractingAuthNameAutoComplete);
					return row;
				};
				// The rows are produced from Model.ContractingAuthNameAutoCompleteDatasource
				// through the creator above.
				_lkpContractingAuthName.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.ContractingAuthNameAutoCompleteDatasource, addedSpanColumnForContractingAuthNameAutoComplete);

				MVCViewElementNodeIdentifier identifier = null;
				// The identifier is attached to the text node under the lookup's id. Its label
				// text is then reused as the label element's Text.
				identifier = new MVCViewElementNodeIdentifier(Model.ContractingAuthNameText);
				identifier.Name = "lkpContractingAuthName";
				Model.ContractingAuthNameText.NodeId = identifier;
				identifier.Label = new StringValueWrapper("Containing this Contracting Authority...");
				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lkpContractingAuthName") { Id = "ContractingAuthNameLabel", Controller = this, Text = identifier.Label };
				_lkpContractingAuthName.AssociatedLabel = label;
				// The view looks the lookup up in ViewData under its id.
				ViewData["lkpContractingAuthName"] = _lkpContractingAuthName;
			}
		}
	}
}
