/*
 * Builds the view elements for the events screen on first use: a filter dropdown and two rows of
 * the events table, one holding a wall and one holding a grid, each spanning three columns. Each
 * Initialize method creates its element only while its field is null, so repeated calls reuse the
 * same instance. A method assigns its own field before calling the initializers of its children,
 * which lets each child read that field as its ParentElement. A change of the dropdown sends an
 * Ajax GET to RefreshEvents with both filter values.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public  abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        public virtual void InitializeFilterElement()
        {
            // The null check makes the method run only once, and the option list is built only on
            // that first run.
            if (_selFilter == null)
            {
                // One wrapper instance holding an empty string serves as both the help text and
                // the title.
                var statusBar = new StringValueWrapper(string.Empty);
                // Options come from Model.WallFilters with no default entry. Each option shows the
                // enum name as its text and the integer as its value, so an item whose underlying
                // number is 2 posts "2". An option is selected when SelectedFilter has a value
                // equal to that item.
                _selFilter = new MVCViewSelect("BusinessLine.Tendering.WallFlow.selFilter")
                {
                    Controller = this,
                    Id = "selFilter",
                    Name = "selFilter",
                    ValueNode = () => Model.SelectedFilter,
                    ParentElement = _tblEventsTrRow0TdCell3,
                    HelpText = statusBar,
                    Title = statusBar,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.defaultOrientation,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<WallFiltersValueNode, WallFiltersDataContract?>(Model.WallFilters, itemFilter => new MVCViewOption("Marketplace.Tendering.WallFilters." + itemFilter.Value)
                    {
                        Text = new StringValueWrapper(itemFilter.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemFilter.Value.Value).ToString()),
                        Selected = Model.SelectedFilter.HasValue && Model.SelectedFilter.Value.Equals(itemFilter.Value)                      
                    })
                };


                // AddIfNew keeps the WallFilters screen code from being listed twice when several
                // elements need it.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.WallFilters");
                // BlockForm holds the form while the GET request runs, so the user cannot start a
                // second refresh during the first one.
                _selFilter.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "WallFlow",
                    ActionName = "RefreshEvents",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,

                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        { 
                            // Both argument values read their element through a lambda. The field
                            // lookup for _selOrderFilter and _selFilter therefore happens when the
                            // trigger fires, not now. Each value is URI-encoded into the query
                            // string.
                            Name = "orderFilterParameter",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selOrderFilter,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "filter",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selFilter,
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // A node id linking the model node to the element named selFilter is set only when
                // the node exists and is enabled. A disabled or null node is left untouched.
                if (!ReferenceEquals(Model.SelectedFilter, null) && Model.SelectedFilter.IsEnabled)
                {
                    var selFilterNodeId = new MVCViewElementNodeIdentifier(Model.SelectedFilter)
                    {
                        Name = "selFilter"
                    };

                    Model.SelectedFilter.NodeId = selFilterNodeId;
                }
                // Applies the service action configuration for WallFlow.RefreshEvents to the
                // dropdown.
                GetServiceActionConfiguration(new[] { "WallFlow.RefreshEvents" }, _selFilter);
            }

        }

        public virtual void InitializeEventsRow1Element()
        {
            if (_tblEventsTrRow1 == null)
            {
                // The visibility delegate is evaluated on each read, so the row follows the
                // current WallViewEnabled flag. The row is visible when the flag is true.
                _tblEventsTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblEvents_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.WallViewEnabled.Value.Value.Equals(true)),
                    ParentElement = _tblEvents
                };
                // The cell collection must exist before the cell initializer runs, because the
                // cell is added to it right after.
                _tblEventsTrRow1.Cells = new MVCViewTableCellCollection();
                // _tblEventsTrRow1 is already assigned at this point, so the new cell picks it up
                // as its parent.
                InitializeEventsRow1Cell1Element();
                _tblEventsTrRow1.Cells.Add(_tblEventsTrRow1TdCell1);
            }
        }

        public virtual void InitializeEventsRow1Cell1Element()
        {
            if (_tblEventsTrRow1TdCell1 == null)
            {
                _tblEventsTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblEvents_trRow1_tdCell1",
                    ParentElement = _tblEventsTrRow1,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is set before the wall is created, so the wall gets this cell as
                // its ParentElement. The wall is the cell's only child.
                InitializeEventsWallElement();
                _tblEventsTrRow1TdCell1.ChildElements.Add(_wallEventsWall); 
                _tblEventsTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        public virtual void InitializeEventsWallElement()
        {
            if (_wallEventsWall == null)
            {
                // The wall is created with no child elements of its own.
                _wallEventsWall = new MVCViewWall()
                {
                    Controller = this,
                    Id = "wallEventsWall",
                    ParentElement = _tblEventsTrRow1TdCell1
                };
            }
        }

        public virtual void InitializeEventsRow2Element()
        {
            if (_tblEventsTrRow2 == null)
            {
                // This row is the counterpart of row 1 and is visible when WallViewEnabled is
                // false. For a true or false flag, exactly one of the two rows shows.
                _tblEventsTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblEvents_trRow2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.WallViewEnabled.Value.Value.Equals(false)),
                    ParentElement = _tblEvents
                };
                // The collection is created first so the cell can be added after its initializer
                // returns.
                _tblEventsTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeEventsRow2Cell1Element();
                _tblEventsTrRow2.Cells.Add(_tblEventsTrRow2TdCell1);
            }
        }

        public virtual void InitializeEventsRow2Cell1Element()
        {
            if (_tblEventsTrRow2TdCell1 == null)
            {
                _tblEventsTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblEvents_trRow2_tdCell1",
                    ParentElement = _tblEventsTrRow2,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The grid is added as the cell's only child, in the same way as the wall in row
                // 1.
                InitializeEventsGridElement();
                _tblEventsTrRow2TdCell1.ChildElements.Add(_grdEventsGrid);
                _tblEventsTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}
