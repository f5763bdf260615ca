/*
 * Builds, on first call only, the view elements for a table row's filter and ordering cells and
 * for a separate alert widget div. Each Initialize method checks its backing field for null, so
 * repeated calls reuse the element already built. Each cell initializer creates its cell, calls
 * the matching select initializer, then adds that select as its only child. Each select is bound
 * to a model selection, gets its options from a model collection, and on change sends an Ajax GET
 * to an action of this controller, passing the chosen value as "code".
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel>
    {
        /// <summary>
        /// Creates the filter cell and places the filtering-states select inside it; later calls do
        /// nothing once the cell field is set.
        /// </summary>
        public virtual void InitializeBuyerDossierFilterCellElement()
        {
            if (_tdBuyerDossierFilterCell == null)
            {

                // The cell field is assigned before the select is built, so the select's
                // ParentElement, copied from this field during its initializer, points to this
                // cell rather than null.
                _tdBuyerDossierFilterCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdBuyerDossierFilterCell",
                    CssClass = "CellStyle_0",
                    Width = new Unit("50%"),
                    ParentElement = _trBuyerDossierFilterAndOrderingRow
                };

                // The child collection has to exist before the Add below, or that Add would have
                // nothing to add to.
                _tdBuyerDossierFilterCell.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
                };

                // Runs before the Add so the select field is set; if the select was built earlier
                // by a direct call, that call is skipped and the select's ParentElement keeps
                // whatever the cell field held at that time.
                InitializeFilteringStatesSelElement();

                _tdBuyerDossierFilterCell.ChildElements.Add(
                    _selFilteringStatesSel
                );
            }
        }

        /// <summary>
        /// Builds the filter dropdown from Model.FilteringStates, bound to Model.SelectedFilter,
        /// and wires its change trigger.
        /// </summary>
        public virtual void InitializeFilteringStatesSelElement()
        {
            if (_selFilteringStatesSel == null)
            {
                StringValueWrapper helpAndTitle = "";

                // An option is marked selected only when SelectedFilter has a value equal to the
                // option's wrapped value; if that value is 3, only the option whose value holds 3
                // is selected, and if SelectedFilter has no value, no option is. Because
                // AddDefaultOption is false, no extra option is added ahead of the model's
                // options.
                _selFilteringStatesSel = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkspace.selFilteringStatesSel")
                {
                    Controller = this,
                    Id = "selFilteringStatesSel",
                    Name = "null",
                    ValueNode = () => Model.SelectedFilter,
                    CssClass = "FullWidthSelect",
                    ParentElement = _tdBuyerDossierFilterCell,
                    HelpText = helpAndTitle,
                    Title = helpAndTitle,
                    LoadMSDropdownScript = true,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(Model.FilteringStates, new MVCViewOptionValueNodeCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(item => new MVCViewOption()
                    {
                        Text = item.Value.Text,
                        Value = item.Value.Value,
                        Icon = item.Value.Icon,
                        Selected = (Model.SelectedFilter.HasValue && Model.SelectedFilter.Value.Equals(item.Value.Value.Value))

                    }))
                };

                // The element is read through a lambda when the trigger runs, so the argument
                // carries the select's current value, URI-encoded, as the "code" query parameter.
                _selFilteringStatesSel.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspace",
                    ActionName = "SelectFilteringState",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = "code",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selFilteringStatesSel,
                                AddEncodeUri = true,
                            }
                        }
                    }
                });

                // Only an existing, enabled selection node gets an identifier naming it after this
                // select, which links the model node to the element.
                if (Model.SelectedFilter != null && Model.SelectedFilter.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId;
                    nodeId = new MVCViewElementNodeIdentifier((INode)(Model.SelectedFilter));
                    nodeId.Name = "selFilteringStatesSel";
                    (Model.SelectedFilter).NodeId = nodeId;
                }

                // Runs after the trigger is attached and receives the same action key that the
                // trigger calls.
                GetServiceActionConfiguration(new []{ "BuyerDossierWorkspace.SelectFilteringState" }, _selFilteringStatesSel);
            }
        }

        /// <summary>
        /// Mirrors the filter cell: creates the ordering cell, builds the sorting select, then adds
        /// it as the cell's child.
        /// </summary>
        public virtual void InitializeBuyerDossierOrderingCellElement()
        {
            if (_tdBuyerDossierOrderingCell == null)
            {

                // Assigned before the select is built so the select's ParentElement refers to this
                // cell.
                _tdBuyerDossierOrderingCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdBuyerDossierOrderingCell",
                    CssClass = "CellStyle_0",
                    Width = new Unit("50%"),
                    ParentElement = _trBuyerDossierFilterAndOrderingRow
                };

                _tdBuyerDossierOrderingCell.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
                };

                // Must come before the Add so the select field is not null when it is added.
                InitializeSortingStatesSelElement();

                _tdBuyerDossierOrderingCell.ChildElements.Add(
                    _selSortingStatesSel
                );
            }
        }

        /// <summary>
        /// Builds the sort dropdown from Model.SortingStates, bound to Model.SelectedSort, and
        /// sends changes to the SelectSortingState action.
        /// </summary>
        public virtual void InitializeSortingStatesSelElement()
        {
            if (_selSortingStatesSel == null)
            {
                StringValueWrapper helpAndTitle = "";

                // Unlike the filter options, these options copy no icon; selection uses the same
                // rule, matching SelectedSort's value against each option's wrapped value.
                _selSortingStatesSel = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkspace.selSortingStatesSel")
                {
                    Controller = this,
                    Id = "selSortingStatesSel",
                    Name = "null",
                    ValueNode = () => Model.SelectedSort,
                    CssClass = "FullWidthSelect",
                    ParentElement = _tdBuyerDossierOrderingCell,
                    HelpText = helpAndTitle,
                    Title = helpAndTitle,
                    LoadMSDropdownScript = true,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(Model.SortingStates, new MVCViewOptionValueNodeCreator<SelectOptionModelModelValueNode, SelectOptionModelModel>(item => new MVCViewOption()
                    {
                        Text = item.Value.Text,
                        Value = item.Value.Value,
                        Selected = (Model.SelectedSort.HasValue && Model.SelectedSort.Value.Equals(item.Value.Value.Value))

                    }))
                };

                // The selected sort value is read when the change fires and is passed,
                // URI-encoded, as "code".
                _selSortingStatesSel.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerDossierWorkspace",
                    ActionName = "SelectSortingState",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = "code",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selSortingStatesSel,
                                AddEncodeUri = true,
                            }
                        }
                    }
                });

                // As with the filter, only an existing, enabled sort node is tied to this select
                // through a named node identifier.
                if (Model.SelectedSort != null && Model.SelectedSort.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId;
                    nodeId = new MVCViewElementNodeIdentifier((INode)(Model.SelectedSort));
                    nodeId.Name = "selSortingStatesSel";
                    (Model.SelectedSort).NodeId = nodeId;
                }

                // Receives the sort action key together with the select, after the change trigger
                // is in place.
                GetServiceActionConfiguration(new []{ "BuyerDossierWorkspace.SelectSortingState" }, _selSortingStatesSel);
            }
        }

        /// <summary>
        /// Builds the alert widget container and its alert table child, and exposes the container
        /// to the view.
        /// </summary>
        public virtual void InitializeAlertWidgetDivElement()
        {
            if (_divAlertWidgetDiv == null)
            {

                // Visibility comes from a delegate rather than a fixed value; this delegate always
                // returns false.
                _divAlertWidgetDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divAlertWidgetDiv",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false)
                };

                _divAlertWidgetDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                {
                };

                // Must run before the Add so the table field is set when it is added as a child.
                InitializeAlertTableElement();

                _divAlertWidgetDiv.ChildElements.Add(
                    _tblAlertTable
                );
                // Stores the div under its own id in ViewData so the view can find it by that key;
                // only this element is stored this way in the code here.
                ViewData["divAlertWidgetDiv"] = _divAlertWidgetDiv;
            }
        }
    }
}
