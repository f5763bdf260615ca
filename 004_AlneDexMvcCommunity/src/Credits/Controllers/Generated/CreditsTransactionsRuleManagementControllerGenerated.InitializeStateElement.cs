/*
 * Builds the view elements of the credits transactions rule management screen: per-row grid cells
 * (a state span plus edit and detail links) and the paging-style link and search widget, which are
 * built once and cached. The row methods return a new element on each call, with the row index in
 * its Id so every row's ids differ. The other methods build their element only while its backing
 * field is null, publish it in ViewData under its Id, and leave it alone on later calls. Whenever
 * an element's Text is a StringFormatValueWrapper, its format values are serialized into a
 * data-sentencevalues attribute, and the search widget runs its child initializers before wiring
 * their fields into its sections.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Authorization;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	/// <summary>
	/// Controller with the same name as the associated entity CreditsTransactionsRule, responsible for everything in this screen.
	/// This is the generated version, you should NEVER EVER by any means modify this file.
	/// </summary>
	public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleManagementModel>
	{
		#region CreditsTransactionsRuleManagement grid columns

		/// <summary>
		/// Builds the state cell for one result row; item must be non-null, though it may carry no
		/// value.
		/// </summary>
		public virtual MVCViewSpan InitializeStateElement(MVCViewElement stateColumn, AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
		{
			// Runs once per grid row, so the base state screen code is added through AddIfNew
			// rather than Add.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			// The sentence code ends in the row's state value, e.g. a value X gives
			// "CommonLibrary.Common.BaseState.X"; with no item value the null concatenates as
			// empty, leaving "CommonLibrary.Common.BaseState.". The ValueNode lambda reads
			// item.Value.State only when invoked, not here.
			MVCViewSpan validationElement = new MVCViewSpan("CommonLibrary.Common.BaseState." + (item.HasValue ? item.Value.State.Value : null))
			{
				Controller = this,
				Id = String.Format("grdMatchingResults_tdState_spnState_{0}", rowIdxMatchingResults),
				ValueNode = () => item.Value.State,
				ParentElement = stateColumn
			};

			// Text stays null unless both the row and its State carry a value.
			validationElement.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;

			// For each format value, adds an entry with an empty SentenceCode and the value (or an
			// empty string when it has none) as FormatType, then stores the list as JSON in the
			// element's data-sentencevalues attribute.
			if (validationElement.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>();
				StringFormatValueWrapper srfComplexWrapper = validationElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentence in srfComplexWrapper.Values)
				{
					sentences.Add(new { SentenceCode = String.Empty, FormatType = sentence.HasValue ? sentence.Value : String.Empty });
				}
				validationElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
			}

			
			// Only an enabled, non-null State gets a node identifier, which links the model node
			// to the span through the same per-row name as the span's Id.
			if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
			{
				
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.State);
				nodeId.Name = String.Format("grdMatchingResults_tdState_spnState_{0}", rowIdxMatchingResults);
				item.Value.State.NodeId = nodeId;
			}

			return validationElement;
		}

		/// <summary>
		/// Builds the row's Edit link, which redirects to the rule's edit screen.
		/// </summary>
		public virtual MVCViewLink InitializeEditElement(MVCViewElement editColumn, AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
		{
			// One wrapper serves as help text, title and visible text, so all three always show
			// the same word.
			var MVCViewLinkHelpBodyText = new StringValueWrapper("Edit");

			MVCViewLink lnkCallServiceValidationElement = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults_tdEdit_lnkEdit@") 
			{ 
				Controller = this, 
				Id = String.Format("grdMatchingResults_tdEdit_lnkEdit_{0}", rowIdxMatchingResults), 
				ParentElement = editColumn, 
				HelpText = MVCViewLinkHelpBodyText, 
				Title = MVCViewLinkHelpBodyText, 
				Text = MVCViewLinkHelpBodyText, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
			};

			// Same sentence-value serialization as in the state cell.
			if (lnkCallServiceValidationElement.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>();
				StringFormatValueWrapper srfComplexWrapper = lnkCallServiceValidationElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentence in srfComplexWrapper.Values)
				{
					sentences.Add(new { SentenceCode = String.Empty, FormatType = sentence.HasValue ? sentence.Value : String.Empty });
				}
				lnkCallServiceValidationElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
			}

			// The redirect passes the row's Id as objectId; item.Value is read with no HasValue
			// check, so this must only run for rows that carry a value.
			lnkCallServiceValidationElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger
			{
				Controller = this,
				AreaName = CreditsTransactionsRuleManagementControllerGenerated.AREA_NAME,
				ControllerName = "CreditsTransactionsRuleEdit",
				ActionName = "Update",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "objectId", Value = item.Value.Id}),
			});
			// Hands the link and the target action key, in "Controller.Action" form, to
			// GetServiceActionConfiguration.
			GetServiceActionConfiguration(new string[] {"CreditsTransactionsRuleEdit.Update"}, lnkCallServiceValidationElement);
			return lnkCallServiceValidationElement;
		}

		/// <summary>
		/// Builds the row's Detail link. It matches the Edit link except that it redirects to the
		/// display screen's Index action with the same objectId argument.
		/// </summary>
		public virtual MVCViewLink InitializeDetailElement(MVCViewElement detailColumn, AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
		{
			var MVCViewLinkHelpBodyText = new StringValueWrapper("Detail");

			MVCViewLink lnkCallServiceValidationElement = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.grdMatchingResults_tdDetail_lnkDetail@") 
			{ 
				Controller = this, 
				Id = String.Format("grdMatchingResults_tdDetail_lnkDetail_{0}", rowIdxMatchingResults), 
				ParentElement = detailColumn, 
				HelpText = MVCViewLinkHelpBodyText, 
				Title = MVCViewLinkHelpBodyText, 
				Text = MVCViewLinkHelpBodyText, 
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 
			};

			// Same sentence-value serialization as in the state cell.
			if (lnkCallServiceValidationElement.Text is StringFormatValueWrapper)
			{
				List<object> sentences = new List<object>();
				StringFormatValueWrapper srfComplexWrapper = lnkCallServiceValidationElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentence in srfComplexWrapper.Values)
				{
					sentences.Add(new { SentenceCode = String.Empty, FormatType = sentence.HasValue ? sentence.Value : String.Empty });
				}
				lnkCallServiceValidationElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
			}

			lnkCallServiceValidationElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger
			{
				Controller = this,
				AreaName = CreditsTransactionsRuleManagementControllerGenerated.AREA_NAME,
				ControllerName = "CreditsTransactionsRuleDisplay",
				ActionName = "Index",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "objectId", Value = item.Value.Id}),
			});
			// The action key names the display controller's Index action, matching the redirect
			// above.
			GetServiceActionConfiguration(new string[] {"CreditsTransactionsRuleDisplay.Index"}, lnkCallServiceValidationElement);
			return lnkCallServiceValidationElement;
		}
		#endregion CreditsTransactionsRuleManagement grid columns

		/// <summary>
		/// Creates the paging-style link only once; while the field is set, later calls change
		/// nothing.
		/// </summary>
		public virtual void InitializeLinkChangePagingStyleElement()
		{
			if (_lnkLinkChangePagingStyle == null)
			{
				// The wrapper is shared by help text, title and link text.
				var lnkLinkChangePagingStyleHelpBodyText = new StringValueWrapper("Change paging style");
				_lnkLinkChangePagingStyle = new MVCViewLink("Community.Credits.CreditsTransactionsRuleManagement.lnkLinkChangePagingStyle")
				{ 
					Controller = this, 
					Id = "lnkLinkChangePagingStyle", 
					HelpText = lnkLinkChangePagingStyleHelpBodyText, 
					Title = lnkLinkChangePagingStyleHelpBodyText, 
					Text = lnkLinkChangePagingStyleHelpBodyText, 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false), 		
				};
				
				// Same sentence-value serialization as for the grid cells.
				if (_lnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> sentences = new List<object>();
					StringFormatValueWrapper srfComplexWrapper = _lnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentence in srfComplexWrapper.Values)
					{
						sentences.Add(new { SentenceCode = string.Empty, FormatType = sentence.HasValue ? sentence.Value : string.Empty });
					}
					_lnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
				}

				// Clicking sends an Ajax GET to this controller's ChangePagingStyle action and
				// blocks the form until the call completes.
				MVCViewElementTriggerCollection dc = _lnkLinkChangePagingStyle.OnClick;
				dc.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "CreditsTransactionsRuleManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				// The ViewData key matches the element's Id.
				ViewData["lnkLinkChangePagingStyle"] = _lnkLinkChangePagingStyle;
				// The action key matches the ChangePagingStyle trigger above.
				GetServiceActionConfiguration(new string[] { "CreditsTransactionsRuleManagement.ChangePagingStyle" }, _lnkLinkChangePagingStyle);
			}
		}

		/// <summary>
		/// Builds the search widget once and fills its simple, top and bottom sections from the
		/// child elements.
		/// </summary>
		public virtual void InitializeSearchCreditsTransactionsRuleElement()
		{
			if (this._srchSearchCreditsTransactionsRule == null)
			{
				var srchSearchCreditsTransactionsRuleHelpBodyText = new StringValueWrapper("");
				this._srchSearchCreditsTransactionsRule = new MVCViewSearchWidget("Community.Credits.CreditsTransactionsRuleManagement.srchSearchCreditsTransactionsRuleBottomSection")
				{
					Controller = this, 
					Id = "srchSearchCreditsTransactionsRule", 
					HelpText = srchSearchCreditsTransactionsRuleHelpBodyText, 
					Title = srchSearchCreditsTransactionsRuleHelpBodyText, 
				};
				/* widget's child elements*/
				InitializeAllWords2SearchElement();
				// The child initializers must run before the assignments below, which read the
				// fields they set; skipping one would put null into the widget.
				InitializeAllWords2SearchAdvancedElement();
				InitializeExactPhrase2SearchElement();
				InitializeOneOrMoreWords2SearchElement();
				InitializeWordsToExclude2SearchElement();
				InitializeCreditTransactionRuleEventElement();
				InitializeNrCreditsLowerElement();
				InitializeNrCreditsUpperElement();
				InitializeCreditsTypeElement();
				// This InitializeStateElement takes no arguments, so it is a different overload
				// from the grid-cell one in this class.
				InitializeStateElement();
				InitializeTransactionTypeElement();
				InitializeNoChargeElement();
				InitializeLastModifiedFromElement();
				InitializeLastModifiedToElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				
				// The widget and its two sections each get their own sentence code.
				this._srchSearchCreditsTransactionsRule.TitleSentenceCode = "Community.Credits.CreditsTransactionsRuleManagement.srchSearchCreditsTransactionsRule";
				this._srchSearchCreditsTransactionsRule.BottomSectionTitleSentenceCode = "Community.Credits.CreditsTransactionsRuleManagement.srchSearchCreditsTransactionsRuleBottomSection";
				this._srchSearchCreditsTransactionsRule.TopSectionSentenceCode = "Community.Credits.CreditsTransactionsRuleManagement.srchSearchCreditsTransactionsRuleTopSection";
				this._srchSearchCreditsTransactionsRule.Title = new StringValueWrapper("Search for category types");
				// Simple search uses the all-words text box with the Go button; the advanced part
				// uses the toggle and collapse links and its own Search button.
				this._srchSearchCreditsTransactionsRule.SimpleSearchField = this._txtAllWords2Search;
				this._srchSearchCreditsTransactionsRule.SimpleSearchButton = this._btnGoButton;
				this._srchSearchCreditsTransactionsRule.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
				this._srchSearchCreditsTransactionsRule.CollapseFieldsLink = this._lnkCollapseFields;
				this._srchSearchCreditsTransactionsRule.AdvancedSearchButton = this._btnSearchButton;
				this._srchSearchCreditsTransactionsRule.BottomSectionTitle =  new StringValueWrapper("And also have these fields:");
				// The bottom section holds the field filters: event, credits type, credit range,
				// last-modified range, state, transaction type and no-charge.
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._txtCreditTransactionRuleEvent);
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._selCreditsType);
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._txtNrCreditsLower);
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._txtNrCreditsUpper);
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._dtbLastModifiedFrom);
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._dtbLastModifiedTo);
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._selState);
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._selTransactionType);
				this._srchSearchCreditsTransactionsRule.BottomSectionFields.Add(this._chkNoCharge);
				
				// The top section holds the four word-matching boxes of the advanced search.
				this._srchSearchCreditsTransactionsRule.TopSectionTitle =  new StringValueWrapper("Find category types that have...");
				this._srchSearchCreditsTransactionsRule.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
				this._srchSearchCreditsTransactionsRule.TopSectionFields.Add(this._txtExactPhrase2Search);
				this._srchSearchCreditsTransactionsRule.TopSectionFields.Add(this._txtOneOrMoreWords2Search);
				this._srchSearchCreditsTransactionsRule.TopSectionFields.Add(this._txtWordsToExclude2Search);
				// Published only after the widget is fully wired.
				ViewData["srchSearchCreditsTransactionsRule"] = _srchSearchCreditsTransactionsRule;
			}
		}


		/// <summary>
		/// Creates the simple-search all-words text box once and binds it to the model's
		/// AllWords2Search criterion.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
		{
			#region Instantiating a text box
			if (_txtAllWords2Search == null)
			{
				// An empty string is shared as help text and title.
				var txtAllWords2SearchHelpBodyText = new StringValueWrapper("");
				// ValueNode reads the criterion lazily, while Value reads it here; input is capped
				// at 200 characters.
				_txtAllWords2Search = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleManagement.txtAllWords2Search")
				{
					Controller = this, 
					Id = "txtAllWords2Search", 
					Name = "txtAllWords2Search", 
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search, 
					HelpText = txtAllWords2SearchHelpBodyText, 
					Title = txtAllWords2SearchHelpBodyText, 
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 200,
				};
					
				// The node identifier carries the box's name back onto the model node, tying
				// validation results for the criterion to this text box.
				MVCViewElementNodeIdentifier txtAllWords2SearchNodeIdentifier = null;
				txtAllWords2SearchNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				txtAllWords2SearchNodeIdentifier.Name = "txtAllWords2Search";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchNodeIdentifier;
				 ((MVCViewElementNodeIdentifier)txtAllWords2SearchNodeIdentifier).Label = new StringValueWrapper("...all these words");
				var txtAllWords2SearchLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.txtAllWords2Search") 
						{ 
							Id = "AllWords2SearchLabel", 
							Controller = this,							
							Text = ((MVCViewElementNodeIdentifier)txtAllWords2SearchNodeIdentifier).Label
						};

				// Attaching the label lets it render with the box.
				_txtAllWords2Search.AssociatedLabel =  txtAllWords2SearchLabel;
				ViewData["txtAllWords2Search"] = _txtAllWords2Search;
				// Pressing Enter in the box fires a trigger aimed at the btnGoButton id, so Enter
				// runs the simple search.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
				 
			} 
			#endregion
		}

	}
	
}
