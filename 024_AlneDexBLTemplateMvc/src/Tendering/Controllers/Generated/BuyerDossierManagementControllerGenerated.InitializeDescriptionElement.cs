/*
 * Builds, on first call only, the view elements for a search form: a description text box and a
 * business-operation lookup made of a hidden field, a text box and a popup button, each bound to
 * the model's search criteria. Each initializer checks its backing field for null, so repeated
 * calls reuse the element already built. The lookup stores itself in its field before calling the
 * hidden, text and button initializers, so each child can set ParentElement to it. If a child
 * initializer runs before the lookup, that child keeps a null ParentElement, because the later
 * lookup call finds the child already built and skips it.
 */
#pragma warning disable 628,219,168
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using StringHelper = Fenlalio.CommonLibrary.Helpers.StringHelper;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Dynamic;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using AlneDex.Archive.Azure.Storage.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller class for Buyer dossier management.
	/// </summary>
	public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
	{
		public virtual void InitializeDescriptionElement()
		{
			// The cast to object forces a reference comparison, so any == overload on the element
			// type is bypassed.
			if((object)_txtDescription == null)
			{
				// One empty wrapper instance serves as both help text and title, so changing one
				// changes the other.
				var helpText = new StringValueWrapper("");
				_txtDescription = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagement.txtDescription");
				_txtDescription.Controller = this;
				_txtDescription.Id = "txtDescription";
				_txtDescription.Name = "txtDescription";
				// The lambda re-reads Model each time it is evaluated, while Value below captures
				// the node present at this moment.
				_txtDescription.ValueNode =(()=> { return Model.SearchCriteria.Value.Description;});
				_txtDescription.HelpText = helpText;
				_txtDescription.Title = helpText;
				_txtDescription.Value = Model.SearchCriteria.Value.Description;
				_txtDescription.MaxLength = 100;
				var nodeIdentifier = default(MVCViewElementNodeIdentifier);
				nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
				nodeIdentifier.Name = "txtDescription";
				// Attaching the identifier to the model node links the node back to the element
				// name "txtDescription", and the label text below is the same wrapper as the
				// identifier's Label.
				Model.SearchCriteria.Value.Description.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Description");
				var labelElement = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtDescription");
				labelElement.Id = "DescriptionLabel";
				labelElement.Controller = this;
				labelElement.Text = nodeIdentifier.Label;
				MVCViewLabel label = labelElement;
				_txtDescription.AssociatedLabel = label;
				// The ViewData key matches the element Id, so a view fetches the element by that
				// id.
				ViewData["txtDescription"] = _txtDescription;
			}
		}
		
		public virtual void InitializeBusinessOperationIdElement()
		{
			if((object)_lkpBusinessOperationId == null)
			{
				_lkpBusinessOperationId = new MVCViewLookup();
				_lkpBusinessOperationId.Controller = this;
				_lkpBusinessOperationId.Id = "lkpBusinessOperationId";
				_lkpBusinessOperationId.ValueNode = (()=> { return Model.BusinessOperationIdText;});
				_lkpBusinessOperationId.Value = Model.BusinessOperationIdText;
				// The lookup keeps two values: Value is the display text node, while HiddenValue
				// is the search-criteria id node.
				_lkpBusinessOperationId.HiddenValue = Model.SearchCriteria.Value.BusinessOperationId;
				_lkpBusinessOperationId.RemoveInputText = true;
				// The children are built after the lookup is assigned to its field, which lets
				// each of them set ParentElement to the lookup.
				InitializeBusinessOperationIdHiddenElement();
				_lkpBusinessOperationId.HiddenField = _hdnBusinessOperationIdHidden;
				_lkpBusinessOperationId.HiddenField.Controller = this;
				InitializeBusinessOperationIdTextElement();
				_lkpBusinessOperationId.TextField = _txtBusinessOperationIdText;
				_lkpBusinessOperationId.TextField.Controller = this;
				InitializeBusinessOperationIdButtonElement();
				_lkpBusinessOperationId.OpenViewButton = _btnBusinessOperationIdButton;
				_lkpBusinessOperationId.OpenViewButton.Controller = this;
				_lkpBusinessOperationId.AutoComplete.Controller = this;
				// Typing in the lookup sends an Ajax GET to BusinessOperationIdAutoCompleteAction
				// and blocks the form during the call, with one argument, inputString, read from
				// the text box and URI-encoded.
				_lkpBusinessOperationId.BindTrigger = new MVCViewElementCallActionTrigger()
				{ AreaName = AREA_NAME, ControllerName = "BuyerDossierManagement", ActionName = "BusinessOperationIdAutoCompleteAction", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "inputString", Value = new MVCViewFormElementArgumentValue() { Element = (()=> { return _txtBusinessOperationIdText;}), AddEncodeUri = true } } } ), };
				_lkpBusinessOperationId.DisplayButton = true;
				// The row creator turns one data item at a given index into a row with one column.
				// For an item with Key "42" and Value "Award", the column gets the data keys
				// HiddenValue=42 and TextValue=Award.
				MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> dataItemRowCreator = (rowIdxAutoComplete1, item) =>
				{
					MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpBusinessOperationId.AutoComplete, rowIdxAutoComplete1, null);
					MVCViewAutoCompleteColumn row_columnItem = new MVCViewAutoCompleteColumn(row, null);
					row_columnItem.DataKeyValues.Add("HiddenValue", item.Value.Key);
					row_columnItem.DataKeyValues.Add("TextValue", item.Value.Value);
					row.Columns.Add(row_columnItem);
					// The visible cell content comes from
					// InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement, which is
					// given the row, the item and the row index.
					row_columnItem.Elements.Add(InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement(row, item, rowIdxAutoComplete1));
					return row;
				};
				// Autocomplete rows are produced from
				// Model.BusinessOperationIdAutoCompleteDatasource, one row per item, through the
				// row creator above.
				_lkpBusinessOperationId.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(Model.BusinessOperationIdAutoCompleteDatasource, dataItemRowCreator);
				var nodeIdentifier = default(MVCViewElementNodeIdentifier);
				// The label and identifier belong to the text node rather than the id node, so the
				// lookup is named "lkpBusinessOperationId" against the text.
				nodeIdentifier = new MVCViewElementNodeIdentifier(Model.BusinessOperationIdText);
				nodeIdentifier.Name = "lkpBusinessOperationId";
				Model.BusinessOperationIdText.NodeId = nodeIdentifier;
				nodeIdentifier.Label = new StringValueWrapper("Business Operation");
				var labelElement = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.lkpBusinessOperationId");
				labelElement.Id = "BusinessOperationIdLabel";
				labelElement.Controller = this;
				labelElement.Text = nodeIdentifier.Label;
				MVCViewLabel label = labelElement;
				_lkpBusinessOperationId.AssociatedLabel = label;
				ViewData["lkpBusinessOperationId"] = _lkpBusinessOperationId;
			}
		}
		
		public virtual void InitializeBusinessOperationIdHiddenElement()
		{
			if((object)_hdnBusinessOperationIdHidden == null)
			{
				_hdnBusinessOperationIdHidden = new MVCViewHidden();
				_hdnBusinessOperationIdHidden.Controller = this;
				_hdnBusinessOperationIdHidden.Id = "hdnBusinessOperationIdHidden";
				_hdnBusinessOperationIdHidden.Name = "hdnBusinessOperationIdHidden";
				_hdnBusinessOperationIdHidden.ValueNode =(()=> { return Model.SearchCriteria.Value.BusinessOperationId;});
				_hdnBusinessOperationIdHidden.ParentElement = _lkpBusinessOperationId;
				_hdnBusinessOperationIdHidden.Value = Model.SearchCriteria.Value.BusinessOperationId;
				// The identifier is set only when SearchCriteria has a value and the id node
				// exists and is enabled. It is named "txtBusinessOperationIdText", so the id node
				// maps to the visible text box rather than the hidden field.
				if(Model.SearchCriteria.HasValue && !object.ReferenceEquals(Model.SearchCriteria.Value.BusinessOperationId, null) && Model.SearchCriteria.Value.BusinessOperationId.IsEnabled)
				{
					var txtBusinessOperationIdTextNodeIdentifier = default(MVCViewElementNodeIdentifier);
					txtBusinessOperationIdTextNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.BusinessOperationId);
					txtBusinessOperationIdTextNodeIdentifier.Name = "txtBusinessOperationIdText";
					Model.SearchCriteria.Value.BusinessOperationId.NodeId = txtBusinessOperationIdTextNodeIdentifier;
				}
			}
		}
		
		public virtual void InitializeBusinessOperationIdTextElement()
		{
			if((object)_txtBusinessOperationIdText == null)
			{
				var helpText = new StringValueWrapper("");
				_txtBusinessOperationIdText = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagement.txtBusinessOperationIdText");
				_txtBusinessOperationIdText.Controller = this;
				_txtBusinessOperationIdText.Id = "txtBusinessOperationIdText";
				_txtBusinessOperationIdText.Name = "txtBusinessOperationIdText";
				_txtBusinessOperationIdText.ValueNode =(()=> { return Model.BusinessOperationIdText;});
				_txtBusinessOperationIdText.ParentElement = _lkpBusinessOperationId;
				_txtBusinessOperationIdText.HelpText = helpText;
				_txtBusinessOperationIdText.Title = helpText;
				_txtBusinessOperationIdText.Value = Model.BusinessOperationIdText;
				// A null or disabled text node gets no identifier. In that case the identifier
				// that the lookup initializer assigns to this same node afterwards is the only one
				// it gets.
				if(!object.ReferenceEquals(Model.BusinessOperationIdText, null)&& Model.BusinessOperationIdText.IsEnabled)
				{
					var nodeIdentifier = default(MVCViewElementNodeIdentifier);
					nodeIdentifier = new MVCViewElementNodeIdentifier(Model.BusinessOperationIdText);
					nodeIdentifier.Name = "txtBusinessOperationIdText";
					Model.BusinessOperationIdText.NodeId = nodeIdentifier;
				}
			}
		}
		
		public virtual void InitializeBusinessOperationIdButtonElement()
		{
			if((object)_btnBusinessOperationIdButton == null)
			{
				_btnBusinessOperationIdButton = new MVCViewButton();
				_btnBusinessOperationIdButton.Controller = this;
				_btnBusinessOperationIdButton.Id = "btnBusinessOperationIdButton";
				_btnBusinessOperationIdButton.ParentElement = _lkpBusinessOperationId;
				// The button was just created, so this branch depends on the Text value the button
				// starts with. When Text is a StringFormatValueWrapper, each format value becomes
				// an object {containerValue:"", value:...} in data-sentencevalues. For example,
				// the values "A" and an unset value give
				// [{containerValue:"",value:"A"},{containerValue:"",value:""}].
				if(_btnBusinessOperationIdButton.Text is StringFormatValueWrapper)
				{
					List<object> btnBusinessOperationIdButtonSentence = new List<object>();
					StringFormatValueWrapper btnBusinessOperationIdButtonStringformat = _btnBusinessOperationIdButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in btnBusinessOperationIdButtonStringformat.Values)
					{
						btnBusinessOperationIdButtonSentence.Add(new {containerValue = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
					}
					_btnBusinessOperationIdButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(btnBusinessOperationIdButtonSentence);
				}
				// A click opens the SelectBusinessOperation Index view in a scrollable, resizable
				// popup. Its callback URL, built from the model key, points to OnOperationSelected
				// on this controller.
				_btnBusinessOperationIdButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger(){ AreaName = AREA_NAME, ControllerName = "SelectBusinessOperation", ActionName = "Index", ShowScrollBars = true, PopupResizable = true, CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierManagement", "OnOperationSelected", false)});
				// The configuration lookup uses the key "SelectBusinessOperation.Index", which
				// matches the controller and action the popup opens.
				GetServiceActionConfiguration(new string[] { "SelectBusinessOperation.Index" }, _btnBusinessOperationIdButton);
			}
		}
	}
}
