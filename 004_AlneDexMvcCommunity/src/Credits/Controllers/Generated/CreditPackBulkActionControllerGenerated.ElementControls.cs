/*
 * Builds the view elements for a bulk-action page over credit packs: a detail link for each row of
 * the result grid, and a search widget with its simple and advanced text boxes. The search widget
 * initializer creates the widget, calls the field initializers so their backing fields are filled,
 * then places those fields into its simple-search slot and its top and bottom sections. Each text
 * box initializer here runs only while its field is null. Each binds the box to a node of
 * Model.SearchCriteria.Value, stamps a node identifier and label on that node, and publishes the
 * box in ViewData under its id. Detail links are built fresh per row and are not cached in a
 * field.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{

	/// <summary>
	/// A controller for an action with a bulk of entities, returned from a search. Base controller that binds search criteria, fetched entities and actions.
	/// 
	/// Use this base controller with all automatically generated methods and a structure only filled in by inheriting the base controller.
	/// The controller is separated so that the inherited controller can be overriden without loosing automatic generation.
	/// </summary>
	public abstract partial class CreditPackBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionModel>
	{
		#region Element Controls

		/// <summary>
		/// Detail link for the CreditPackSearchQueryResultSet
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeDetailElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColumn, AlneDex.Mvc.Community.Credits.Models.CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults) {
			// The Id joins the grid name and the row index, so row 3 gets
			// "grdMatchingResults_tdDetail_lnkDetail_3" and every row's link has a distinct id.
			// Title, Text and HelpText share one sentence wrapper, and the OpenInNewWindow
			// delegate always yields false.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink detailElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdDetail_lnkDetail") {
					Controller = this, 
					Id = string.Format("{0}_{1}", "grdMatchingResults_tdDetail_lnkDetail", rowIdxMatchingResults), 
					ParentElement = detailColumn,
					HelpText = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper.StaticInstance("lblDetailDescription"), 					Title = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper.StaticInstance("lblDetailDescription"), 					Text = Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper.StaticInstance("lblDetailDescription"), 									OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(
										() => {
												return false;
										}
								), 
				};
			

			#region SENTENCE VALUES
			// The sentence values are collected only when the link text is a format wrapper.
			// Otherwise no data-sentencevalues attribute is written.
			if (detailElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
				List<object> sentenceValueList = new List<object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValue = detailElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each format value becomes one entry with an empty sentenceCode, so the list
				// keeps the count and order of formatValue.Values. A value that has none becomes
				// an empty string rather than null.
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in formatValue.Values) {
					sentenceValueList.Add(
						new {
							sentenceCode = string.Empty, 
							sentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						}
					);
				}
				// The list is serialized with the helper meant for HTML attribute values, so the
				// JSON can sit inside the attribute markup.
				detailElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
			}
			#endregion
			// A click redirects to the Index action of CreditPackDisplay in this controller's
			// area. The row's PackId is passed as the objectId argument.
			detailElement.OnClick.Add(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
					Controller = this, 
					AreaName = AREA_NAME, 
					ControllerName = @"CreditPackDisplay", 
					ActionName = @"Index", 
					Arguments = 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
									Name = "objectId", 
									Value = item.Value.PackId
								}
							}
						)
				}
			);

			// The service action key names the same controller and action as the redirect above.
			// Keep the two in step if the target changes.
			GetServiceActionConfiguration(new string[] {
				@"CreditPackDisplay.Index",
			}, detailElement);
			
			// The caller must attach the returned link to the grid itself, since it is neither
			// stored in a field nor placed in ViewData.
			return detailElement;
		}


		/// <summary>
		/// SearchCreditPacks is the search widget that holds the simple and advanced search criteria fields.
		/// </summary>
		public virtual void InitializeSearchCreditPacksElement() {
            // Because of this guard, construction, field wiring and the ViewData registration
            // happen only on the first call. Later calls change nothing.
            if (_srchSearchCreditPacks == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				// The constructor receives the bottom-section sentence code. The title sentence
				// code is assigned separately below.
				_srchSearchCreditPacks = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("Community.Credits.CreditPackBulkAction.srchSearchCreditPacksBottomSection") {
					Controller = this, 
					Id = @"srchSearchCreditPacks", 					HelpText = emptyText, 					Title = emptyText
				};
				
				// These calls must come before the assignments below, which read fields such as
				// _txtAllWords2Search and _btnGoButton. The text box initializers in this file
				// each check their own field for null, so calling them earlier elsewhere is
				// harmless.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeExactPhrase2SearchElement();
				InitializeOneOrMoreWords2SearchElement();
				InitializeWordsToExclude2SearchElement();
				InitializePackNameElement();
				InitializeDescriptionElement();
				InitializeNrCreditsLowerElement();
				InitializeNrCreditsUpperElement();
				InitializePackPriceElement();
				InitializeNrDaysLowerElement();
				InitializeNrDaysUpperElement();
				InitializeCreditsTypeElement();
				InitializeStartDateElement();
				InitializeEndDateElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
			_srchSearchCreditPacks.TitleSentenceCode = "Community.Credits.CreditPackBulkAction.srchSearchCreditPacks";
			_srchSearchCreditPacks.BottomSectionTitleSentenceCode = "Community.Credits.CreditPackBulkAction.srchSearchCreditPacksBottomSection";
			_srchSearchCreditPacks.TopSectionSentenceCode = "Community.Credits.CreditPackBulkAction.srchSearchCreditPacksTopSection";
			// This replaces the empty title given at construction.
			_srchSearchCreditPacks.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for category types");
				// The simple search pairs the simple text box with the Go button. The advanced
				// search uses the separate Search button, and the two links toggle and collapse
				// the advanced fields.
				_srchSearchCreditPacks.SimpleSearchField = _txtAllWords2Search;
				_srchSearchCreditPacks.SimpleSearchButton = _btnGoButton;
				_srchSearchCreditPacks.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_srchSearchCreditPacks.CollapseFieldsLink = _lnkCollapseFields;
				_srchSearchCreditPacks.AdvancedSearchButton = _btnSearchButton;
			_srchSearchCreditPacks.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
				// The order of these Add calls sets the order of the bottom-section fields, not
				// the order of initialization above. For example, the credits type comes third
				// here but is initialized after the day bounds.
				_srchSearchCreditPacks.BottomSectionFields.Add(_txtPackName);
				_srchSearchCreditPacks.BottomSectionFields.Add(_txtDescription);
				_srchSearchCreditPacks.BottomSectionFields.Add(_selCreditsType);
				_srchSearchCreditPacks.BottomSectionFields.Add(_txtNrCreditsLower);
				_srchSearchCreditPacks.BottomSectionFields.Add(_txtNrCreditsUpper);
				_srchSearchCreditPacks.BottomSectionFields.Add(_txtPackPrice);
				_srchSearchCreditPacks.BottomSectionFields.Add(_dtbStartDate);
				_srchSearchCreditPacks.BottomSectionFields.Add(_dtbEndDate);
				_srchSearchCreditPacks.BottomSectionFields.Add(_txtNrDaysLower);
				_srchSearchCreditPacks.BottomSectionFields.Add(_txtNrDaysUpper);
			_srchSearchCreditPacks.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find category types that have...");
				// The top section takes the advanced copy of the all-words box, which is bound to
				// the same criterion as the simple field.
				_srchSearchCreditPacks.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
				_srchSearchCreditPacks.TopSectionFields.Add(_txtExactPhrase2Search);
				_srchSearchCreditPacks.TopSectionFields.Add(_txtOneOrMoreWords2Search);
				_srchSearchCreditPacks.TopSectionFields.Add(_txtWordsToExclude2Search);
				// The widget is published only after all its fields and sections are filled.
				ViewData[@"srchSearchCreditPacks"] = _srchSearchCreditPacks;
			}
		}
		
		/// <summary>
		/// AllWords2Search is a text box, bound to a search criterion
		/// </summary>
		public virtual void InitializeAllWords2SearchElement() {
            // The guard keeps one text box instance per controller. The trigger and ViewData entry
            // below are therefore added only once.
            if (_txtAllWords2Search == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				// ValueNode is a lambda that reads Model on each call, while Value captures the
				// criterion node once, here. MaxLength limits input to 200 characters.
				_txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtAllWords2Search") {
					Controller = this, 
					Id = @"txtAllWords2Search", 
					Name = @"txtAllWords2Search",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,					HelpText = emptyText, 					Title = emptyText, 					Value = Model.SearchCriteria.Value.AllWords2Search, 					MaxLength = 200
				};
				

				// The identifier ties the criterion node to this text box's name, and the label
				// text is stored on that identifier.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = @"txtAllWords2Search" };
				Model.SearchCriteria.Value.AllWords2Search.NodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words"); 
				// The label's Text is the same wrapper object as the node's label, not a copy of
				// its text.
				MVCViewLabel labelAllWords2Search = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtAllWords2Search") { 
					Id = "AllWords2SearchLabel",
					Controller = this, 
					Text = Model.SearchCriteria.Value.AllWords2Search.NodeId.Label 
				};
				_txtAllWords2Search.AssociatedLabel = labelAllWords2Search;
				ViewData[@"txtAllWords2Search"] = _txtAllWords2Search;
			// Pressing Enter in this box fires the form action of the element whose id GetId
			// returns for btnGoButton. Of the boxes in this file, only the simple field gets this
			// trigger.
			_txtAllWords2Search.OnKeyPress.Add(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId(@"btnGoButton"))
			);
			}
		}
		
		/// <summary>
		/// AllWords2SearchAdvanced is a text box, bound to a search criterion
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement() {
            // This box is bound to the same AllWords2Search node as the simple box, so both edit
            // one criterion.
            if (_txtAllWords2SearchAdvanced == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				_txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtAllWords2SearchAdvanced") {
					Controller = this, 
					Id = @"txtAllWords2SearchAdvanced", 
					Name = @"txtAllWords2SearchAdvanced",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,					HelpText = emptyText, 					Title = emptyText, 					Value = Model.SearchCriteria.Value.AllWords2Search, 					MaxLength = 200
				};
				

				// This overwrites the NodeId set by InitializeAllWords2SearchElement. In the
				// widget's call order, simple then advanced, the node ends up named
				// txtAllWords2SearchAdvanced, with a new label wrapper of the same text.
				Model.SearchCriteria.Value.AllWords2Search.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search) { Name = @"txtAllWords2SearchAdvanced" };
				Model.SearchCriteria.Value.AllWords2Search.NodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words"); 
				// This label has its own id but shows the wrapper just assigned to the shared
				// node.
				MVCViewLabel labelAllWords2SearchAdvanced = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtAllWords2SearchAdvanced") { 
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this, 
					Text = Model.SearchCriteria.Value.AllWords2Search.NodeId.Label 
				};
				_txtAllWords2SearchAdvanced.AssociatedLabel = labelAllWords2SearchAdvanced;
				ViewData[@"txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		
		/// <summary>
		/// ExactPhrase2Search is a text box, bound to a search criterion
		/// </summary>
		public virtual void InitializeExactPhrase2SearchElement() {
            // This box follows the same pattern, bound to the ExactPhrase2Search criterion.
            if (_txtExactPhrase2Search == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				_txtExactPhrase2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtExactPhrase2Search") {
					Controller = this, 
					Id = @"txtExactPhrase2Search", 
					Name = @"txtExactPhrase2Search",
					ValueNode = () => Model.SearchCriteria.Value.ExactPhrase2Search,					HelpText = emptyText, 					Title = emptyText, 					Value = Model.SearchCriteria.Value.ExactPhrase2Search, 					MaxLength = 200
				};
				

				// The node is named after this box and labelled for exact-phrase matching.
				Model.SearchCriteria.Value.ExactPhrase2Search.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ExactPhrase2Search) { Name = @"txtExactPhrase2Search" };
				Model.SearchCriteria.Value.ExactPhrase2Search.NodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...this exact wording or phrase"); 
				MVCViewLabel labelExactPhrase2Search = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtExactPhrase2Search") { 
					Id = "ExactPhrase2SearchLabel",
					Controller = this, 
					Text = Model.SearchCriteria.Value.ExactPhrase2Search.NodeId.Label 
				};
				_txtExactPhrase2Search.AssociatedLabel = labelExactPhrase2Search;
				ViewData[@"txtExactPhrase2Search"] = _txtExactPhrase2Search;
			}
		}
		
		/// <summary>
		/// OneOrMoreWords2Search is a text box, bound to a search criterion
		/// </summary>
		public virtual void InitializeOneOrMoreWords2SearchElement() {
            // This box follows the same pattern, bound to the OneOrMoreWords2Search criterion.
            if (_txtOneOrMoreWords2Search == null) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				_txtOneOrMoreWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Credits.CreditPackBulkAction.txtOneOrMoreWords2Search") {
					Controller = this, 
					Id = @"txtOneOrMoreWords2Search", 
					Name = @"txtOneOrMoreWords2Search",
					ValueNode = () => Model.SearchCriteria.Value.OneOrMoreWords2Search,					HelpText = emptyText, 					Title = emptyText, 					Value = Model.SearchCriteria.Value.OneOrMoreWords2Search, 					MaxLength = 200
				};
				

				// The node is named after this box, and its label is the same wrapper the label
				// below displays.
				Model.SearchCriteria.Value.OneOrMoreWords2Search.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OneOrMoreWords2Search) { Name = @"txtOneOrMoreWords2Search" };
				Model.SearchCriteria.Value.OneOrMoreWords2Search.NodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...one or more of these words"); 
				MVCViewLabel labelOneOrMoreWords2Search = new MVCViewLabel("Community.Credits.CreditPackBulkAction.txtOneOrMoreWords2Search") { 
					Id = "OneOrMoreWords2SearchLabel",
					Controller = this, 
					Text = Model.SearchCriteria.Value.OneOrMoreWords2Search.NodeId.Label 
				};
				_txtOneOrMoreWords2Search.AssociatedLabel = labelOneOrMoreWords2Search;
				// The box is registered in ViewData, but no Enter-key trigger is added here,
				// unlike the simple all-words box.
				ViewData[@"txtOneOrMoreWords2Search"] = _txtOneOrMoreWords2Search;
			}
		}
		#endregion
	}
}
