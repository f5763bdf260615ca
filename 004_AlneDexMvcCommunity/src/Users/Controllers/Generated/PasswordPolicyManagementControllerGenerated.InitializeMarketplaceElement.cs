/*
 * Builds and caches the search elements of the password policy management screen: a marketplace
 * drop-down and a company lookup made of a hidden key field, a text box and a popup button. Each
 * Initialize method creates its element only when its backing field is null, binds it to a model
 * value node, and the two top-level elements are also given a label and stored in ViewData.
 * InitializeCompanyElement assigns _lkpCompany first and then calls the hidden, text and button
 * initializers, which read _lkpCompany as their ParentElement. If one of those initializers runs
 * on its own beforehand, its parent stays null, because the null guard stops it from being rebuilt
 * later. Autocomplete rows come from Model.CompanyAutoCompleteDatasource, and each row carries the
 * key and text that fill the hidden and text fields.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;

#pragma warning disable

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
   public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
	{
	    public virtual void InitializeMarketplaceElement()
	    {
		    // The null guard makes repeated calls reuse the same element, so the node identifier,
		    // label and ViewData entry are set up only once.
		    if (_selMarketplace == null)
		    {
			     // A single empty wrapper is shared by HelpText and Title.
			     StringValueWrapper emptyWrapper = new StringValueWrapper("");

                var elem_7381 = _selMarketplace = new MVCViewSelect("Community.Users.PasswordPolicyManagement.selMarketplace");
				elem_7381.Controller = this;
				elem_7381.Id = "selMarketplace";
				elem_7381.Name = @"selMarketplace";
					// ValueNode is a lambda, so the marketplace node is read whenever the element
					// asks for it, not captured here.
					elem_7381.ValueNode = () => Model.SearchCriteria.Value.Marketplace;
				elem_7381.HelpText = emptyWrapper;
				elem_7381.Title = emptyWrapper;
			
				elem_7381.LoadMSDropdownScript = false;
				elem_7381.DropDownOrientation = MVCViewEnumDropDownOrientation.UpExpandRight;
					// Each MarketplaceConfigurations entry becomes one option that uses its Name
					// as both text and value. An option is selected only when the criteria
					// marketplace has a value equal to that name: criteria "EU" selects the option
					// named "EU", and an empty criteria selects none.
					elem_7381.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>(Model.MarketplaceConfigurations, new MVCViewOptionValueNodeCreator<MarketplaceConfigurationModelValueNode, MarketplaceConfigurationModel>(item => new MVCViewOption(null)
                    {
					Text = item.Value.Name,
					Value = item.Value.Name,
					Selected = Model.SearchCriteria.Value.Marketplace.HasValue && 
						Model.SearchCriteria.Value.Marketplace.Value.Equals(item.Value.Name.Value)
                    }));
				

		        // The identifier ties the model's marketplace node to the element name
		        // selMarketplace. Its Label wrapper is reused as the text of the visible label.
		        var nodeId_6775 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Marketplace);
				nodeId_6775.Name = @"selMarketplace";
				Model.SearchCriteria.Value.Marketplace.NodeId = nodeId_6775;
	            nodeId_6775.Label = new StringValueWrapper(@"Marketplace");
	            var associatedLabel_4672 = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.selMarketplace")
	            {
		            Id = "MarketplaceLabel",  
		            Controller = this,
		            Text = nodeId_6775.Label
	            };
	            _selMarketplace.AssociatedLabel = associatedLabel_4672;

	            // The ViewData key matches the element's Id and Name.
	            ViewData["selMarketplace"] = _selMarketplace;

                
		    }
	    }
    

	    public virtual void InitializeCompanyElement()
	    {
		    if (_lkpCompany == null)
		    {

                // Value shows the company text, while HiddenValue holds the company key from the
                // search criteria.
                var elem_5346 = _lkpCompany = new MVCViewLookup(null)
		        {
			        Controller = this,
			        Id = "lkpCompany",
			        ValueNode = () => Model.CompanyText,
			        Value = Model.CompanyText,
			        HiddenValue = Model.SearchCriteria.Value.Company,
			        RemoveInputText = true,
		        };

		        // This call must come after _lkpCompany is assigned, because the hidden element
		        // reads it as ParentElement. The same holds for the text and button calls below.
		        InitializeCompanyHiddenElement();
		        _lkpCompany.HiddenField = _hdnCompanyHidden;
		        _lkpCompany.HiddenField.Controller = this;

		        InitializeCompanyTextElement();
		        _lkpCompany.TextField = _txtCompanyText;
		        _lkpCompany.TextField.Controller = this;

		        InitializeCompanyButtonElement();
		        _lkpCompany.OpenViewButton = _btnCompanyButton;
		        _lkpCompany.OpenViewButton.Controller = this;

		        _lkpCompany.AutoComplete.Controller = this;
				// The trigger sends the text box content, URI-encoded, as inputString to
				// CompanyAutoCompleteAction through a GET Ajax call, and blocks the form while the
				// call runs.
				_lkpCompany.BindTrigger = new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "PasswordPolicyManagement", 
					ActionName = "CompanyAutoCompleteAction",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument()
						{
							Name = "inputString",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtCompanyText,
								AddEncodeUri = true
							}
						}
					})
				};
		        _lkpCompany.DisplayButton = true;

			    // Each datasource item becomes one row with a single column. The column's data
			    // keys carry HiddenValue, the item key, and TextValue, the item value; for
			    // example, key "C1" with value "North" fills the hidden field with "C1" and the
			    // text box with "North".
			    var rowCreator_7794 = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>(
			        (rowIdxCompanyAutoComplete, item) =>
			        {
				        var row = new MVCViewAutoCompleteRow(_lkpCompany.AutoComplete, rowIdxCompanyAutoComplete, null);

				        var column_1659 = new MVCViewAutoCompleteColumn(row, null);
				        column_1659.DataKeyValues.Add("HiddenValue", item.Value.Key);
						column_1659.DataKeyValues.Add("TextValue", item.Value.Value);
				        row.Columns.Add(column_1659);
				        // friendly-id
				        var associatedSpan_9217 = InitializeCompanyLookupSpanFriendlyIdElement(row, item, rowIdxCompanyAutoComplete);
				        column_1659.Elements.Add(associatedSpan_9217);
				        return row;
			        }
			    );
			    // Rows are produced from Model.CompanyAutoCompleteDatasource through the row
			    // creator above.
			    _lkpCompany.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(
				    Model.CompanyAutoCompleteDatasource, rowCreator_7794);

				// This replaces any NodeId that InitializeCompanyTextElement gave CompanyText, so
				// the node ends up named lkpCompany.
				var nodeId_8737 = new MVCViewElementNodeIdentifier(Model.CompanyText);
				nodeId_8737.Name = @"lkpCompany";
				Model.CompanyText.NodeId = nodeId_8737;
	            nodeId_8737.Label = new StringValueWrapper(@"Company");
	            var associatedLabel_1881 = new MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.lkpCompany")
	            {
		            Id = "CompanyLabel",  
		            Controller = this,
		            Text = nodeId_8737.Label
	            };
	            _lkpCompany.AssociatedLabel = associatedLabel_1881;

	            ViewData["lkpCompany"] = _lkpCompany; 
		    }
	    }

        public virtual void InitializeCompanyHiddenElement()
        {
            if (_hdnCompanyHidden == null)
            {

                var elem_4639 = _hdnCompanyHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnCompanyHidden", 
                    Name = "hdnCompanyHidden",
                    ValueNode = () => Model.SearchCriteria.Value.Company,
                    ParentElement = _lkpCompany,
                    Value = Model.SearchCriteria.Value.Company,
                };

			    // The company key node gets an identifier only when the criteria have a value and
			    // Company is non-null and enabled. The identifier uses the text box name, so the
			    // hidden key is addressed as txtCompanyText.
			    if (Model.SearchCriteria.HasValue && 
				    Model.SearchCriteria.Value.Company != null &&
				    Model.SearchCriteria.Value.Company.IsEnabled)
			    {
				    var nodeId_3756 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Company);
				        nodeId_3756.Name = "txtCompanyText";
						Model.SearchCriteria.Value.Company.NodeId = nodeId_3756;
			    }
            }
        }

        public virtual void InitializeCompanyTextElement()
        {
            if (_txtCompanyText == null)
            {
                StringValueWrapper emptyWrapper = new StringValueWrapper("");

                var elem_6216 = _txtCompanyText = new MVCViewTextBox("Community.Users.PasswordPolicyManagement.txtCompanyText")
                {
                    Controller = this,
                    Id = "txtCompanyText",  
                    Name = @"txtCompanyText",
                    ValueNode = () => Model.CompanyText,
                    ParentElement = _lkpCompany,
                    HelpText = emptyWrapper,
                    Title = emptyWrapper,
                    Value = Model.CompanyText
                };
                
                // A disabled or null CompanyText gets no identifier at this point.
                if(Model.CompanyText != null && Model.CompanyText.IsEnabled)
                {
					var nodeId_2991 = new MVCViewElementNodeIdentifier(Model.CompanyText);
				        nodeId_2991.Name = @"txtCompanyText";
						Model.CompanyText.NodeId = nodeId_2991;
					
                }
            }
        }

		public virtual void InitializeCompanyButtonElement()
		{
			if (_btnCompanyButton == null)
			{
                    
                _btnCompanyButton = new MVCViewButton(null)
				{
				    Controller = this,
				    Id = "btnCompanyButton",
					ParentElement = _lkpCompany,
				};
				// This block runs only when Text is already a StringFormatValueWrapper. Each of
				// its values becomes a pair with an empty key, and a missing value becomes an
				// empty string.
				if (_btnCompanyButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper baseWrapper = _btnCompanyButton.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> item in baseWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = item.HasValue ? item.Value : string.Empty
						});
					}

					// The list is serialized into the data-sentencevalues HTML attribute.
					_btnCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);

				}

				// The click opens the single-selection company search popup. Its callback URL is
				// built from Model.ModelKey and targets CompanySingleSelected on this controller,
				// so the chosen company returns to this model instance.
				_btnCompanyButton.OnClick.Add(
                    new MVCViewElementOpenPopupViewTrigger()
                    {
                        AreaName = "Companies",
                        ControllerName = "CompanySearchView",
                        ActionName = "Single",
                        ShowScrollBars = true,
                        PopupResizable = true,
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"PasswordPolicyManagement", @"CompanySingleSelected")
                    }
                );

                // The button is passed with the action key CompanySearchView.Single to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new[] { "CompanySearchView.Single" }, _btnCompanyButton);
            }
		}

    }
}
