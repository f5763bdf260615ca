/*
 * Builds the search-form view elements for the contract notice management page: two text boxes for
 * reference and description, and a category lookup made of a hidden key field, a visible text box,
 * an open-view button and an autocomplete list. Each initializer creates its element only while
 * the backing field is null, binds it to a model node through a ValueNode lambda and a node
 * identifier, and, for the top-level elements, stores it in ViewData under its name. The lookup
 * initializer calls the hidden and text initializers itself. It assigns its own field first, so
 * those children get the lookup as their ParentElement.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using s = Fenlalio.CommonLibrary.MvcLib.Expressions;
using v = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using t = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ve = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using vt = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using a = AlneDex.Archive.Client;
using n = AlneDex.Mvc.Community.Tendering.Models;
using m = Fenlalio.CommonLibrary.MvcBase.Common.Models;
using mg = Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for Contract Notice Management page.
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<n::ContractNoticeManagementModel>
    {
        /// <summary>
        /// Reads Model.SearchCriteria.Value without a HasValue check, so SearchCriteria must
        /// already hold a value when this runs.
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // The null guard makes repeat calls do nothing. The first element is kept and is not
            // refreshed from a model that changed later.
            if (_txtReference == null)
            {
                // One wrapper serves as both HelpText and Title, so the tooltip and help text
                // always match. Here both are empty.
                var helpText = new s::StringValueWrapper("");
                _txtReference = new ve::MVCViewTextBox("Community.Tendering.ContractNoticeManagement.txtReference");
                _txtReference.Controller = this;
                _txtReference.Id = "txtReference";
                _txtReference.Name = "txtReference";
                // The lambda reads the model node each time it is called, while Value below is set
                // once from the node as it is now.
                _txtReference.ValueNode = () => { return Model.SearchCriteria.Value.Reference; };
                _txtReference.HelpText = helpText;
                _txtReference.Title = helpText;
                _txtReference.Value = Model.SearchCriteria.Value.Reference;
                _txtReference.MaxLength = 100;
                // The identifier links the model node back to this element by name, and its Label
                // wrapper is later shared with the label element, so the caption is stored once.
                var viewElementID = new t::MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Reference);
                viewElementID.Name = "txtReference";
                Model.SearchCriteria.Value.Reference.NodeId = viewElementID;
                viewElementID.Label = new s::StringValueWrapper("Request Reference");

                // The label takes the same key as the text box, and its Id follows the
                // "<field>Label" pattern.
                var label = new ve::MVCViewLabel("Community.Tendering.ContractNoticeManagement.txtReference"){Id = "ReferenceLabel",Controller = this,Text = viewElementID.Label};
                _txtReference.AssociatedLabel = label;
                // The ViewData key equals the element's Name, so a view can fetch it by the form
                // field name.
                ViewData["txtReference"] = _txtReference;
            }
        }
        /// <summary>
        /// Follows the same steps as the reference box, for the Description criterion with a
        /// 100-character limit.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (_txtDescription == null)
            {
                var helpText = new s::StringValueWrapper("");
                _txtDescription = new ve::MVCViewTextBox("Community.Tendering.ContractNoticeManagement.txtDescription");
                _txtDescription.Controller = this;
                _txtDescription.Id = "txtDescription";
                _txtDescription.Name = "txtDescription";
                _txtDescription.ValueNode = () => { return Model.SearchCriteria.Value.Description; };
                _txtDescription.HelpText = helpText;
                _txtDescription.Title = helpText;
                _txtDescription.Value = Model.SearchCriteria.Value.Description;
                _txtDescription.MaxLength = 100;
                var viewElementID = new t::MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                viewElementID.Name = "txtDescription";
                Model.SearchCriteria.Value.Description.NodeId = viewElementID;
                viewElementID.Label = new s::StringValueWrapper("Request Description");

                var label = new ve::MVCViewLabel("Community.Tendering.ContractNoticeManagement.txtDescription"){Id = "DescriptionLabel",Controller = this,Text = viewElementID.Label};
                _txtDescription.AssociatedLabel = label;
                ViewData["txtDescription"] = _txtDescription;
            }
        }
        /// <summary>
        /// ParentElement takes whatever _lkpMainCategory holds at this moment. If this runs before
        /// InitializeMainCategoryElement, it stays null, because the guard prevents the element
        /// from being rebuilt.
        /// </summary>
        public virtual void InitializeMainCategoryHiddenElement()
        {
            if (_hdnMainCategoryHidden == null)
            {
                _hdnMainCategoryHidden = new ve::MVCViewHidden(){ Controller = this,Id = "hdnMainCategoryHidden",Name = "hdnMainCategoryHidden",ValueNode = () => { return Model.SearchCriteria.Value.MainCategory; },ParentElement = _lkpMainCategory,Value = Model.SearchCriteria.Value.MainCategory};
                // A node identifier is attached only when criteria exist and the MainCategory node
                // is present and enabled. It is named after the visible text box, not
                // hdnMainCategoryHidden.
                if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategory != null && Model.SearchCriteria.Value.MainCategory.IsEnabled)
                {
                    var viewElementID = new t::MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MainCategory);
                    viewElementID.Name = "txtMainCategoryText";
                    Model.SearchCriteria.Value.MainCategory.NodeId = viewElementID;
                }
            }
        }
        /// <summary>
        /// Shows the category's display text. Unlike the other text boxes, it sets no MaxLength.
        /// Like the hidden field, it depends on _lkpMainCategory already being assigned.
        /// </summary>
        public virtual void InitializeMainCategoryTextElement()
        {
            if (_txtMainCategoryText == null)
            {
                var helpText = new s::StringValueWrapper("");
                _txtMainCategoryText = new ve::MVCViewTextBox("Community.Tendering.ContractNoticeManagement.txtMainCategoryText");
                _txtMainCategoryText.Controller = this;
                _txtMainCategoryText.Id = "txtMainCategoryText";
                _txtMainCategoryText.Name = "txtMainCategoryText";
                _txtMainCategoryText.ValueNode = () => { return Model.MainCategoryText; };
                _txtMainCategoryText.ParentElement = _lkpMainCategory;
                _txtMainCategoryText.HelpText = helpText;
                _txtMainCategoryText.Title = helpText;
                _txtMainCategoryText.Value = Model.MainCategoryText;
                // As with the hidden field, a disabled or missing node gets no identifier.
                if(Model.MainCategoryText != null && Model.MainCategoryText.IsEnabled)
                {
                    var viewElementID = new t::MVCViewElementNodeIdentifier(Model.MainCategoryText);
                    viewElementID.Name = "txtMainCategoryText";
                    Model.MainCategoryText.NodeId = viewElementID;
                }
            }
        }
        /// <summary>
        /// Builds the composite lookup. Both the lookup and its text box are bound to
        /// MainCategoryText, while HiddenValue carries the selected key from SearchCriteria.
        /// </summary>
        public virtual void InitializeMainCategoryElement()
        {
            if (_lkpMainCategory == null)
            {
                var helpText = new s::StringValueWrapper("");
                _lkpMainCategory = new ve::MVCViewLookup();
                _lkpMainCategory.Controller = this;
                _lkpMainCategory.Id = "lkpMainCategory";
                _lkpMainCategory.ValueNode = () => { return Model.MainCategoryText; };
                _lkpMainCategory.HelpText = helpText;
                _lkpMainCategory.Title = helpText;
                _lkpMainCategory.Value = Model.MainCategoryText;
                _lkpMainCategory.HiddenValue = Model.SearchCriteria.Value.MainCategory;
                _lkpMainCategory.RemoveInputText = true;
                // The order matters. _lkpMainCategory is assigned above before these child
                // initializers run, so each child records the lookup as its parent.
                InitializeMainCategoryHiddenElement();
                _lkpMainCategory.HiddenField = _hdnMainCategoryHidden;
                _lkpMainCategory.HiddenField.Controller = this;
                InitializeMainCategoryTextElement();
                _lkpMainCategory.TextField = _txtMainCategoryText;
                _lkpMainCategory.TextField.Controller = this;
                InitializeMainCategoryButtonElement();
                _lkpMainCategory.OpenViewButton = _btnMainCategoryButton;
                _lkpMainCategory.OpenViewButton.Controller = this;
                _lkpMainCategory.AutoComplete.Controller = this;
                // While the user types, an AJAX GET to MainCategoryAutoCompleteAction sends the
                // text box content as "inputString", URI-encoded, and blocks the form during the
                // call.
                _lkpMainCategory.BindTrigger = 
                    new vt::MVCViewElementCallActionTrigger()
                    { AreaName = AREA_NAME,
                      ControllerName = "ContractNoticeManagement",
                      ActionName = "MainCategoryAutoCompleteAction",
                      UseAjax = true, 
                      BlockForm = true,
                      Method = System.Web.Mvc.HttpVerbs.Get,
                      Arguments = new v::Triggers.MVCViewArgumentCollection(new []{
                                    new v::Triggers.MVCViewArgument()
                                    { 
                                    Name = "inputString",
                                    Value = new v::Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        // The element is resolved through a lambda, so the
                                        // argument is read from the text box when the trigger
                                        // fires rather than when it is built.
                                        Element = () => { return _txtMainCategoryText; }
                                    ,AddEncodeUri = true}
                                                 }})};
                _lkpMainCategory.DisplayButton = true;
                // Turns one datasource item and its index into one row with a single column. For
                // example, item 0 with Key "K1" and Value "Roads" gives row 0, whose column holds
                // HiddenValue=K1 and TextValue=Roads, plus the span built for that item.
                var autoComplete_rowCreator = new ve::MVCViewAutoCompleteRowCreator<m::KeyValuePairModelValueNode>((int rowIdxMainCategoryAutoComplete, m::KeyValuePairModelValueNode item) =>
                    {
                        var row = new ve::MVCViewAutoCompleteRow(_lkpMainCategory.AutoComplete, rowIdxMainCategoryAutoComplete);
                        var autoComplete_col1 = new ve::MVCViewAutoCompleteColumn(row);
                        autoComplete_col1.DataKeyValues.Add("HiddenValue", item.Value.Key);
                        autoComplete_col1.DataKeyValues.Add("TextValue", item.Value.Value);
                        row.Columns.Add(autoComplete_col1);
                        var autoComplete_col1_field1 = InitializeMainCategorySpanFriendlyIdElement(row, item, rowIdxMainCategoryAutoComplete);
                        autoComplete_col1.Elements.Add(autoComplete_col1_field1);
                    return row;
                });
                // Pairs the autocomplete datasource with the per-item creator, so the lookup can
                // generate one row for each entry.
                _lkpMainCategory.AutoComplete.RowCreator = new ve::MVCViewAutoCompleteValueNodeRowsCreator<m::KeyValuePairModelValueNode,m::KeyValuePairModel>(Model.MainCategoryAutoCompleteDatasource,autoComplete_rowCreator);
                // This replaces the identifier that InitializeMainCategoryTextElement may have
                // just put on MainCategoryText, so the node ends up named "lkpMainCategory" with
                // the "Category" label.
                var viewElementID = new t::MVCViewElementNodeIdentifier(Model.MainCategoryText);
                viewElementID.Name = "lkpMainCategory";
                Model.MainCategoryText.NodeId = viewElementID;
                viewElementID.Label = new s::StringValueWrapper("Category");

                var label = new ve::MVCViewLabel("Community.Tendering.ContractNoticeManagement.lkpMainCategory"){Id = "MainCategoryLabel",Controller = this,Text = viewElementID.Label};
                _lkpMainCategory.AssociatedLabel = label;
                // Only the lookup is stored in ViewData here. The hidden field, text box and
                // button are reached through its HiddenField, TextField and OpenViewButton
                // properties.
                ViewData["lkpMainCategory"] = _lkpMainCategory;
            }
        }
    }}
