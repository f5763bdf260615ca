/*
 * Builds and caches the view elements for a page's marketplace filter and company lookup, then
 * publishes each top-level element in ViewData under its element id. Each initializer runs its
 * setup only while its backing field is still null, so repeated calls reuse the first instance.
 * The company lookup is assembled from a hidden field, a text box and a button, and its
 * initializer creates the lookup before calling the child initializers so that they can capture it
 * as their parent. Typing in the lookup triggers an Ajax GET to CompanyAutoCompleteAction, and
 * suggestion rows are built from Model.CompanyAutoCompleteDatasource.
 */
using System;
using System.Web;
using System.Web.Mvc;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Administration.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated controller for PasswordPolicyManagementBulkAction page.
    /// This is abstract controller which is used for code generation and should not be used in customer assemblies
    /// </summary>
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {



        /// <summary>
        /// Creates the marketplace drop-down on first call, with one option per entry in
        /// Model.MarketplaceConfigurations, and attaches a "Marketplace" label to it.
        /// </summary>
        public virtual void InitializeMarketplaceElement()
        {
            if (_selMarketplace == null)
            {
                // ValueNode is a lambda, so the bound node is read when the element uses it rather
                // than captured now.
                _selMarketplace = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Users.PasswordPolicyManagementBulkAction.selMarketplace")
                {
                    Controller = this,
                    Id = "selMarketplace",
                    Name = "selMarketplace",
                    ValueNode = () => Model.SearchCriteria.Value.Marketplace,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>(Model.MarketplaceConfigurations,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.
                        MVCViewOptionValueNodeCreator<AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModelValueNode, AlneDex.Mvc.Community.Administration.Models.MarketplaceConfigurationModel>(
                            (item) => new MVCViewOption(null)
                            {
                                Text = item.Value.Name,
                                Value = item.Value.Name,
                                Selected = Model.SearchCriteria.Value.Marketplace.HasValue && Model.SearchCriteria.Value.Marketplace.Value.Equals(item.Value.Name.Value)
                            })
                        )
                }
                // The option creator uses each configuration's Name as both text and value; an
                // option is selected only when Marketplace has a value equal to that name, e.g.
                // Marketplace "EU" against items "US" and "EU" selects the second.
                ;

                MVCViewElementNodeIdentifier nodeId = null;
                {
                    // Links the model node back to the element named "selMarketplace", so the node
                    // can be traced to this control.
                    nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Marketplace);
                    nodeId.Name = "selMarketplace";

                    Model.SearchCriteria.Value.Marketplace.NodeId = nodeId;
                    // The label element below reuses this same wrapper instance as its text.
                    nodeId.Label = new StringValueWrapper("Marketplace");

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel elementLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.selMarketplace")
                    {
                        Id = "MarketplaceLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                    ((MVCViewInputBase)_selMarketplace).AssociatedLabel = elementLabel;

                }
                // Only the select is published; its label is reached through AssociatedLabel.
                ViewData["selMarketplace"] = _selMarketplace;
            }

        }
        /// <summary>
        /// Builds the company lookup on first call, wiring its child parts, an autocomplete trigger
        /// and a row creator for suggestions.
        /// </summary>
        public virtual void InitializeCompanyElement()
        {
            if (_lkpCompany == null)
            {
                _lkpCompany = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpCompany",
                    ValueNode = () => Model.CompanyText,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Value = Model.CompanyText,
                    HiddenValue = Model.SearchCriteria.Value.Company,
                    RemoveInputText = true
                }
                // The lookup must exist before the child initializers run, because each captures
                // _lkpCompany as its ParentElement at construction time.
                ;

                // Each child's Controller is set after assignment, which also covers a child
                // created by an earlier direct call.
                InitializeCompanyHiddenElement();
                _lkpCompany.HiddenField = _hdnCompanyHidden;
                _lkpCompany.HiddenField.Controller = this;
                InitializeCompanyTextElement();
                _lkpCompany.TextField = _txtCompanyText;
                _lkpCompany.TextField.Controller = this;
                InitializeCompanyButtonElement();
                _lkpCompany.OpenViewButton = _btnCompanyButton;
                _lkpCompany.OpenViewButton.Controller = this;
                // AutoComplete is not created here; only its controller is set.
                _lkpCompany.AutoComplete.Controller = this;

                // Trigger for suggestions: a blocking Ajax GET to CompanyAutoCompleteAction in
                // this area.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger ibind2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PasswordPolicyManagementBulkAction",
                    ActionName = "CompanyAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get
                };

                // One-slot array for the single request argument; bargs2 refers to the same array,
                // so writing through it fills bind2.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] bind2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[1];
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] bargs2 = bind2;
                int bargIdx2 = 0;
                // Sends the text box's current value, URI-encoded; the element is given as a
                // lambda so it is resolved when the trigger fires.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue arg2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                {
                    Element = () => _txtCompanyText,
                    AddEncodeUri = true
                };
                bargs2[bargIdx2] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "inputString", Value = arg2 };
                // The collection wraps bind2, which by now holds the "inputString" argument at
                // index 0.
                ibind2.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(bind2);

                _lkpCompany.BindTrigger = ibind2;
                _lkpCompany.DisplayButton = true;
                {
                    // Called per suggestion item with its row index; builds a row with one column.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> rowCreator = (rowIdxCompanyAutoComplete, item) =>
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow autoCompleteRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(_lkpCompany.AutoComplete, rowIdxCompanyAutoComplete);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn autoCompleteColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(autoCompleteRow);

                        // The column carries the item's key as HiddenValue and its value as
                        // TextValue.
                        autoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
                        autoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Value);

                        autoCompleteRow.Columns.Add(autoCompleteColumn);
                        // The visible span comes from a helper given the row, item and index.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan columnFriendlyIdElement = InitializeCompanyLookupSpanFriendlyIdElement(autoCompleteRow, item, rowIdxCompanyAutoComplete);
                        autoCompleteColumn.Elements.Add(columnFriendlyIdElement);
                        return autoCompleteRow;
                    };
                    // Rows are produced from Model.CompanyAutoCompleteDatasource using the creator
                    // above.
                    _lkpCompany.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(Model.CompanyAutoCompleteDatasource, rowCreator);
                }
                MVCViewElementNodeIdentifier nodeId = null;
                {
                    // The lookup is identified by the CompanyText node, not the hidden Company
                    // node, and its label reads "Company".
                    nodeId = new MVCViewElementNodeIdentifier(Model.CompanyText);
                    nodeId.Name = "lkpCompany";

                    Model.CompanyText.NodeId = nodeId;
                    nodeId.Label = new StringValueWrapper("Company");

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel elementLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.PasswordPolicyManagementBulkAction.lkpCompany")
                    {
                        Id = "CompanyLabel",
                        Controller = this,
                        Text = nodeId.Label
                    };
                    ((MVCViewInputBase)_lkpCompany).AssociatedLabel = elementLabel;

                }
                // Only the lookup is stored in ViewData; the hidden field, text box and button are
                // reached through it.
                ViewData["lkpCompany"] = _lkpCompany;
            }

        }
        /// <summary>
        /// Creates the hidden field holding SearchCriteria.Company; ParentElement is null if this
        /// runs before _lkpCompany exists.
        /// </summary>
        public virtual void InitializeCompanyHiddenElement()
        {
            if (_hdnCompanyHidden == null)
            {
                _hdnCompanyHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnCompanyHidden",
                    Name = "hdnCompanyHidden",
                    ValueNode = () => Model.SearchCriteria.Value.Company,
                    ParentElement = _lkpCompany,
                    Value = Model.SearchCriteria.Value.Company
                }
                ;

                // The checks run left to right, so Company is only read when SearchCriteria has a
                // value, and a node id is assigned only to a non-null, enabled node.
                if ((Model.SearchCriteria.HasValue) && (Model.SearchCriteria.Value.Company != null) && (Model.SearchCriteria.Value.Company.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Company);
                    // The identifier is named "txtCompanyText", the same name used for the text
                    // box's node.
                    nodeId.Name = "txtCompanyText";

                    Model.SearchCriteria.Value.Company.NodeId = nodeId;
                }
            }

        }
        /// <summary>
        /// Creates the visible company text box bound to Model.CompanyText, with the lookup as
        /// parent when it already exists.
        /// </summary>
        public virtual void InitializeCompanyTextElement()
        {
            if (_txtCompanyText == null)
            {
                _txtCompanyText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Users.PasswordPolicyManagementBulkAction.txtCompanyText")
                {
                    Controller = this,
                    Id = "txtCompanyText",
                    Name = "txtCompanyText",
                    ValueNode = () => Model.CompanyText,
                    ParentElement = _lkpCompany,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Value = Model.CompanyText
                }
                ;

                // A node id is set only when CompanyText is non-null and enabled; otherwise the
                // node keeps whatever id it had.
                if ((Model.CompanyText != null) && (Model.CompanyText.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CompanyText);
                    nodeId.Name = "txtCompanyText";

                    Model.CompanyText.NodeId = nodeId;
                }
            }

        }
    }

}
