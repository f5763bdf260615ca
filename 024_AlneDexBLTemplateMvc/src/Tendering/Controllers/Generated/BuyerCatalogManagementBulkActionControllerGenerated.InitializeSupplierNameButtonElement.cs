/*
 * Builds the supplier and contracting-authority lookup controls of a bulk-action page, creating
 * each view element at most once and keeping it in a controller field. The contracting-authority
 * lookup is assigned first and then gets its hidden field, text box and open-view button from
 * their own initializers, so those children can point back to it as parent. Typed text is sent by
 * an Ajax trigger to an autocomplete action, and each datasource item is turned into a row whose
 * column carries the key and display text. The supplier button opens a company search popup that
 * calls back into this controller.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
	{
		public virtual void InitializeSupplierNameButtonElement()
		{
			// The null check makes repeated calls do nothing once the button exists.
			if (_btnSupplierNameButton == null)
			{
    			_btnSupplierNameButton = new MVCViewButton()
    			{
    				Controller = this,
					Id = "btnSupplierNameButton"
				};
				// The parent is read from _lkpSupplierName at this moment, so the lookup field
				// must already be assigned or the parent stays null.
				_btnSupplierNameButton.ParentElement = _lkpSupplierName;
				
				// When the text is a format wrapper, each of its values becomes a pair with an
				// empty key, and a missing value becomes an empty string. For example, values "A"
				// and none serialize to pairs with values "A" and "" in the data-sentencevalues
				// attribute.
				if (_btnSupplierNameButton.Text is StringFormatValueWrapper)
                {
                    List<object> lblParams = new List<object>();
                    var strFormat = _btnSupplierNameButton.Text as StringFormatValueWrapper;

                    foreach (var item in strFormat.Values)
                    {
                        lblParams.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    _btnSupplierNameButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblParams);
                }

                // The callback URL is built from the model key, the area, this controller and the
                // SupplierNameSingleSelected action, so the popup's choice returns here.
                _btnSupplierNameButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger(){
                               AreaName = "Companies",
                               ControllerName = "CompanySearchView",
                               ActionName = "Single",
                               ShowScrollBars = true,
                               PopupResizable = true,
                               CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagementBulkAction", "SupplierNameSingleSelected", false)
                           });

				// The popup's controller.action name is passed with the button to the base
				// configuration, which links the two.
				base.GetServiceActionConfiguration(new string[]
				{
					"CompanySearchView.Single",
				},
				_btnSupplierNameButton);
			}
		}
		/// <summary>
		/// Builds the span shown in one autocomplete row. The row index is appended to the id so
		/// ids stay distinct; row 3 gives "spnSupplierNameLookupSpanFriendlyId_3".
		/// </summary>
		public virtual MVCViewSpan InitializeSupplierNameLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxSupplierNameAutoComplete)
        {
			var span = new MVCViewSpan()
			{
				Controller = this,
				Id = String.Format(@"spnSupplierNameLookupSpanFriendlyId_{0}", rowIdxSupplierNameAutoComplete),
				ParentElement = parent
			};
			// The text is the pair's Value only when both the item and that Value are present;
			// otherwise it is null, the wrapper check below fails and no attribute is added.
			span.Text = item.HasValue && ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Value.HasValue ? ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Value : null;
            if (span.Text is StringFormatValueWrapper)
            {
                List<object> lblParams = new List<object>();
                var strFormat = span.Text as StringFormatValueWrapper;

                foreach (var value in strFormat.Values)
                {
                    lblParams.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblParams);
            }
            return span;
        }
		
		public virtual void InitializeContractingAuthNameElement()
		{
			if (_lkpContractingAuthName == null)
			{
				// One empty wrapper instance serves as both help text and title.
				var helpText = new StringValueWrapper(""); 
				_lkpContractingAuthName = new MVCViewLookup()
				{
					Controller = this,
					Id = "lkpContractingAuthName",
					ValueNode = delegate() { return Model.ContractingAuthNameText; },
					HelpText = helpText,
					Title = helpText,
					Value = Model.ContractingAuthNameText,
					HiddenValue = Model.SearchCriteria.Value.ContractingAuthName,
					RemoveInputText = true
				};
				
				// The lookup field is already assigned here, so each child initializer sets its
				// ParentElement to it. Calling these before the assignment would leave the parents
				// null.
				InitializeContractingAuthNameHiddenElement();
				_lkpContractingAuthName.HiddenField = _hdnContractingAuthNameHidden;
				_lkpContractingAuthName.HiddenField.Controller = this; 
				InitializeContractingAuthNameTextElement();
				_lkpContractingAuthName.TextField = _txtContractingAuthNameText;
				_lkpContractingAuthName.TextField.Controller = this; 
				InitializeContractingAuthNameButtonElement();
				_lkpContractingAuthName.OpenViewButton = _btnContractingAuthNameButton;
				_lkpContractingAuthName.OpenViewButton.Controller = this;
				_lkpContractingAuthName.AutoComplete.Controller = this; 
				// On binding, an Ajax GET to the autocomplete action is issued with the form
				// blocked. The text box content is passed URI-encoded as inputString, read through
				// a delegate when the argument is evaluated.
				_lkpContractingAuthName.BindTrigger = new MVCViewElementCallActionTrigger()
				{
				    AreaName = AREA_NAME,
				    ControllerName = "BuyerCatalogManagementBulkAction",
				    ActionName = "ContractingAuthNameAutoCompleteAction",
				    UseAjax = true,
				    BlockForm = true,
				    Method = System.Web.Mvc.HttpVerbs.Get,
				    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				    {
						new MVCViewArgument()
						{
							Name= "inputString",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = delegate() { return _txtContractingAuthNameText; },
								AddEncodeUri = true
							}
						}
					})
				};
				_lkpContractingAuthName.DisplayButton = true;
				// Each datasource item becomes a row with one column. The pair's Key is stored as
				// HiddenValue and its Value as TextValue, and a span built for the row index is
				// added to the column.
				MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowActionContractingAuthNameAutoComplete = (rowIdxContractingAuthNameAutoComplete, item) =>
                {
                    MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpContractingAuthName.AutoComplete, rowIdxContractingAuthNameAutoComplete);
                    MVCViewAutoCompleteColumn col = new MVCViewAutoCompleteColumn(row);
                    col.DataKeyValues.Add("HiddenValue", ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Key);
                    col.DataKeyValues.Add("TextValue", ((Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.KeyValuePairModelGenerated)item.Value).Value);
                    row.Columns.Add(col);
					var spanContractingAuthNameSpan = InitializeContractingAuthNameLookupSpanFriendlyIdElement(row, item, rowIdxContractingAuthNameAutoComplete);
                    col.Elements.Add(spanContractingAuthNameSpan);
                    return row;
                };
                // Pairs the model's autocomplete datasource with the row delegate, so rows are
                // produced per item when the autocomplete renders.
                var rowsCreatorContractingAuthNameAutoComplete = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.ContractingAuthNameAutoCompleteDatasource, rowActionContractingAuthNameAutoComplete);
                _lkpContractingAuthName.AutoComplete.RowCreator = rowsCreatorContractingAuthNameAutoComplete;
				
				// InitializeContractingAuthNameTextElement has already run by this point. This
				// identifier, named after the lookup and labelled, therefore replaces whatever
				// NodeId that method attached to the same model node.
				MVCViewElementNodeIdentifier nodeIdContractingAuthNameText = null;
				nodeIdContractingAuthNameText = new MVCViewElementNodeIdentifier(Model.ContractingAuthNameText);
				nodeIdContractingAuthNameText.Name = "lkpContractingAuthName";
				Model.ContractingAuthNameText.NodeId = nodeIdContractingAuthNameText;
				nodeIdContractingAuthNameText.Label = new StringValueWrapper("Containing this Contracting Authority...");
				// The label's resource key and the identifier's label share one text wrapper, so
				// both show the same caption.
				var _lblContractingAuthName = new MVCViewLabel(@"BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lkpContractingAuthName") { Id = @"ContractingAuthNameLabel", Controller = this, Text = nodeIdContractingAuthNameText.Label };
				_lkpContractingAuthName.AssociatedLabel = _lblContractingAuthName;
				// Stored under the lookup's id so the view can fetch the element from ViewData.
				ViewData["lkpContractingAuthName"] = _lkpContractingAuthName;
			}
		}
		
		public virtual void InitializeContractingAuthNameHiddenElement()
		{
			if (_hdnContractingAuthNameHidden == null)
			{
    			_hdnContractingAuthNameHidden = new MVCViewHidden()
    			{
    				Controller = this,
					Id = "hdnContractingAuthNameHidden",
					Name = "hdnContractingAuthNameHidden",
					ValueNode = delegate() { return Model.SearchCriteria.Value.ContractingAuthName; },
					ParentElement = _lkpContractingAuthName,
					Value = Model.SearchCriteria.Value.ContractingAuthName
				};
				
				MVCViewElementNodeIdentifier nodeIdContractingAuthNameText = null;
				// An identifier is attached only when search criteria exist and the field is
				// present and enabled. A disabled or missing field keeps its existing NodeId.
				if (Model.SearchCriteria.HasValue && !ReferenceEquals(Model.SearchCriteria.Value.ContractingAuthName, null) && Model.SearchCriteria.Value.ContractingAuthName.IsEnabled)
				{
					nodeIdContractingAuthNameText = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ContractingAuthName);
					nodeIdContractingAuthNameText.Name = "txtContractingAuthNameText";
					Model.SearchCriteria.Value.ContractingAuthName.NodeId = nodeIdContractingAuthNameText;
				}
			}
		}
		
		public virtual void InitializeContractingAuthNameTextElement()
		{
			if (_txtContractingAuthNameText == null)
			{
				var helpText = new StringValueWrapper(""); 
    			_txtContractingAuthNameText = new MVCViewTextBox(@"BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtContractingAuthNameText")
    			{
    				Controller = this,
					Id = "txtContractingAuthNameText",
					Name = "txtContractingAuthNameText",
					ValueNode = delegate() { return Model.ContractingAuthNameText; },
					ParentElement = _lkpContractingAuthName,
					HelpText = helpText,
					Title = helpText,
					Value = Model.ContractingAuthNameText
				};
				// As with the hidden field, only an enabled text node receives an identifier. The
				// lookup initializer later overwrites this NodeId when it drives the call.
				if (!ReferenceEquals(Model.ContractingAuthNameText, null) && Model.ContractingAuthNameText.IsEnabled)
				{
                    var nodeIdContractingAuthNameText = new MVCViewElementNodeIdentifier(Model.ContractingAuthNameText);
					nodeIdContractingAuthNameText.Name = "txtContractingAuthNameText";
					Model.ContractingAuthNameText.NodeId = nodeIdContractingAuthNameText;
				}
			}
		}
	}
}
