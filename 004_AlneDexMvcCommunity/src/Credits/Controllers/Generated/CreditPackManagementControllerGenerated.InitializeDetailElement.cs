/* C# File
 * Project: AlneDex.Mvc.Community
 * Path: AlneDex/Mvc.Community/Credits/Controllers/Generated/CreditPackManagementControllerGenerated.cs
 * NameSpace: AlneDex.Mvc.Community.Credits.Controllers.Generated
 * Class/Interface: CreditPackManagementControllerGenerated
 * Description: Class containing view elements.
 */

// Imports
using System.Collections.Generic;
using System;
using System.Web.Mvc;
using System.IO;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.ServiceModel;
using System.Web.Mvc.Html;
using System.Web.Security;
using System.Web;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    /// <summary>
    /// Class containing view elements.
    /// </summary>
    public abstract partial class CreditPackManagementControllerGenerated:AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackManagementModel>{
    /// <inheritdoc />
    /// <summary>
    /// Initializes an element of name 'DetailElement' with id '_detailElement'.
    /// </summary>
    public virtual MVCViewLink InitializeDetailElement(MVCViewElement detailColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults) {
    // Initialize inner view elements
    StringValueWrapper lnkDetailHelpText = new StringValueWrapper("Detail");
    // The title and text reuse the help-text wrapper instance rather than copies, so all three
    // read "Detail" and a change to one wrapper shows in all three.
    StringValueWrapper lnkDetailTitle = lnkDetailHelpText;
    StringValueWrapper lnkDetailText = lnkDetailHelpText;
    // The id gets the row index as a suffix so each grid row's link is unique; for row 3 it
    // becomes "grdMatchingResults_tdDetail_lnkDetail_3". ParentElement ties the link to the detail
    // column passed in, and OpenInNewWindow is a delegate that always yields false.
    MVCViewLink detailLink = new MVCViewLink("Community.Credits.CreditPackManagement.grdMatchingResults_tdDetail_lnkDetail@") { Controller = this, Id = $"grdMatchingResults_tdDetail_lnkDetail_{rowIdxMatchingResults}", ParentElement = detailColumn, HelpText = lnkDetailHelpText, Title = lnkDetailTitle, Text = lnkDetailText, OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
        return false;
    })};
    // This block runs only when the link text is a format wrapper; with the plain wrapper assigned
    // above, nothing is added to the attributes.
    if(detailLink.Text is StringFormatValueWrapper) {
    List<object> formatSentenceValues_Sentence_1070431509 = new List<object>();
    StringFormatValueWrapper formatSentence_Sentence_1870886939 = (detailLink.Text as StringFormatValueWrapper);
    // Each format value becomes an anonymous object whose placeholder is always empty and whose
    // value falls back to an empty string when the wrapper has no value; values "5" and an unset
    // one give [{placeholder:"",value:"5"},{placeholder:"",value:""}].
    foreach(IValueWrapper<string> value_1536894007 in formatSentence_Sentence_1870886939.Values) {
    formatSentenceValues_Sentence_1070431509.Add(new {placeholder = string.Empty, value = (value_1536894007.HasValue ? value_1536894007.Value : string.Empty) });
    }
    // The list is serialized into the data-sentencevalues HTML attribute, and any earlier value
    // under that key is replaced.
    detailLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues_Sentence_1070431509);
    }
    // A click redirects to CreditPackDisplay.Index in this controller's area, passing the row's
    // PackId as objectId. item.Value must be non-null here, or building the argument throws.
    detailLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller=this ,AreaName = AREA_NAME, ControllerName = "CreditPackDisplay", ActionName = "Index", Arguments = new MVCViewArgumentCollection(new MVCViewArgument() {Name = "objectId", Value = item.Value.PackId}) });
    // The action key "CreditPackDisplay.Index" and the finished link are handed to
    // GetServiceActionConfiguration only after the click trigger is in place.
    GetServiceActionConfiguration(new List<string>() {@"CreditPackDisplay.Index"}, detailLink);
    // Unlike the other initializers, this one caches nothing and writes nothing to ViewData, so
    // each call builds a new link for the given row.
    return detailLink;
    // End of inner view elements
    }
    /// <summary>
    /// Initializes Link Element 'LinkChangePagingStyleElement' with id 'lnkLinkChangePagingStyle'.
    /// </summary>
    public virtual void InitializeLinkChangePagingStyleElement() {
        // Lazy guard: the link is built once per controller instance, and later calls do nothing,
        // so the ViewData entry and the service configuration are also set only once.
        if(_lnkLinkChangePagingStyle == null) {
            // Initialize inner view elements
            StringValueWrapper lnkLinkChangePagingStyleHelpText = new StringValueWrapper("Change paging style");
            // Title and text share the help-text wrapper, as in the detail link.
            StringValueWrapper lnkLinkChangePagingStyleTitle = lnkLinkChangePagingStyleHelpText;
            StringValueWrapper lnkLinkChangePagingStyleText = lnkLinkChangePagingStyleHelpText;
            // The id is fixed, with no row suffix, because there is a single paging-style link per
            // page.
            _lnkLinkChangePagingStyle = new MVCViewLink("Community.Credits.CreditPackManagement.lnkLinkChangePagingStyle") { Controller = this, Id = "lnkLinkChangePagingStyle", HelpText = lnkLinkChangePagingStyleHelpText, Title = lnkLinkChangePagingStyleTitle, Text = lnkLinkChangePagingStyleText, OpenInNewWindow = new DelegateValueWrapper<bool>(delegate {
                    return false;
                })};
            // The same format-value serialization as the detail link, applied only when the text
            // is a format wrapper.
            if(_lnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
                List<object> formatSentenceValues_Sentence_586690364 = new List<object>();
                StringFormatValueWrapper formatSentence_Sentence_1384074624 = (_lnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<string> value_696979751 in formatSentence_Sentence_1384074624.Values) {
                    formatSentenceValues_Sentence_586690364.Add(new {placeholder = string.Empty, value = (value_696979751.HasValue ? value_696979751.Value : string.Empty) });
                }
                _lnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatSentenceValues_Sentence_586690364);
            }
            // The click collection is fetched once and the trigger is appended to it, leaving any
            // triggers already present in place.
            MVCViewElementTriggerCollection lnkLinkChangePagingStyle_OnClick2 = _lnkLinkChangePagingStyle.OnClick;
            // The click calls CreditPackManagement.ChangePagingStyle as an Ajax GET with BlockForm
            // set. Unlike the detail link's redirect trigger, no Controller is assigned to this
            // trigger.
            MVCViewElementCallActionTrigger lnkLinkChangePagingStyle_ChangePagingStyleTrigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "CreditPackManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get };
            lnkLinkChangePagingStyle_OnClick2.Add(lnkLinkChangePagingStyle_ChangePagingStyleTrigger);
            // End of inner view elements
            ViewData["lnkLinkChangePagingStyle"] = _lnkLinkChangePagingStyle;
            // Service configuration is applied after the link has been stored in ViewData, keyed
            // on "CreditPackManagement.ChangePagingStyle".
            GetServiceActionConfiguration(new List<string>() {@"CreditPackManagement.ChangePagingStyle"}, _lnkLinkChangePagingStyle);
        }
    }
    /// <summary>
    /// Initializes Search Element 'SearchCreditPacksTopSectionElement' with id 'srchSearchCreditPacks'.
    /// </summary>
    public virtual void InitializeSearchCreditPacksElement() {
        // Lazy guard: the whole search widget and its wiring below run only on the first call.
        if(_srchSearchCreditPacks == null) {
            // Initialize inner view elements
            StringValueWrapper srchSearchCreditPacksHelpText = new StringValueWrapper("");
            // The title starts as the same empty wrapper as the help text; it is replaced with its
            // own wrapper further down.
            StringValueWrapper srchSearchCreditPacksTitle = srchSearchCreditPacksHelpText;
            // The widget's constructor gets the bottom-section sentence code, and the title,
            // bottom and top sentence codes are set separately after the child elements exist.
            _srchSearchCreditPacks = new MVCViewSearchWidget("Community.Credits.CreditPackManagement.srchSearchCreditPacksBottomSection") { Controller = this, Id = "srchSearchCreditPacks", HelpText = srchSearchCreditPacksHelpText, Title = srchSearchCreditPacksTitle};
            // The child initializers must run before the assignments below, because those
            // assignments read the fields these calls fill. Each child has its own null guard, so
            // a child already built elsewhere is reused rather than recreated.
            InitializeAllWords2SearchElement();
            // Both the simple and the advanced all-words boxes bind the same AllWords2Search node.
            // Because this call comes second, the node's NodeId ends up pointing at the advanced
            // box's identifier.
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
            InitializeStatusElement();
            InitializeStartDateElement();
            InitializeEndDateElement();
            InitializeGoButtonElement();
            InitializeSearchButtonElement();
            InitializeCollapseFieldsElement();
            InitializeAdvancedSearchElement();
            // End of inner view elements
            _srchSearchCreditPacks.TitleSentenceCode = @"Community.Credits.CreditPackManagement.srchSearchCreditPacks";
            _srchSearchCreditPacks.BottomSectionTitleSentenceCode = @"Community.Credits.CreditPackManagement.srchSearchCreditPacksBottomSection";
            _srchSearchCreditPacks.TopSectionSentenceCode = @"Community.Credits.CreditPackManagement.srchSearchCreditPacksTopSection";
            // From here on, Title is a new wrapper with its own text, while HelpText keeps the
            // empty wrapper created above.
            _srchSearchCreditPacks.Title = new StringValueWrapper("Search for category types");
            // The simple search uses the plain all-words box with the Go button, and the advanced
            // search is submitted with the separate search button.
            _srchSearchCreditPacks.SimpleSearchField = _txtAllWords2Search;
            _srchSearchCreditPacks.SimpleSearchButton = _btnGoButton;
            _srchSearchCreditPacks.AdvancedSearchToggleLink = _lnkAdvancedSearch;
            _srchSearchCreditPacks.CollapseFieldsLink = _lnkCollapseFields;
            _srchSearchCreditPacks.AdvancedSearchButton = _btnSearchButton;
            _srchSearchCreditPacks.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
            // Bottom-section fields are added in their own order, which differs from the
            // initializer order above; for example, credits type comes third here.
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
            _srchSearchCreditPacks.BottomSectionFields.Add(_selStatus);
            _srchSearchCreditPacks.TopSectionTitle = new StringValueWrapper("Find category types that have...");
            // The top section holds the advanced all-words box, not the simple one assigned as
            // SimpleSearchField, so one model field appears through two inputs.
            _srchSearchCreditPacks.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
            _srchSearchCreditPacks.TopSectionFields.Add(_txtExactPhrase2Search);
            _srchSearchCreditPacks.TopSectionFields.Add(_txtOneOrMoreWords2Search);
            _srchSearchCreditPacks.TopSectionFields.Add(_txtWordsToExclude2Search);
            // The widget is published to ViewData only after every section and button has been
            // attached.
            ViewData["srchSearchCreditPacks"] = _srchSearchCreditPacks;
        }
    }
    /// <summary>
    /// Initializes an element of name 'AllWords2SearchTextBoxElement' with id '_txtAllWords2Search'.
    /// </summary>
    public virtual void InitializeAllWords2SearchElement() {
        // Lazy guard, so the text box, its label and the Enter-key trigger are created and
        // registered only once.
        if(_txtAllWords2Search == null) {
            // Initialize inner view elements
            StringValueWrapper txtAllWords2SearchHelpText = new StringValueWrapper("");
            StringValueWrapper txtAllWords2SearchTitle = txtAllWords2SearchHelpText;
            // ValueNode is a delegate that reads Model.SearchCriteria.Value each time it is
            // called, while Value captures the node once at construction. If SearchCriteria.Value
            // is replaced later, the two can refer to different nodes. Input is capped at 200
            // characters.
            _txtAllWords2Search = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtAllWords2Search") { Controller = this, Id = "txtAllWords2Search", Name = "txtAllWords2Search", ValueNode = delegate {
                return Model.SearchCriteria.Value.AllWords2Search;
            }, HelpText = txtAllWords2SearchHelpText, Title = txtAllWords2SearchTitle, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 200};
            // The identifier wraps the model node, takes the text box's name, and is stored back
            // on the node's NodeId, which links the model field to this element.
            MVCViewElementNodeIdentifier AllWords2SearchTextBox_Identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
            AllWords2SearchTextBox_Identifier.Name = @"txtAllWords2Search";
            Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchTextBox_Identifier;
            // The label text lives on the identifier, and the label element below reuses that same
            // wrapper instance.
            AllWords2SearchTextBox_Identifier.Label = new StringValueWrapper("...all these words");
            // The label uses the same sentence code as its text box, but has an id of its own.
            MVCViewLabel allWords2SearchLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtAllWords2Search") { Id = "AllWords2SearchLabel", Controller = this, Text = AllWords2SearchTextBox_Identifier.Label };
            _txtAllWords2Search.AssociatedLabel = allWords2SearchLabel;
            // End of inner view elements
            ViewData["txtAllWords2Search"] = _txtAllWords2Search;
            // Pressing Enter in this box fires the trigger for the element whose id GetId returns
            // for "btnGoButton". This is added after the ViewData registration and only on first
            // initialization.
            _txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
        }
    }
    /// <summary>
    /// Initializes an element of name 'AllWords2SearchAdvancedTextBoxElement' with id '_txtAllWords2SearchAdvanced'.
    /// </summary>
    public virtual void InitializeAllWords2SearchAdvancedElement() {
        if(_txtAllWords2SearchAdvanced == null) {
            // Initialize inner view elements
            StringValueWrapper txtAllWords2SearchAdvancedHelpText = new StringValueWrapper("");
            StringValueWrapper txtAllWords2SearchAdvancedTitle = txtAllWords2SearchAdvancedHelpText;
            // This box reads the same AllWords2Search node as the simple box, so both inputs show
            // and edit one criterion.
            _txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtAllWords2SearchAdvanced") { Controller = this, Id = "txtAllWords2SearchAdvanced", Name = "txtAllWords2SearchAdvanced", ValueNode = delegate {
                return Model.SearchCriteria.Value.AllWords2Search;
            }, HelpText = txtAllWords2SearchAdvancedHelpText, Title = txtAllWords2SearchAdvancedTitle, Value = Model.SearchCriteria.Value.AllWords2Search, MaxLength = 200};
            MVCViewElementNodeIdentifier AllWords2SearchAdvancedTextBox_Identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
            AllWords2SearchAdvancedTextBox_Identifier.Name = @"txtAllWords2SearchAdvanced";
            // This assignment replaces any NodeId the simple box set on the shared node, so the
            // last of the two initializers to run wins.
            Model.SearchCriteria.Value.AllWords2Search.NodeId = AllWords2SearchAdvancedTextBox_Identifier;
            AllWords2SearchAdvancedTextBox_Identifier.Label = new StringValueWrapper("...all these words");
            MVCViewLabel allWords2SearchAdvancedLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = AllWords2SearchAdvancedTextBox_Identifier.Label };
            _txtAllWords2SearchAdvanced.AssociatedLabel = allWords2SearchAdvancedLabel;
            // End of inner view elements
            ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
        }
    }
    /// <summary>
    /// Initializes an element of name 'ExactPhrase2SearchTextBoxElement' with id '_txtExactPhrase2Search'.
    /// </summary>
    public virtual void InitializeExactPhrase2SearchElement() {
        if(_txtExactPhrase2Search == null) {
            // Initialize inner view elements
            StringValueWrapper txtExactPhrase2SearchHelpText = new StringValueWrapper("");
            StringValueWrapper txtExactPhrase2SearchTitle = txtExactPhrase2SearchHelpText;
            // The exact-phrase box follows the same pattern with its own node: a delegate read at
            // call time, a captured value, and a 200-character cap.
            _txtExactPhrase2Search = new MVCViewTextBox("Community.Credits.CreditPackManagement.txtExactPhrase2Search") { Controller = this, Id = "txtExactPhrase2Search", Name = "txtExactPhrase2Search", ValueNode = delegate {
                return Model.SearchCriteria.Value.ExactPhrase2Search;
            }, HelpText = txtExactPhrase2SearchHelpText, Title = txtExactPhrase2SearchTitle, Value = Model.SearchCriteria.Value.ExactPhrase2Search, MaxLength = 200};
            MVCViewElementNodeIdentifier ExactPhrase2SearchTextBox_Identifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ExactPhrase2Search);
            ExactPhrase2SearchTextBox_Identifier.Name = @"txtExactPhrase2Search";
            // The identifier is stored on the ExactPhrase2Search node, and no other initializer
            // here writes that node's NodeId.
            Model.SearchCriteria.Value.ExactPhrase2Search.NodeId = ExactPhrase2SearchTextBox_Identifier;
            // The label text is kept on the identifier and shared with the label element created
            // next.
            ExactPhrase2SearchTextBox_Identifier.Label = new StringValueWrapper("...this exact wording or phrase");
            MVCViewLabel exactPhrase2SearchLabel = new MVCViewLabel("Community.Credits.CreditPackManagement.txtExactPhrase2Search") { Id = "ExactPhrase2SearchLabel", Controller = this, Text = ExactPhrase2SearchTextBox_Identifier.Label };
            _txtExactPhrase2Search.AssociatedLabel = exactPhrase2SearchLabel;
            // End of inner view elements
            ViewData["txtExactPhrase2Search"] = _txtExactPhrase2Search;
        }
    }
    }
}
