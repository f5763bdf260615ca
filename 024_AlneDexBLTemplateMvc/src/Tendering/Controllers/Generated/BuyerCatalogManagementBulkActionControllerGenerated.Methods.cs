/*
 * Builds and caches the view elements of a bulk-action search form: a contract reference text box
 * and a Category CPV lookup made of a hidden code field, a visible text field, an open-view button
 * and an ajax autocomplete. Each initializer creates its element only while the backing field is
 * null and binds it to a model node, both lazily through ValueNode and directly through Value. It
 * then stores a node identifier back on that node. The lookup initializer calls the hidden, text
 * and button initializers itself, in that order, and only the top-level elements get a label and a
 * ViewData entry.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller generated based on MetaModel
    /// </summary>
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        #region Methods

        public virtual void InitializeCatalogReferenceElement()
        {
            // The null guard makes repeated calls reuse the same element, so the ViewData entry
            // and the node link are set only once.
            if (this._txtCatalogReference == null)
            {
                // One empty wrapper serves as both help text and title, so the two share the same
                // instance.
                var emptyHelpText = new StringValueWrapper("");

                // ValueNode is a delegate read later by the element, while Value takes the node as
                // it is now; MaxLength caps input at 100 characters.
                _txtCatalogReference = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtCatalogReference")
                {
                    Controller = this,
                    Id = "txtCatalogReference",
                    Name = "txtCatalogReference",
                    ValueNode = () => Model.SearchCriteria.Value.CatalogReference,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    Value = Model.SearchCriteria.Value.CatalogReference,
                    MaxLength = 100
                };

                MVCViewElementNodeIdentifier element = null;

                // The identifier wraps the criteria node and is stored on it as NodeId, so the
                // node and the element named "txtCatalogReference" refer to each other.
                element = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CatalogReference)
                {
                    Name = "txtCatalogReference"
                };

                Model.SearchCriteria.Value.CatalogReference.NodeId = element;
                // The label wrapper is assigned to the MVCViewLabel's Text below by reference, so
                // the label shows this same wrapper.
                element.Label = new StringValueWrapper("Contract Reference");

                var label = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtCatalogReference")
                {
                    Id = "CatalogReferenceLabel",
                    Controller = this,
                    Text = element.Label
                };

                _txtCatalogReference.AssociatedLabel = label;

                // The ViewData key equals the element's Id.
                ViewData["txtCatalogReference"] = _txtCatalogReference;
            }
        }


        public virtual void InitializeMainCategoryCPVElement()
        {
            if (this._lkpMainCategoryCPV == null)
            {
                var emptyHelpText = new StringValueWrapper("");

                // The visible value is the display text node, while HiddenValue holds the criteria
                // node for the selected code.
                _lkpMainCategoryCPV = new MVCViewLookup
                {
                    Controller = this,
                    Id = "lkpMainCategoryCPV",
                    ValueNode = () => Model.MainCategoryCPVText,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    Value = Model.MainCategoryCPVText,
                    HiddenValue = Model.SearchCriteria.Value.MainCategoryCPV,
                    RemoveInputText = true
                };

                // This must run after _lkpMainCategoryCPV is assigned, because the hidden and text
                // initializers read that field into ParentElement when they build the child.
                InitializeMainCategoryCPVHiddenElement();

                _lkpMainCategoryCPV.HiddenField = this._hdnMainCategoryCPVHidden;
                _lkpMainCategoryCPV.HiddenField.Controller = this;

                InitializeMainCategoryCPVTextElement();

                _lkpMainCategoryCPV.TextField = this._txtMainCategoryCPVText;
                _lkpMainCategoryCPV.TextField.Controller = this;

                InitializeMainCategoryCPVButtonElement();

                _lkpMainCategoryCPV.OpenViewButton = this._btnMainCategoryCPVButton;
                _lkpMainCategoryCPV.OpenViewButton.Controller = this;
                // AutoComplete is not created here and is used as the lookup supplies it.
                _lkpMainCategoryCPV.AutoComplete.Controller = this;

                // Rebinding calls MainCategoryCPVAutoCompleteAction by ajax GET and blocks the
                // form meanwhile.
                _lkpMainCategoryCPV.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerCatalogManagementBulkAction",
                    ActionName = "MainCategoryCPVAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]{
                        new MVCViewArgument{
                            // inputString carries the current content of the text box assigned
                            // above, URI-encoded. The Element delegate reads the field when the
                            // argument is evaluated.
                            Name = "inputString",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtMainCategoryCPVText,
                                AddEncodeUri = true
                            }
                        }
                    })
                };

                _lkpMainCategoryCPV.DisplayButton = true;

                // For each datasource item at index n, the creator builds row n with one column.
                // That column carries the item's key as HiddenValue and its text as TextValue data
                // values, plus the span from InitializeMainCategoryCPVSpanFriendlyIdElement.
                MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> mainCategoryCPVAutoCompleteRowCreator = (rowIdxMainCategoryCPVAutoComplete, item) =>
                {
                    var row = new MVCViewAutoCompleteRow(
                            _lkpMainCategoryCPV.AutoComplete,
                            rowIdxMainCategoryCPVAutoComplete);

                    var column = new MVCViewAutoCompleteColumn(row);
                    column.DataKeyValues.Add("HiddenValue", item.Value.Key);
                    column.DataKeyValues.Add("TextValue", item.Value.Value);
                    row.Columns.Add(column);

                    var mainCategoryCPVAutoCompleteSpanElement = InitializeMainCategoryCPVSpanFriendlyIdElement(row, item, rowIdxMainCategoryCPVAutoComplete);

                    column.Elements.Add(mainCategoryCPVAutoCompleteSpanElement);
                    return row;

                };

                // Rows come from Model.MainCategoryCPVAutoCompleteDatasource, each passed through
                // the creator above.
                _lkpMainCategoryCPV.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(Model.MainCategoryCPVAutoCompleteDatasource, mainCategoryCPVAutoCompleteRowCreator);

                MVCViewElementNodeIdentifier element = null;

                element = new MVCViewElementNodeIdentifier(Model.MainCategoryCPVText)
                {
                    Name = "lkpMainCategoryCPV"
                };

                // This replaces any NodeId that InitializeMainCategoryCPVTextElement set on the
                // same node. After this method the text node therefore points at the identifier
                // named "lkpMainCategoryCPV", not "txtMainCategoryCPVText".
                Model.MainCategoryCPVText.NodeId = element;
                element.Label = new StringValueWrapper("Category CPV");

                var label = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lkpMainCategoryCPV")
                {
                    Id = "MainCategoryCPVLabel",
                    Controller = this,
                    Text = element.Label
                };

                _lkpMainCategoryCPV.AssociatedLabel = label;

                ViewData["lkpMainCategoryCPV"] = _lkpMainCategoryCPV;
            }
        }

        /// <summary>
        /// The hidden field gets no label and no ViewData entry; it is reached through the lookup's
        /// HiddenField.
        /// </summary>
        public virtual void InitializeMainCategoryCPVHiddenElement()
        {
            if (this._hdnMainCategoryCPVHidden == null)
            {
                // ParentElement is read now, so it holds the lookup only when the lookup field was
                // assigned before this call.
                _hdnMainCategoryCPVHidden = new MVCViewHidden
                {
                    Controller = this,
                    Id = "hdnMainCategoryCPVHidden",
                    Name = "hdnMainCategoryCPVHidden",
                    ValueNode = () => Model.SearchCriteria.Value.MainCategoryCPV,
                    ParentElement = this._lkpMainCategoryCPV,
                    Value = Model.SearchCriteria.Value.MainCategoryCPV
                };

                // The node link is made only when criteria exist, the code node is non-null and it
                // is enabled; otherwise the node keeps whatever NodeId it had.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategoryCPV != null && Model.SearchCriteria.Value.MainCategoryCPV.IsEnabled)
                {
                    MVCViewElementNodeIdentifier element = null;

                    // The identifier on the hidden code node is named after the visible text box,
                    // "txtMainCategoryCPVText", not after the hidden field.
                    element = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.MainCategoryCPV)
                    {
                        Name = "txtMainCategoryCPVText"
                    };

                    Model.SearchCriteria.Value.MainCategoryCPV.NodeId = element;
                }
            }
        }


        public virtual void InitializeMainCategoryCPVTextElement()
        {
            if (this._txtMainCategoryCPVText == null)
            {
                var emptyHelpText = new StringValueWrapper("");

                // No MaxLength is set here, unlike the contract reference box.
                _txtMainCategoryCPVText = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.txtMainCategoryCPVText")
                {
                    Controller = this,
                    Id = "txtMainCategoryCPVText",
                    Name = "txtMainCategoryCPVText",
                    ValueNode = () => Model.MainCategoryCPVText,
                    ParentElement = this._lkpMainCategoryCPV,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    Value = Model.MainCategoryCPVText
                };

                // A null or disabled text node is left without a node identifier; the lookup
                // initializer assigns one to it afterwards in any case.
                if (Model.MainCategoryCPVText != null && Model.MainCategoryCPVText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier element = null;

                    element = new MVCViewElementNodeIdentifier(Model.MainCategoryCPVText)
                    {
                        Name = "txtMainCategoryCPVText"
                    };

                    Model.MainCategoryCPVText.NodeId = element;
                }
            }
        }

        #endregion

    }
}
