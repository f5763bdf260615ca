/*
 * Builds, once per controller instance, the menu-definition part of the skin edition view: a
 * container div holding a grid bound to the model's current skin menu list, followed by the
 * create-button container. The grid gets five header columns, and a row creator builds one row per
 * menu item, with cells tied to those headers through matching Ids. Per-row builders create the
 * position span and the move-up link, using the row index to keep element Ids unique. The
 * container and grid are stored in shared fields, and each initializer only builds when its field
 * is still null, so repeated calls reuse the first tree.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        #region MenuDefinition

        public virtual void InitializeSkinMenuDefinitionGrid_ContainerElement()
        {
            // The null check makes this idempotent: a second call neither rebuilds the div nor
            // adds the grid and button container to it a second time.
            if (_divSkinMenuDefinitionGrid_Container == null)
            {
                // The div is assigned to the field before the grid is initialized below, because
                // the grid reads this field as its ParentElement; _fdsSkinMenuDefinitionLogin must
                // likewise already be set, or the div's parent is null.
                _divSkinMenuDefinitionGrid_Container = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSkinMenuDefinitionGrid_Container",
                    ParentElement = _fdsSkinMenuDefinitionLogin
                };
                // A new collection is created here, so the div starts with no children before the
                // grid and button container are added.
                _divSkinMenuDefinitionGrid_Container.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                // The grid is added first and the create-button container second, so ChildElements
                // holds them in that order.
                this.InitializeSkinMenuDefinitionGridElement();
_divSkinMenuDefinitionGrid_Container.ChildElements.Add(_grdSkinMenuDefinitionGrid);
                this.InitializeSkinMenuOptionsCreateButton_ContainerElement();
_divSkinMenuDefinitionGrid_Container.ChildElements.Add(_divSkinMenuOptionsCreateButton_Container);
}
        }
        public virtual void InitializeSkinMenuDefinitionGridElement()
        {
            if (_grdSkinMenuDefinitionGrid == null)
            {
                // One wrapper instance serves as both HelpText and Title, so both show the same
                // empty text.
                var linkEmptyString = new StringValueWrapper("");

                // ValueNode is a lambda, so the list is read from Model when the grid asks for it
                // rather than being fixed now; IsSelectable false means rows are not selectable.
                _grdSkinMenuDefinitionGrid = new MVCViewGrid("Community.Administration.SkinEdition.grdSkinMenuDefinitionGrid")
                {
                    Controller = this,
                    Id = "grdSkinMenuDefinitionGrid",
                    ValueNode = () => Model.CurrentSkinMenuList,
                    CssClass = "GridContainer_2",
                    ParentElement = _divSkinMenuDefinitionGrid_Container,
                    HelpText = linkEmptyString,
                    Title = linkEmptyString,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false
                };

                // Each header's Id is the value that row cells later give as HeaderId, so renaming
                // one requires renaming the other; DisplayOrderBy false on all five headers means
                // none offers ordering.
                var menuDefinitionPositionColumn = new MVCViewGridHeaderColumn("Community.Administration.SkinEdition.tdMenuDefinitionPosition@")
                {
                    Id = "grdSkinMenuDefinitionGrid_thMenuDefinitionPosition",
                    Text = new StringValueWrapper( "Position" ),
                    DisplayOrderBy = false
                };
                _grdSkinMenuDefinitionGrid.HeaderColumns.Add(menuDefinitionPositionColumn);

                var menuDefinitionNameColumn = new MVCViewGridHeaderColumn("Community.Administration.SkinEdition.tdMenuDefinitionName@")
                {
                    Id = "grdSkinMenuDefinitionGrid_thMenuDefinitionName",
                    Text = new StringValueWrapper( "Name" ),
                    DisplayOrderBy = false
                };
                _grdSkinMenuDefinitionGrid.HeaderColumns.Add(menuDefinitionNameColumn);

                var menuDefinitionURLColumn = new MVCViewGridHeaderColumn("Community.Administration.SkinEdition.tdMenuDefinitionURL@")
                {
                    Id = "grdSkinMenuDefinitionGrid_thMenuDefinitionURL",
                    Text = new StringValueWrapper( "URL" ),
                    DisplayOrderBy = false
                };
                _grdSkinMenuDefinitionGrid.HeaderColumns.Add(menuDefinitionURLColumn);

                var menuDefinitionStateColumn = new MVCViewGridHeaderColumn("Community.Administration.SkinEdition.tdMenuDefinitionState@")
                {
                    Id = "grdSkinMenuDefinitionGrid_thMenuDefinitionState",
                    Text = new StringValueWrapper( "Active" ),
                    DisplayOrderBy = false
                };
                _grdSkinMenuDefinitionGrid.HeaderColumns.Add(menuDefinitionStateColumn);

                // The actions header has no resource key and empty text, so it shows no label
                // above the detail and remove links.
                var menuDefinitionActionsColumn = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdSkinMenuDefinitionGrid_thMenuDefinitionActions",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false
                };
                _grdSkinMenuDefinitionGrid.HeaderColumns.Add(menuDefinitionActionsColumn);
                
                // The lambda receives the row index and the menu item; the index is passed on to
                // every element builder so each element Id ends in that index.
                var rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode>((rowIdxSkinMenuDefinitionGrid, item) =>
                {
                    // The row takes the grid's IsVisible value, so the visibility set on the grid
                    // also applies to its rows.
                    var newRow = new MVCViewGridRow(_grdSkinMenuDefinitionGrid, rowIdxSkinMenuDefinitionGrid, null)
                    {
                        Controller = this,
                        IsVisible = _grdSkinMenuDefinitionGrid.IsVisible
                    };

                    #region SkinMenuDefinitionGrid

                    // Cell Ids use the "grdSkinMenuDefinitionGridtd_" prefix, while HeaderId
                    // repeats the matching header column's Id exactly, which is how a cell is
                    // linked to its header.
                    var gridColumn108 = new MVCViewGridColumn(newRow, null)
                    {
                        Id = "grdSkinMenuDefinitionGridtd_thMenuDefinitionPosition",
                        HeaderId = "grdSkinMenuDefinitionGrid_thMenuDefinitionPosition",
                    };
                    newRow.Columns.Add(gridColumn108);
                    
                    // Each builder receives the cell as parent element; for row index 3 the span's
                    // Id becomes "spnMenuDefinitionGridPositionSpan_3".
                    var spnMenuDefinitionGridPositionSpan = InitializeMenuDefinitionGridPositionSpanElement(gridColumn108, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn108.Elements.Add(spnMenuDefinitionGridPositionSpan);
                    
                    // The position cell holds four elements in order: position span, move-up link,
                    // spacer, move-down link.
                    var lnkMenuItemUp = InitializeMenuItemUpElement(gridColumn108, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn108.Elements.Add(lnkMenuItemUp);
                    
                    // The spacer sits between the up and down links so they do not render side by
                    // side.
                    var lblMenuDefinitionPositionMenuSpacer1 = InitializeMenuDefinitionPositionMenuSpacer1Element(gridColumn108, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn108.Elements.Add(lblMenuDefinitionPositionMenuSpacer1);
                    
                    var lnkMenuItemDown = InitializeMenuItemDownElement(gridColumn108, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn108.Elements.Add(lnkMenuItemDown);
                    
                    var gridColumn69 = new MVCViewGridColumn(newRow, null)
                    {
                        Id = "grdSkinMenuDefinitionGridtd_thMenuDefinitionName",
                        HeaderId = "grdSkinMenuDefinitionGrid_thMenuDefinitionName",
                    };
                    newRow.Columns.Add(gridColumn69);
                    
                    var spnMenuDefinitionGridNameSpan = InitializeMenuDefinitionGridNameSpanElement(gridColumn69, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn69.Elements.Add(spnMenuDefinitionGridNameSpan);
                    
                    var gridColumn34 = new MVCViewGridColumn(newRow, null)
                    {
                        Id = "grdSkinMenuDefinitionGridtd_thMenuDefinitionURL",
                        HeaderId = "grdSkinMenuDefinitionGrid_thMenuDefinitionURL",
                    };
                    newRow.Columns.Add(gridColumn34);
                    
                    var spnMenuDefinitionGridURLSpan = InitializeMenuDefinitionGridURLSpanElement(gridColumn34, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn34.Elements.Add(spnMenuDefinitionGridURLSpan);
                    
                    var gridColumn22 = new MVCViewGridColumn(newRow, null)
                    {
                        Id = "grdSkinMenuDefinitionGridtd_thMenuDefinitionState",
                        HeaderId = "grdSkinMenuDefinitionGrid_thMenuDefinitionState",
                    };
                    newRow.Columns.Add(gridColumn22);
                    
                    var cbkMenuDefinitionGridStateCheckBox = InitializeMenuDefinitionGridStateCheckBoxElement(gridColumn22, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn22.Elements.Add(cbkMenuDefinitionGridStateCheckBox);
                    
                    var gridColumn36 = new MVCViewGridColumn(newRow, null)
                    {
                        Id = "grdSkinMenuDefinitionGridtd_thMenuDefinitionActions",
                        HeaderId = "grdSkinMenuDefinitionGrid_thMenuDefinitionActions",
                    };
                    newRow.Columns.Add(gridColumn36);
                    
                    // The actions cell holds the detail link, a spacer and the remove link, in
                    // that order.
                    var lnkMenuItemDetail = InitializeMenuItemDetailElement(gridColumn36, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn36.Elements.Add(lnkMenuItemDetail);
                    
                    var lblMenuDefinitionActionsMenuSpacer2 = InitializeMenuDefinitionActionsMenuSpacer2Element(gridColumn36, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn36.Elements.Add(lblMenuDefinitionActionsMenuSpacer2);
                    
                    var lnkMenuItemRemove = InitializeMenuItemRemoveElement(gridColumn36, item, rowIdxSkinMenuDefinitionGrid);
                    gridColumn36.Elements.Add(lnkMenuItemRemove);
                    
                    #endregion

                    return newRow;
                });

                // Model.CurrentSkinMenuList is evaluated once here, so the rows creator keeps the
                // list instance present at initialization, unlike ValueNode, which reads the model
                // on each access.
                _grdSkinMenuDefinitionGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode, AlneDex.Mvc.Community.Administration.Models.SkinMenuModel>(Model.CurrentSkinMenuList, rowCreator);

                // ReferenceEquals tests for null without going through any overloaded equality
                // operator; the NodeId is assigned only when the list exists and is enabled, and
                // otherwise it is left unchanged.
                if (!Object.ReferenceEquals(Model.CurrentSkinMenuList, null) && Model.CurrentSkinMenuList.IsEnabled)
                {
                    // The identifier wraps the list node and is named after the grid's Id, tying
                    // the node to "grdSkinMenuDefinitionGrid".
                    var grdSkinMenuDefinitionGridIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSkinMenuList);
                    grdSkinMenuDefinitionGridIdentifier.Name = "grdSkinMenuDefinitionGrid";
                    Model.CurrentSkinMenuList.NodeId = grdSkinMenuDefinitionGridIdentifier;
                }
            }
        }
        
        public virtual MVCViewSpan InitializeMenuDefinitionGridPositionSpanElement(MVCViewElement menuDefinitionPositionColumn, AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid)
        {
            // The visibility check runs inside a lambda, so it uses the perspective current when
            // IsVisible is read; the span shows only in the View perspective, when the move links
            // are hidden.
            var spnMenuDefinitionGridPositionSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnMenuDefinitionGridPositionSpan_{0}", rowIdxSkinMenuDefinitionGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View)),
                ParentElement = menuDefinitionPositionColumn
            };
            // Text is null when the item has no value or its Position is null, so the span then
            // shows nothing.
            spnMenuDefinitionGridPositionSpan.Text = (item.HasValue && item.Value.Position.HasValue ? item.Value.Position : null);
            // Only a StringFormatValueWrapper carries format values; these are written into a
            // data-sentencevalues attribute as a JSON list of pairs with an empty first member.
            if (spnMenuDefinitionGridPositionSpan.Text is StringFormatValueWrapper)
            {
                var attributesList = new List<object>();
                var sentenceVariable = (spnMenuDefinitionGridPositionSpan.Text as StringFormatValueWrapper);
                foreach (var item1 in sentenceVariable.Values)
                {
                    // A format value that is not set becomes an empty string, so values "a" and an
                    // unset one give the pairs ("", "a") and ("", "").
                    attributesList.Add(new Fenlalio.CommonLibrary.Miscelaneous.AnonymousObject<string, string>(string.Empty, item1.HasValue ? item1.Value : string.Empty));
                }
                spnMenuDefinitionGridPositionSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributesList);
            }
            return spnMenuDefinitionGridPositionSpan;
        }
        
        public virtual MVCViewLink InitializeMenuItemUpElement(MVCViewElement menuDefinitionPositionColumn, AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid)
        {
            // One "Move Up" wrapper is shared by HelpText, Title and Text, so all three stay the
            // same.
            var linkDefaultHelpText = new StringValueWrapper("Move Up");
            // The link is visible only when the current skin's StandardMenu is true and the
            // perspective is not View, which is the opposite case from the position span's
            // View-only visibility.
            var lnkMenuItemUp = new MVCViewLink("Community.Administration.SkinEdition.lnkMenuItemUp@")
            {
                Controller = this,
                Id = string.Format("lnkMenuItemUp_{0}", rowIdxSkinMenuDefinitionGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentSkin.Value.StandardMenu.Value == true && !Object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.Administration.Models.SkinEditionPerspectiveEnum.View)),
                ParentElement = menuDefinitionPositionColumn,
                HelpText = linkDefaultHelpText,
                Title = linkDefaultHelpText,
                Text = linkDefaultHelpText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Same data-sentencevalues handling as for the position span, applied to the link's
            // Text.
            if (lnkMenuItemUp.Text is StringFormatValueWrapper)
            {
                var attributesList = new List<object>();
                var sentenceVariable = (lnkMenuItemUp.Text as StringFormatValueWrapper);
                foreach (var item2 in sentenceVariable.Values)
                {
                    attributesList.Add(new Fenlalio.CommonLibrary.Miscelaneous.AnonymousObject<string, string>(string.Empty, item2.HasValue ? item2.Value : string.Empty));
                }
                lnkMenuItemUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributesList);
            }

            // Clicking posts by Ajax to the MenuItemMoveUp action of this area and controller,
            // submitting the form (BypassFormSubmit is false) and blocking it while the request
            // runs.
            lnkMenuItemUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "MenuItemMoveUp",
                UseAjax = true,
                BlockForm = true,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The item is identified to the action by its Position, read when the link
                        // is built, so the value sent is the position that row had at build time.
                        Name = "menuItemPosition",
                        Value = item.Value.Position
                    }
                })
            });
            // The key joins the controller name with the action named in the trigger above, so
            // renaming the action means changing both.
            GetServiceActionConfiguration(new[] { "SkinEdition.MenuItemMoveUp" }, lnkMenuItemUp);
            return lnkMenuItemUp;
        }
        #endregion
    }
}
