/*
 * Builds, on first use, the part of the skin-edition view tree that lists the skin's footer
 * entries: a container div holding a footer grid and a create-button container. Each element is
 * cached in a controller field and built only while that field is null, so repeated calls keep the
 * existing tree. Grid rows are made per item of Model.CurrentSkinFooterList by a row-creator
 * delegate, which calls one initializer per cell element and passes it the cell's column, the item
 * and the row index. Position cells hold a read-only span shown in View perspective and move links
 * shown otherwise.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Base;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Services.Contracts.Localization;
    using AlneDex.Mvc.Community.Administration.Models;

    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
    {
        /// <summary>
        /// Creates the footer-options container and attaches its two children in a fixed order: the
        /// footer grid first, then the create-button container.
        /// </summary>
        public virtual void InitializeSkinFooterOptionsDefinition_ContainerElement()
        {
            // Lazy guard: once the div exists, later calls skip the whole block, so its children
            // are never added twice.
            if ((this._divSkinFooterOptionsDefinition_Container == null))
            {
                // The field is assigned before the child initializers run, so the grid built below
                // can read it as its ParentElement. ParentElement here is read from
                // _fdsSkinFooterDefinition now, so if that field is still null the div gets a null
                // parent.
                this._divSkinFooterOptionsDefinition_Container = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSkinFooterOptionsDefinition_Container",
                    ParentElement = this._fdsSkinFooterDefinition,
                };
                // A fresh collection is set before any Add; the order of the Add calls below is
                // the order of the children.
                this._divSkinFooterOptionsDefinition_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
#line 44 "./Views/SkinEdition/SkinEdition.gen"
                // Fills _grdFooterDefinitionGrid if it is still null; if the grid was built
                // earlier, this call does nothing and the existing grid is added.
                this.InitializeFooterDefinitionGridElement();
                
#line default
#line hidden
                // Adds whatever grid the field holds after the call above, so it must come after
                // it.
                this._divSkinFooterOptionsDefinition_Container.ChildElements.Add(this._grdFooterDefinitionGrid);
                
#line 87 "./Views/SkinEdition/SkinEdition.gen"
                // Must run before the Add below, which reads the field this call is expected to
                // fill.
                this.InitializeSkinFooterOptionsCreateButton_ContainerElement();
                
#line default
#line hidden
                this._divSkinFooterOptionsDefinition_Container.ChildElements.Add(this._divSkinFooterOptionsCreateButton_Container);
            }
        }
        /// <summary>
        /// Builds the footer grid: five header columns, a per-item row creator, and a node
        /// identifier on the footer list when that list is present and enabled.
        /// </summary>
        public virtual void InitializeFooterDefinitionGridElement()
        {
            if ((this._grdFooterDefinitionGrid == null))
            {
                // One empty wrapper serves as both the grid's HelpText and its Title.
                StringValueWrapper footerDefinitionGridTitle = new StringValueWrapper(string.Empty);
                // ValueNode is a delegate, so the model's footer list is read each time it is
                // evaluated. ParentElement, by contrast, is read now: when this method is reached
                // through the container initializer the container field is already set, but a
                // direct earlier call would leave the parent null.
                this._grdFooterDefinitionGrid = new MVCViewGrid("Community.Administration.SkinEdition.grdFooterDefinitionGrid")
                {
                    Controller = this,
                    Id = "grdFooterDefinitionGrid",
                    ValueNode = delegate()
                    {
                        return this.Model.CurrentSkinFooterList;
                    },
                    CssClass = "GridContainer_2",
                    ParentElement = this._divSkinFooterOptionsDefinition_Container,
                    HelpText = footerDefinitionGridTitle,
                    Title = footerDefinitionGridTitle,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false,
                };
                // Header Ids use the form "grdFooterDefinitionGrid_th<Name>"; each row cell's
                // HeaderId below repeats the same string to tie the cell to its header. Ordering
                // is turned off on all five headers.
                MVCViewGridHeaderColumn footerDefinitionPositionHeaderColumn = new MVCViewGridHeaderColumn("Community.Administration.SkinEdition.tdFooterDefinitionPosition@");
                footerDefinitionPositionHeaderColumn.Id = "grdFooterDefinitionGrid_thFooterDefinitionPosition";
                footerDefinitionPositionHeaderColumn.Text = new StringValueWrapper("Position");
                footerDefinitionPositionHeaderColumn.DisplayOrderBy = false;
                this._grdFooterDefinitionGrid.HeaderColumns.Add(footerDefinitionPositionHeaderColumn);
                MVCViewGridHeaderColumn footerDefinitionNameHeaderColumn = new MVCViewGridHeaderColumn("Community.Administration.SkinEdition.tdFooterDefinitionName@");
                footerDefinitionNameHeaderColumn.Id = "grdFooterDefinitionGrid_thFooterDefinitionName";
                footerDefinitionNameHeaderColumn.Text = new StringValueWrapper("Name");
                footerDefinitionNameHeaderColumn.DisplayOrderBy = false;
                this._grdFooterDefinitionGrid.HeaderColumns.Add(footerDefinitionNameHeaderColumn);
                MVCViewGridHeaderColumn footerDefinitionURLHeaderColumn = new MVCViewGridHeaderColumn("Community.Administration.SkinEdition.tdFooterDefinitionURL@");
                footerDefinitionURLHeaderColumn.Id = "grdFooterDefinitionGrid_thFooterDefinitionURL";
                footerDefinitionURLHeaderColumn.Text = new StringValueWrapper("URL");
                footerDefinitionURLHeaderColumn.DisplayOrderBy = false;
                this._grdFooterDefinitionGrid.HeaderColumns.Add(footerDefinitionURLHeaderColumn);
                MVCViewGridHeaderColumn footerDefinitionStateHeaderColumn = new MVCViewGridHeaderColumn("Community.Administration.SkinEdition.tdFooterDefinitionState@");
                footerDefinitionStateHeaderColumn.Id = "grdFooterDefinitionGrid_thFooterDefinitionState";
                footerDefinitionStateHeaderColumn.Text = new StringValueWrapper("Active");
                footerDefinitionStateHeaderColumn.DisplayOrderBy = false;
                this._grdFooterDefinitionGrid.HeaderColumns.Add(footerDefinitionStateHeaderColumn);
                // The actions header has a null key and empty text, so only its Id ties it to the
                // actions cells.
                MVCViewGridHeaderColumn footerDefinitionActionsHeaderColumn = new MVCViewGridHeaderColumn(null);
                footerDefinitionActionsHeaderColumn.Id = "grdFooterDefinitionGrid_thFooterDefinitionActions";
                footerDefinitionActionsHeaderColumn.Text = new StringValueWrapper(string.Empty);
                footerDefinitionActionsHeaderColumn.DisplayOrderBy = false;
                this._grdFooterDefinitionGrid.HeaderColumns.Add(footerDefinitionActionsHeaderColumn);
                // Called once per list item with its row index. It builds a row with the same five
                // columns in the same order as the headers: position, name, URL, state and
                // actions. Cell Ids are the same in every row, while the elements inside them
                // carry the row index as a suffix. For example, row 2 gets span
                // "spnFooterDefinitionGridPositionSpan_2" and link "lnkFooterItemUp_2".
                MVCViewGridRowCreator<SkinFooterModelValueNode> rowCreatorForFooterDefinitionRow = new MVCViewGridRowCreator<SkinFooterModelValueNode>(delegate(int rowIdxFooterDefinitionGrid, SkinFooterModelValueNode item)
                {
                    MVCViewGridRow dynamicFooterDefinitionRow;
                    // The row copies the grid's IsVisible value at the time the row is created.
                    dynamicFooterDefinitionRow = new MVCViewGridRow(this._grdFooterDefinitionGrid, rowIdxFooterDefinitionGrid, null)
                    {
                        Controller = this,
                        IsVisible = this._grdFooterDefinitionGrid.IsVisible,
                    };
                    // The position cell holds four elements in this order: the position span, the
                    // up link, a spacer and the down link.
                    MVCViewGridColumn footerDefinitionPositionColumn = new MVCViewGridColumn(dynamicFooterDefinitionRow, null);
                    footerDefinitionPositionColumn.Id = "grdFooterDefinitionGridtd_thFooterDefinitionPosition";
                    footerDefinitionPositionColumn.HeaderId = "grdFooterDefinitionGrid_thFooterDefinitionPosition";
                    dynamicFooterDefinitionRow.Columns.Add(footerDefinitionPositionColumn);
                    // Each element initializer gets the cell as parent, plus the item and row
                    // index, so its Id and values come from that row.
                    MVCViewSpan footerDefinitionPositionSpan = this.InitializeFooterDefinitionGridPositionSpanElement(footerDefinitionPositionColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionPositionColumn.Elements.Add(footerDefinitionPositionSpan);
                    MVCViewLink footerItemUp = this.InitializeFooterItemUpElement(footerDefinitionPositionColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionPositionColumn.Elements.Add(footerItemUp);
                    MVCViewLiteral footerDefinitionPositionSpacer1 = this.InitializeFooterDefinitionPositionFooterSpacer1Element(footerDefinitionPositionColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionPositionColumn.Elements.Add(footerDefinitionPositionSpacer1);
                    MVCViewLink footerItemDown = this.InitializeFooterItemDownElement(footerDefinitionPositionColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionPositionColumn.Elements.Add(footerItemDown);
                    // The name cell holds only the name span.
                    MVCViewGridColumn footerDefinitionNameColumn = new MVCViewGridColumn(dynamicFooterDefinitionRow, null);
                    footerDefinitionNameColumn.Id = "grdFooterDefinitionGridtd_thFooterDefinitionName";
                    footerDefinitionNameColumn.HeaderId = "grdFooterDefinitionGrid_thFooterDefinitionName";
                    dynamicFooterDefinitionRow.Columns.Add(footerDefinitionNameColumn);
                    MVCViewSpan footerDefinitionNameSpan = this.InitializeFooterDefinitionGridNameSpanElement(footerDefinitionNameColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionNameColumn.Elements.Add(footerDefinitionNameSpan);
                    // The URL cell holds only the URL span.
                    MVCViewGridColumn footerDefinitionURLColumn = new MVCViewGridColumn(dynamicFooterDefinitionRow, null);
                    footerDefinitionURLColumn.Id = "grdFooterDefinitionGridtd_thFooterDefinitionURL";
                    footerDefinitionURLColumn.HeaderId = "grdFooterDefinitionGrid_thFooterDefinitionURL";
                    dynamicFooterDefinitionRow.Columns.Add(footerDefinitionURLColumn);
                    MVCViewSpan footerDefinitionURLSpan = this.InitializeFooterDefinitionGridURLSpanElement(footerDefinitionURLColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionURLColumn.Elements.Add(footerDefinitionURLSpan);
                    // The state cell holds only a checkbox built from the item.
                    MVCViewGridColumn footerDefinitionStateColumn = new MVCViewGridColumn(dynamicFooterDefinitionRow, null);
                    footerDefinitionStateColumn.Id = "grdFooterDefinitionGridtd_thFooterDefinitionState";
                    footerDefinitionStateColumn.HeaderId = "grdFooterDefinitionGrid_thFooterDefinitionState";
                    dynamicFooterDefinitionRow.Columns.Add(footerDefinitionStateColumn);
                    MVCViewCheckBox footerDefinitionStateCheckBox = this.InitializeFooterDefinitionGridStateCheckBoxElement(footerDefinitionStateColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionStateColumn.Elements.Add(footerDefinitionStateCheckBox);
                    // The actions cell holds the detail link, a spacer and the remove link, in
                    // that order.
                    MVCViewGridColumn footerDefinitionActionsColumn = new MVCViewGridColumn(dynamicFooterDefinitionRow, null);
                    footerDefinitionActionsColumn.Id = "grdFooterDefinitionGridtd_thFooterDefinitionActions";
                    footerDefinitionActionsColumn.HeaderId = "grdFooterDefinitionGrid_thFooterDefinitionActions";
                    dynamicFooterDefinitionRow.Columns.Add(footerDefinitionActionsColumn);
                    MVCViewLink footerItemDetail = this.InitializeFooterItemDetailElement(footerDefinitionActionsColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionActionsColumn.Elements.Add(footerItemDetail);
                    MVCViewLiteral footerDefinitionActionsSpacer2 = this.InitializeFooterDefinitionActionsFooterSpacer2Element(footerDefinitionActionsColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionActionsColumn.Elements.Add(footerDefinitionActionsSpacer2);
                    MVCViewLink footerItemRemove = this.InitializeFooterItemRemoveElement(footerDefinitionActionsColumn, item, rowIdxFooterDefinitionGrid);
                    footerDefinitionActionsColumn.Elements.Add(footerItemRemove);
                    return dynamicFooterDefinitionRow;
                });
                // The list reference is passed as an argument here, so the rows creator keeps the
                // list that is current at this call rather than re-reading the model like
                // ValueNode does.
                this._grdFooterDefinitionGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SkinFooterModelValueNode, SkinFooterModel>(this.Model.CurrentSkinFooterList, rowCreatorForFooterDefinitionRow);
                // The node identifier is set only when the list exists and is enabled; with a null
                // or disabled list the grid is still built but the list gets no NodeId.
                if ((!object.ReferenceEquals(this.Model.CurrentSkinFooterList, null) 
                            && this.Model.CurrentSkinFooterList.IsEnabled))
                {
                    // The identifier is created from the list, named after the grid Id, and then
                    // set as the list's own NodeId.
                    MVCViewElementNodeIdentifier footerDefinitionGridNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentSkinFooterList);
                    footerDefinitionGridNodeId.Name = "grdFooterDefinitionGrid";
                    this.Model.CurrentSkinFooterList.NodeId = footerDefinitionGridNodeId;
                }
            }
        }
        /// <summary>
        /// Builds the read-only position span for one row. It is visible only in the View
        /// perspective, and the delegate re-checks this on each evaluation, so a change of
        /// perspective needs no rebuild.
        /// </summary>
        public virtual MVCViewSpan InitializeFooterDefinitionGridPositionSpanElement(MVCViewElement footerDefinitionPositionColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
        {
            MVCViewSpan footerDefinitionGridPositionSpan = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnFooterDefinitionGridPositionSpan_{0}", rowIdxFooterDefinitionGrid),
                IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate()
                {
                    return new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View));
                }),
                ParentElement = footerDefinitionPositionColumn,
            };
            // Text is null when the item has no value or its Position has no value; otherwise the
            // Position wrapper itself is used as the text.
            footerDefinitionGridPositionSpan.Text = (!(item.HasValue 
                        && item.Value.Position.HasValue) ? null : item.Value.Position);
            // For format-string text, each format argument is written into the data-sentencevalues
            // attribute as an entry with an empty Name. An argument without a value becomes an
            // empty string, so arguments "3" and none give
            // [{Name:"",Value:"3"},{Name:"",Value:""}].
            if ((footerDefinitionGridPositionSpan.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues13 = new List<object>();
                StringFormatValueWrapper footerDefinitionGridPositionSpanFormattedText13 = (footerDefinitionGridPositionSpan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> formatStringValueWrapperValue13 in footerDefinitionGridPositionSpanFormattedText13.Values)
                {
                    sentenceValues13.Add(new { Name = string.Empty, Value = ((formatStringValueWrapperValue13.HasValue ? formatStringValueWrapperValue13.Value : string.Empty)) });
                }
                footerDefinitionGridPositionSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues13);
            }
            return footerDefinitionGridPositionSpan;
        }
        /// <summary>
        /// Builds the "Move Up" link for one row. It shows only outside the View perspective and
        /// only when the skin's StandardFooter is exactly false. Clicking it posts the row's
        /// position to the FooterItemMoveUp action.
        /// </summary>
        public virtual MVCViewLink InitializeFooterItemUpElement(MVCViewElement footerDefinitionPositionColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
        {
            StringValueWrapper footerItemUpLinkTitle = new StringValueWrapper("Move Up");
            MVCViewLink footerItemUp = new MVCViewLink("Community.Administration.SkinEdition.lnkFooterItemUp@")
            {
                Controller = this,
                Id = string.Format("lnkFooterItemUp_{0}", rowIdxFooterDefinitionGrid),
                IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate()
                {
                    System.Nullable<bool> skinFooterExposeFooter = this.Model.CurrentSkin.Value.StandardFooter.Value.Value;
                    // object.Equals against false means a null StandardFooter value hides the
                    // link, the same as true. For example, false in the Edit perspective shows it,
                    // while null in any perspective hides it.
                    return new System.Nullable<bool>((object.Equals(this.Model.CurrentSkin.Value.StandardFooter.Value.Value, false) 
                                    && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
                }),
                ParentElement = footerDefinitionPositionColumn,
                HelpText = footerItemUpLinkTitle,
                Title = footerItemUpLinkTitle,
                Text = footerItemUpLinkTitle,
                OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(delegate()
                {
                    // The link always opens in the current window.
                    return false;
                }),
            };
            // Same sentence-values serialization as for the position span, applied to the link
            // text.
            if ((footerItemUp.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues14 = new List<object>();
                StringFormatValueWrapper footerItemUpFormattedText14 = (footerItemUp.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> formatStringValueWrapperValue14 in footerItemUpFormattedText14.Values)
                {
                    sentenceValues14.Add(new { Name = string.Empty, Value = ((formatStringValueWrapperValue14.HasValue ? formatStringValueWrapperValue14.Value : string.Empty)) });
                }
                footerItemUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues14);
            }
            // The postback uses AJAX to this controller's area and name, blocks the form while it
            // runs and still submits the form. The footerItemPosition argument is the item's
            // position, read when the link is built rather than when it is clicked.
            footerItemUp.OnClick.Add(new MVCViewElementPostBackTrigger
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "FooterItemMoveUp",
                UseAjax = true,
                BlockForm = true,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            Name = "footerItemPosition",
                            Value = item.Value.Position,
                        },
                    }),
            });
            // Passes the link with the service action name "SkinEdition.FooterItemMoveUp" so the
            // controller can apply that action's configuration to it.
            this.GetServiceActionConfiguration((new string[] {
                            "SkinEdition.FooterItemMoveUp",
                        } as IList<string>), footerItemUp);
            return footerItemUp;
        }
        /// <summary>
        /// Builds the spacer literal between the up and down links; its text is two HTML
        /// non-breaking space entities, and no IsVisible is set on it here.
        /// </summary>
        public virtual MVCViewLiteral InitializeFooterDefinitionPositionFooterSpacer1Element(MVCViewElement footerDefinitionPositionColumn, SkinFooterModelValueNode item, int rowIdxFooterDefinitionGrid)
        {
            MVCViewLiteral footerDefinitionPositionSpacer1 = new MVCViewLiteral(null)
            {
                Controller = this,
                Id = string.Format("tdFooterDefinitionPosition_litFooterSpacer1_{0}", rowIdxFooterDefinitionGrid),
                ParentElement = footerDefinitionPositionColumn,
                Text = new StringValueWrapper("&nbsp;&nbsp;"),
            };
            // Same sentence-values serialization as the other elements, applied to the spacer
            // text.
            if ((footerDefinitionPositionSpacer1.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues15 = new List<object>();
                StringFormatValueWrapper footerDefinitionPositionSpacer1FormattedText15 = (footerDefinitionPositionSpacer1.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> formatStringValueWrapperValue15 in footerDefinitionPositionSpacer1FormattedText15.Values)
                {
                    sentenceValues15.Add(new { Name = string.Empty, Value = ((formatStringValueWrapperValue15.HasValue ? formatStringValueWrapperValue15.Value : string.Empty)) });
                }
                footerDefinitionPositionSpacer1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues15);
            }
            return footerDefinitionPositionSpacer1;
        }
    }
}
