/*
 * Builds, on demand, the view elements for the buyer catalog search form: three text boxes bound
 * to search criteria fields and a CPV category lookup with autocomplete. Every initializer follows
 * one pattern. It checks its cached element field and builds the element only once, binding it to
 * a model value node. It then links that node to a named node identifier carrying the label text,
 * attaches a label element, and publishes the element in ViewData under its id. The lookup
 * initializer also calls three sub-initializers for its hidden, text and button parts before
 * wiring them in. It sets an Ajax trigger that sends the typed text to an autocomplete action, and
 * gives a row creator that turns the model's autocomplete datasource into rows.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Factories;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Headers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateParameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {
        //AllWords2SearchAdvanced
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            // The null check makes repeated calls harmless: once built, the element is kept and
            // neither rebuilt nor stored in ViewData again.
            if (_txtAllWords2SearchAdvanced == null)
            {
                // One empty wrapper object serves as both HelpText and Title, so both start empty
                // and share the same instance.
                StringValueWrapper txtAllWords2SearchAdvancedValueWrapper = new StringValueWrapper("");

                // ValueNode is a lambda that reads the model whenever it is called, while Value
                // takes the node present at construction time.
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagement.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => { return Model.SearchCriteria.Value.AllWords2Search; },
                    HelpText = txtAllWords2SearchAdvancedValueWrapper,
                    Title = txtAllWords2SearchAdvancedValueWrapper,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80
                };
                // The identifier wraps the same model node that the text box edits, and the next
                // line points that node back at it, so node and element name refer to each other.
                var txtAllWords2SearchAdvancedNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search)
                {
                    Name = "txtAllWords2SearchAdvanced"
                };
                Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedNodeIdentifier;
                // The label text is set on the identifier before the label element is built,
                // because the label's Text takes this same wrapper object.
                txtAllWords2SearchAdvancedNodeIdentifier.Label = new StringValueWrapper("...all these words");
                var valueWrapper = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagement.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = txtAllWords2SearchAdvancedNodeIdentifier.Label
                };
                // The element's ViewData key matches its Id, so a view can fetch it by the same
                // string.
                _txtAllWords2SearchAdvanced.AssociatedLabel = valueWrapper;
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        //CatalogTitle
        public virtual void InitializeCatalogTitleElement()
        {
            // Same pattern as the all-words box, bound to the catalog title criterion and allowing
            // up to 100 characters.
            if (_txtCatalogTitle == null)
            {
                StringValueWrapper txtCatalogTitleValueWrapper = new StringValueWrapper("");

                _txtCatalogTitle = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagement.txtCatalogTitle")
                {
                    Controller = this,
                    Id = "txtCatalogTitle",
                    Name = "txtCatalogTitle",
                    ValueNode = () => { return Model.SearchCriteria.Value.CatalogTitle; },
                    HelpText = txtCatalogTitleValueWrapper,
                    Title = txtCatalogTitleValueWrapper,
                    Value = Model.SearchCriteria.Value.CatalogTitle,
                    MaxLength = 100
                };
                var txtCatalogTitleNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CatalogTitle)
                {
                    Name = "txtCatalogTitle"
                };
                Model.SearchCriteria.Value.CatalogTitle.NodeId = txtCatalogTitleNodeIdentifier;
                txtCatalogTitleNodeIdentifier.Label = new StringValueWrapper("Contract Title");
                var valueWrapper = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtCatalogTitle")
                {
                    Id = "CatalogTitleLabel",
                    Controller = this,
                    Text = txtCatalogTitleNodeIdentifier.Label
                };
                _txtCatalogTitle.AssociatedLabel = valueWrapper;
                ViewData["txtCatalogTitle"] = _txtCatalogTitle;
            }
        }

        //CatalogReference
        public virtual void InitializeCatalogReferenceElement()
        {
            // Same pattern again for the catalog reference criterion, with a 100-character limit.
            if (_txtCatalogReference == null)
            {
                StringValueWrapper txtCatalogReferenceValueWrapper = new StringValueWrapper("");

                _txtCatalogReference = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagement.txtCatalogReference")
                {
                    Controller = this,
                    Id = "txtCatalogReference",
                    Name = "txtCatalogReference",
                    ValueNode = () => { return Model.SearchCriteria.Value.CatalogReference; },
                    HelpText = txtCatalogReferenceValueWrapper,
                    Title = txtCatalogReferenceValueWrapper,
                    Value = Model.SearchCriteria.Value.CatalogReference,
                    MaxLength = 100
                };
                var txtCatalogReferenceNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CatalogReference)
                {
                    Name = "txtCatalogReference"
                };
                Model.SearchCriteria.Value.CatalogReference.NodeId = txtCatalogReferenceNodeIdentifier;
                txtCatalogReferenceNodeIdentifier.Label = new StringValueWrapper("Contract Reference");
                var valueWrapper = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtCatalogReference")
                {
                    Id = "CatalogReferenceLabel",
                    Controller = this,
                    Text = txtCatalogReferenceNodeIdentifier.Label
                };
                _txtCatalogReference.AssociatedLabel = valueWrapper;
                ViewData["txtCatalogReference"] = _txtCatalogReference;
            }
        }

        //MainCategoryCPV
        public virtual void InitializeMainCategoryCPVElement()
        {
            if (_lkpMainCategoryCPV == null)
            {
                // The lookup shows MainCategoryCPVText as its visible value, while the criterion
                // value MainCategoryCPV is held as the hidden value.
                _lkpMainCategoryCPV = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpMainCategoryCPV",
                    ValueNode = () => { return Model.MainCategoryCPVText; },
                    Value = Model.MainCategoryCPVText,
                    HiddenValue = Model.SearchCriteria.Value.MainCategoryCPV,
                    RemoveInputText = true
                };
                // The sub-initializer must run first: the assignment and the Controller set that
                // follow read the field it fills, _hdnMainCategoryCPVHidden.
                InitializeMainCategoryCPVHiddenElement();
                _lkpMainCategoryCPV.HiddenField = _hdnMainCategoryCPVHidden;
                _lkpMainCategoryCPV.HiddenField.Controller = this;
                // Same order for the text part, whose element is also what the autocomplete
                // argument below reads.
                InitializeMainCategoryCPVTextElement();
                _lkpMainCategoryCPV.TextField = _txtMainCategoryCPVText;
                _lkpMainCategoryCPV.TextField.Controller = this;
                // Same order for the button part, which becomes the lookup's open-view button.
                InitializeMainCategoryCPVButtonElement();
                _lkpMainCategoryCPV.OpenViewButton = _btnMainCategoryCPVButton;
                _lkpMainCategoryCPV.OpenViewButton.Controller = this;
                _lkpMainCategoryCPV.AutoComplete.Controller = this;
                // The trigger makes an Ajax GET to the autocomplete action on this controller in
                // AREA_NAME and blocks the form while the call runs.
                _lkpMainCategoryCPV.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerCatalogManagement",
                    ActionName = "MainCategoryCPVAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The argument is the text field's current content, URI-encoded; the
                            // Element lambda defers reading _txtMainCategoryCPVText until the
                            // trigger builds its arguments.
                            Name = "inputString",
                            Value = new MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => {return _txtMainCategoryCPVText;},
                                        AddEncodeUri = true
                                    }
                        },
                    })
                };
                _lkpMainCategoryCPV.DisplayButton = true;
                // Each autocomplete item becomes one row with one column. The column stores the
                // pair's Key as HiddenValue and its Value as TextValue; for example, Key "k1" and
                // Value "Name" give HiddenValue=k1 and TextValue=Name.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> rowCreator = (rowIdxMainCategoryCPVAutoComplete, item) =>
                {
                    // The row is tied to the lookup's autocomplete and to the row index passed in
                    // by the rows creator.
                    var row = new MVCViewAutoCompleteRow(_lkpMainCategoryCPV.AutoComplete, rowIdxMainCategoryCPVAutoComplete, null);

                    var col = new MVCViewAutoCompleteColumn(row, null);
                    col.DataKeyValues.Add("HiddenValue", item.Value.Key);
                    col.DataKeyValues.Add("TextValue", item.Value.Value);
                    row.Columns.Add(col);

                    // The visible content of each row comes from a separate initializer that
                    // receives the row, the item and the same index.
                    var spanFriendlyId = InitializeMainCategoryCPVSpanFriendlyIdElement(row, item, rowIdxMainCategoryCPVAutoComplete);
                    col.Elements.Add(spanFriendlyId);
                    return row;
                };
                // Pairs the row creator with Model.MainCategoryCPVAutoCompleteDatasource, so rows
                // are produced from that datasource's items.
                _lkpMainCategoryCPV.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.MainCategoryCPVAutoCompleteDatasource, rowCreator);

                // The identifier and label follow the visible text node, not the hidden criterion
                // value.
                var valueWrapperNodeIdentifier = new MVCViewElementNodeIdentifier(Model.MainCategoryCPVText)
                {
                    Name = "lkpMainCategoryCPV"
                };
                Model.MainCategoryCPVText.NodeId = valueWrapperNodeIdentifier;
                valueWrapperNodeIdentifier.Label = new StringValueWrapper("Category CPV");
                var valueWrapper = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lkpMainCategoryCPV")
                {
                    Id = "MainCategoryCPVLabel",
                    Controller = this,
                    Text = valueWrapperNodeIdentifier.Label
                };
                _lkpMainCategoryCPV.AssociatedLabel = valueWrapper;
                // Published only after all parts, the trigger and the row creator are in place, so
                // the stored lookup is complete.
                ViewData["lkpMainCategoryCPV"] = _lkpMainCategoryCPV;

            }
        }
    }
}
