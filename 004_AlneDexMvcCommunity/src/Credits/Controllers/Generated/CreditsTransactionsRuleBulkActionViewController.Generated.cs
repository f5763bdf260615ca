/*
 * Builds the view elements for a bulk-action screen over credit transaction rules: one state span
 * and one detail link for each row of the matching-results grid, and a search widget with simple
 * and advanced fields bound to the model's search criteria. The row initializers take the row's
 * value node and zero-based row index and return a new element whose Id ends with that index. The
 * search initializers run lazily: each builds its element only while the backing field is still
 * null, then stores it in ViewData under its Id. InitializeSearchCreditsTransactionsRuleElement
 * calls the child initializers first, because it then wires the resulting fields into the widget's
 * sections.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.UI;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.DataStructures;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Fields;
    using Fenlalio.Receiver.Services.Contracts.Common;

    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.DataStructures;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using Fenlalio.CommonLibrary.Services.Contracts.Localization;

    using Fenlalio.CommonLibrary.MvcLib;


    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.DataStructures;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    using Fenlalio.CommonLibrary.DataStructures;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Localization;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    using Fenlalio.ReferenceData.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Receiver.Services.Contracts.Common;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using StarterSTSLib;
    using System.Collections.Generic;
    using System.Security;
    using AlneDex.Mvc.Community.Credits.Models;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using System.Dynamic;
    

	public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleBulkActionModel>
	{
		#region -------------- 4 Delegate-based initializers -------


		public virtual MVCViewSpan InitializeStateElement(MVCViewElement stateColumn, CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
        	// Registers the shared state screen code once per controller, so the view can resolve
        	// the state sentence codes used below.
        	IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
		    // The sentence code is the state's value appended to
		    // "CommonLibrary.Common.BaseState.". When the row has no value, the code ends with the
		    // bare dot.
		    MVCViewSpan result = new MVCViewSpan("CommonLibrary.Common.BaseState." + (item.HasValue ? item.Value.State.Value.ToString() : string.Empty));
		    result.Controller = this;
		    result.Id = string.Format("grdMatchingResults_tdState_spnState_{0}", rowIdxMatchingResults);
		    // The lambda reads the State node when the view asks for it, not now. The Text below
		    // is taken at this point.
		    result.ValueNode = () => { return item.Value.State; };
		                              	result.ParentElement = stateColumn;
		    // Text is the State node only when both the row and its State have a value; otherwise
		    // it is null, and the type check after it fails.
		    result.Text = item.HasValue && item.Value.State.HasValue ?item.Value.State : null;
		    // For a format-string text, each format value becomes an object with an empty text and
		    // its parameter. Two values, "3" and one with no value, give
		    // [{text:"",parameter:"3"},{text:"",parameter:""}], which is serialized into the
		    // data-sentencevalues attribute.
		    if (result.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper4Sentence4 = result.Text as StringFormatValueWrapper;
				{
					foreach(IValueWrapper<string> enumeratedStringFormatValueWrapper4Sentence4 in stringFormatValueWrapper4Sentence4.Values)
					{	
					    sentenceValues.Add(new {
						text = string.Empty,
						parameter = enumeratedStringFormatValueWrapper4Sentence4.HasValue ? enumeratedStringFormatValueWrapper4Sentence4.Value : string.Empty
					    });
					}
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
		    // Only an enabled State gets a node identifier. Its name is the span's Id, so row 2
		    // gives "grdMatchingResults_tdState_spnState_2" and links the node to the element
		    // built for that row.
		    if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
		   {
		   	MVCViewElementNodeIdentifier itemNodeIdIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
		   	itemNodeIdIdentifier.Name = string.Format("grdMatchingResults_tdState_spnState_{0}", rowIdxMatchingResults);
		   	item.Value.State.NodeId = itemNodeIdIdentifier;
		   	
		   }

		    return result;
        }
		public virtual MVCViewLink InitializeDetailElement(MVCViewElement detailColumn, CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
        {
        	 // The single "Detail" wrapper serves as help text, title and visible text of the
        	 // link.
        	 StringValueWrapper helpText = new StringValueWrapper("Detail");
		    MVCViewLink result = new MVCViewLink("Community.Credits.CreditsTransactionsRuleBulkAction.grdMatchingResults_tdDetail_lnkDetail@");
		    result.Controller = this;
		    result.Id = string.Format("grdMatchingResults_tdDetail_lnkDetail_{0}", rowIdxMatchingResults);
		    result.ParentElement = detailColumn;
		    result.HelpText = helpText;
		    result.Title = helpText;
		    result.Text = helpText;
		                     // OpenInNewWindow is a delegate that always yields false, so the
		                     // target opens in the same window.
		                     result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; } );
		    // Applies the same sentence-values serialization as the state span, in case Text is a
		    // format-string wrapper.
		    if (result.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper4Sentence6 = result.Text as StringFormatValueWrapper;
				{
					foreach(IValueWrapper<string> enumeratedStringFormatValueWrapper4Sentence6 in stringFormatValueWrapper4Sentence6.Values)
					{	
					    sentenceValues.Add(new {
						text = string.Empty,
						parameter = enumeratedStringFormatValueWrapper4Sentence6.HasValue ? enumeratedStringFormatValueWrapper4Sentence6.Value : string.Empty
					    });
					}
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
		    // Clicking the link redirects to the Index action of CreditsTransactionRulesDisplay in
		    // this area. It passes the row's Id as objectId, so the row's value must be present
		    // when the link is built.
		    result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
		    {
		    	Controller = this,
		    	AreaName = AREA_NAME, 		    	ControllerName = "CreditsTransactionRulesDisplay", 		    	ActionName = "Index", 		    	Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {
		    		Name = "objectId",
		    		Value = item.Value.Id
		    	})
		    });
		    // Passes the link together with the "CreditsTransactionRulesDisplay.Index" action key
		    // to the controller's service-action configuration.
		    GetServiceActionConfiguration(new string[] { "CreditsTransactionRulesDisplay.Index"}, result);

		    return result;
        }
		public virtual void InitializeSearchCreditsTransactionsRuleElement()
        {
		   // Builds the widget only once. A second call does nothing, and the ViewData entry from
		   // the first call stays in place.
		   if (_srchSearchCreditsTransactionsRule == null)
		   {
		   	StringValueWrapper helpText = new StringValueWrapper("");
		   		   _srchSearchCreditsTransactionsRule = new MVCViewSearchWidget("Community.Credits.CreditsTransactionsRuleBulkAction.srchSearchCreditsTransactionsRuleBottomSection");
		   	_srchSearchCreditsTransactionsRule.Controller = this;
		   	_srchSearchCreditsTransactionsRule.Id = "srchSearchCreditsTransactionsRule";
		    _srchSearchCreditsTransactionsRule.HelpText = helpText;    
		    // This Title is replaced further down by "Search for category types".
		    _srchSearchCreditsTransactionsRule.Title = helpText;    
		    // Ensures all child elements are created...
		    InitializeAllWords2SearchElement();
		    // Running this after InitializeAllWords2SearchElement means the shared AllWords2Search
		    // node ends up carrying the advanced box's identifier, because both initializers
		    // assign that node's NodeId.
		    InitializeAllWords2SearchAdvancedElement();
		    InitializeExactPhrase2SearchElement();
		    InitializeOneOrMoreWords2SearchElement();
		    InitializeWordsToExclude2SearchElement();
		    InitializeCreditTransactionRuleEventElement();
		    InitializeNrCreditsLowerElement();
		    InitializeNrCreditsUpperElement();
		    InitializeCreditsTypeElement();
		    InitializeTransactionTypeElement();
		    InitializeNoChargeElement();
		    InitializeLastModifiedFromElement();
		    InitializeLastModifiedToElement();
		    InitializeGoButtonElement();
		    InitializeSearchButtonElement();
		    InitializeCollapseFieldsElement();
		    InitializeAdvancedSearchElement();
		    _srchSearchCreditsTransactionsRule.TitleSentenceCode = "Community.Credits.CreditsTransactionsRuleBulkAction.srchSearchCreditsTransactionsRule";
		    _srchSearchCreditsTransactionsRule.BottomSectionTitleSentenceCode = "Community.Credits.CreditsTransactionsRuleBulkAction.srchSearchCreditsTransactionsRuleBottomSection";
		    _srchSearchCreditsTransactionsRule.TopSectionSentenceCode = "Community.Credits.CreditsTransactionsRuleBulkAction.srchSearchCreditsTransactionsRuleTopSection";
		    _srchSearchCreditsTransactionsRule.Title = new StringValueWrapper("Search for category types");
		    // The simple search uses the all-words box and the Go button. The advanced search uses
		    // its own button, plus links for toggling advanced mode and collapsing fields.
		    _srchSearchCreditsTransactionsRule.SimpleSearchField = _txtAllWords2Search;
		    _srchSearchCreditsTransactionsRule.SimpleSearchButton = _btnGoButton;
		    _srchSearchCreditsTransactionsRule.AdvancedSearchToggleLink = _lnkAdvancedSearch;
		    _srchSearchCreditsTransactionsRule.CollapseFieldsLink = _lnkCollapseFields;
		    _srchSearchCreditsTransactionsRule.AdvancedSearchButton = _btnSearchButton;
		    _srchSearchCreditsTransactionsRule.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
		   					// The Add calls fix the order of the bottom-section collection. That
		   					// order is event, credits type, credit bounds, last-modified range,
		   					// transaction type and no-charge, which differs from the order the
		   					// elements were initialized in.
		   					_srchSearchCreditsTransactionsRule.BottomSectionFields.Add(_txtCreditTransactionRuleEvent);
						   					_srchSearchCreditsTransactionsRule.BottomSectionFields.Add(_selCreditsType);
						   					_srchSearchCreditsTransactionsRule.BottomSectionFields.Add(_txtNrCreditsLower);
						   					_srchSearchCreditsTransactionsRule.BottomSectionFields.Add(_txtNrCreditsUpper);
						   					_srchSearchCreditsTransactionsRule.BottomSectionFields.Add(_dtbLastModifiedFrom);
						   					_srchSearchCreditsTransactionsRule.BottomSectionFields.Add(_dtbLastModifiedTo);
						   					_srchSearchCreditsTransactionsRule.BottomSectionFields.Add(_selTransactionType);
						   					_srchSearchCreditsTransactionsRule.BottomSectionFields.Add(_chkNoCharge);
						   _srchSearchCreditsTransactionsRule.TopSectionTitle = new StringValueWrapper("Find category types that have...");
    						// The top section holds the advanced all-words box, not the simple
    						// one, so the two boxes never appear in the same section.
    						_srchSearchCreditsTransactionsRule.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
    						_srchSearchCreditsTransactionsRule.TopSectionFields.Add(_txtExactPhrase2Search);
    						_srchSearchCreditsTransactionsRule.TopSectionFields.Add(_txtOneOrMoreWords2Search);
    						_srchSearchCreditsTransactionsRule.TopSectionFields.Add(_txtWordsToExclude2Search);
    			// The view reads the widget back from ViewData by this key.
    			ViewData["srchSearchCreditsTransactionsRule"] = _srchSearchCreditsTransactionsRule;
				
		   }
        }
		public virtual void InitializeAllWords2SearchElement()
        {
		   // The element is created once. Later calls keep the first instance, including the Value
		   // captured at that time.
		   if (_txtAllWords2Search == null)
		   {
		   	StringValueWrapper helpText = new StringValueWrapper("");
		   	
		   	// Value is copied from the search criteria now, while the ValueNode lambda rereads the
		   	// same criteria node each time it is invoked. Input is limited to 200 characters.
		   	_txtAllWords2Search = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleBulkAction.txtAllWords2Search")
		   	{
		   		Controller = this, 
		   		Id = "txtAllWords2Search", 
		   		Name = "txtAllWords2Search",
		         		         ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; } ,
		         HelpText = helpText,    		         Title = helpText,    		         Value = Model.SearchCriteria.Value.AllWords2Search,
          		         MaxLength = 200      		   };

		   MVCViewElementNodeIdentifier nodeIdIdentifier = null;
		   // The node identifier links the AllWords2Search criteria node to this box by name.
		   // InitializeAllWords2SearchAdvancedElement later replaces it if it runs afterwards.
		   nodeIdIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
		   nodeIdIdentifier.Name = "txtAllWords2Search";
		   Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdIdentifier;
           nodeIdIdentifier.Label = new StringValueWrapper("...all these words"); // Can be overridden or localized...
			// The label takes its text from the node identifier's Label, so changing that Label
			// also changes what the label shows.
			MVCViewLabel _txtAllWords2SearchLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.txtAllWords2Search")
			{ 
				Id = "AllWords2SearchLabel", 
				Controller = this, 
				Text = nodeIdIdentifier.Label 
			};
		   _txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchLabel;
		   
		   ViewData["txtAllWords2Search"] = _txtAllWords2Search;
		   
		   // Pressing Enter in this box fires the element whose Id GetId resolves for
		   // "btnGoButton". The advanced box gets no such trigger.
		   _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
		   }
        }
		public virtual void InitializeAllWords2SearchAdvancedElement()
        {
		   if (_txtAllWords2SearchAdvanced == null)
		   {
		   	StringValueWrapper helpText = new StringValueWrapper("");
		   	
		   	// Binds to the same AllWords2Search criteria as the simple box, so both boxes read and
		   	// show one value, with the same 200-character limit.
		   	_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleBulkAction.txtAllWords2SearchAdvanced")
		   	{
		   		Controller = this, 
		   		Id = "txtAllWords2SearchAdvanced", 
		   		Name = "txtAllWords2SearchAdvanced",
		         		         ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; } ,
		         HelpText = helpText,    		         Title = helpText,    		         Value = Model.SearchCriteria.Value.AllWords2Search,
          		         MaxLength = 200      		   };

		   MVCViewElementNodeIdentifier nodeIdIdentifier = null;
		   nodeIdIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
		   // Both all-words boxes write their identifier into the same NodeId. The one built last
		   // decides which box the node refers to by name.
		   nodeIdIdentifier.Name = "txtAllWords2SearchAdvanced";
		   Model.SearchCriteria.Value.AllWords2Search.NodeId = nodeIdIdentifier;
           nodeIdIdentifier.Label = new StringValueWrapper("...all these words"); // Can be overridden or localized...
			MVCViewLabel _txtAllWords2SearchAdvancedLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.txtAllWords2SearchAdvanced")
			{ 
				Id = "AllWords2SearchAdvancedLabel", 
				Controller = this, 
				Text = nodeIdIdentifier.Label 
			};
		   _txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabel;
		   
		   // Stored under its own key, so the view can place it apart from the simple box.
		   ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
		   
		   }
        }
		#endregion


	}
}
