/*
 * Builds the action toolbar under the replies grid header, once per controller: the toolbar div
 * holds an actions div, and that div holds a context-menu container with its menu followed by a
 * buttons div with the Create and Delivery Panel buttons. Each Initialize method runs only while
 * its backing field is null; it fills in the element, stores it in the field, then builds and
 * attaches its children. A parent is stored before its children are built, because each child's
 * initializer reads the parent's field for ParentElement. The title label div and its two spans
 * are built by a separate entry point.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<WidgetRepliesForSupplierModel>
    {
        public virtual void InitializeWidgetRepliesDivGridHeader_ActionsElement()
        {
        	// The null check makes the call idempotent: a second call neither rebuilds the branch
        	// nor adds its children again.
        	if (this._divWidgetRepliesDivGridHeader_Actions == null)
        	{
                MVCViewDiv _divWidgetRepliesDivGridHeader_ActionsInstance = new MVCViewDiv(null);
                
                _divWidgetRepliesDivGridHeader_ActionsInstance.Controller = this;
                _divWidgetRepliesDivGridHeader_ActionsInstance.Id = "divWidgetRepliesDivGridHeader_Actions";
                _divWidgetRepliesDivGridHeader_ActionsInstance.CssClass = "WidgetRepliesToolbar";
                // The delegate is evaluated when visibility is read, not now. The toolbar shows
                // only when ShouldShowReplies is true and Replies has a value; a ChildNodesCount
                // of 0 still passes the >= 0 test, so an empty reply list keeps the toolbar shown.
                _divWidgetRepliesDivGridHeader_ActionsInstance.IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(base.Model.ShouldShowReplies.Value.Value, true)) && (((base.Model.Replies.HasValue) && (base.Model.Replies.Value.ChildNodesCount >= 0))));

                // The grid header field is read at this moment, so the grid header should be
                // initialized before this method runs.
                _divWidgetRepliesDivGridHeader_ActionsInstance.ParentElement = this._divWidgetRepliesDivGridHeader;
                
                // This must be stored before the children are built, since
                // InitializeWidgetActionsElement reads this field as its own ParentElement.
                this._divWidgetRepliesDivGridHeader_Actions = _divWidgetRepliesDivGridHeader_ActionsInstance;


                // The order of the Add calls below sets the order of the children.
                this._divWidgetRepliesDivGridHeader_Actions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWidgetActionsElement();
                // The field added here is the one the previous call has just assigned.
                this._divWidgetRepliesDivGridHeader_Actions.ChildElements.Add(this._divWidgetActions);
            }
        }

        public virtual void InitializeWidgetActionsElement()
        {
        	if (this._divWidgetActions == null)
        	{
                MVCViewDiv _divWidgetActionsInstance = new MVCViewDiv(null);
                
                _divWidgetActionsInstance.Controller = this;
                _divWidgetActionsInstance.Id = "divWidgetActions";
                _divWidgetActionsInstance.CssClass = "WorkspaceDetailActions";


                // This reads the field assigned by
                // InitializeWidgetRepliesDivGridHeader_ActionsElement just before it called this
                // method.
                _divWidgetActionsInstance.ParentElement = this._divWidgetRepliesDivGridHeader_Actions;
                
                this._divWidgetActions = _divWidgetActionsInstance;


                this._divWidgetActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The context-menu container is added first and the buttons div second, which
                // fixes their order among the children.
                this.InitializeWidgetActions_ContextMenuContainerElement();
                this._divWidgetActions.ChildElements.Add(this._divWidgetActions_ContextMenuContainer);
                this.InitializeWidgetRepliesDivGridHeader_ButtonsElement();
                this._divWidgetActions.ChildElements.Add(this._divWidgetRepliesDivGridHeader_Buttons);
            }
        }

        public virtual void InitializeWidgetActions_ContextMenuContainerElement()
        {
        	if (this._divWidgetActions_ContextMenuContainer == null)
        	{
                MVCViewDiv _divWidgetActions_ContextMenuContainerInstance = new MVCViewDiv(null);
                
                _divWidgetActions_ContextMenuContainerInstance.Controller = this;
                _divWidgetActions_ContextMenuContainerInstance.Id = "divWidgetActions_ContextMenuContainer";
                _divWidgetActions_ContextMenuContainerInstance.CssClass = "WidgetContextMenu";


                _divWidgetActions_ContextMenuContainerInstance.ParentElement = this._divWidgetActions;
                
                this._divWidgetActions_ContextMenuContainer = _divWidgetActions_ContextMenuContainerInstance;


                this._divWidgetActions_ContextMenuContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeActionsContextMenuElement();
                this._divWidgetActions_ContextMenuContainer.ChildElements.Add(this._cmActionsContextMenu);
            }
        }

        public virtual void InitializeActionsContextMenuElement()
        {
        	if (this._cmActionsContextMenu == null)
        	{
                MVCViewContextMenu _cmActionsContextMenuInstance = new MVCViewContextMenu(null);
                
                _cmActionsContextMenuInstance.Controller = this;
                _cmActionsContextMenuInstance.Id = "cmActionsContextMenu";
                // The menu is shown only in the AdvancedView perspective; the check runs again
                // each time visibility is read.
                _cmActionsContextMenuInstance.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(base.Model.CurrentPerspective, WidgetRepliesForSupplierPerspectiveEnum.AdvancedView));

                _cmActionsContextMenuInstance.ParentElement = this._divWidgetActions_ContextMenuContainer;
                
                
                // No child collection is created here, so the menu is a leaf of the tree.
                this._cmActionsContextMenu = _cmActionsContextMenuInstance;
        	}
        }

        public virtual void InitializeWidgetRepliesDivGridHeader_ButtonsElement()
        {
        	if (this._divWidgetRepliesDivGridHeader_Buttons == null)
        	{
                MVCViewDiv _divWidgetRepliesDivGridHeader_ButtonsInstance = new MVCViewDiv(null);
                
                _divWidgetRepliesDivGridHeader_ButtonsInstance.Controller = this;
                _divWidgetRepliesDivGridHeader_ButtonsInstance.Id = "divWidgetRepliesDivGridHeader_Buttons";
                _divWidgetRepliesDivGridHeader_ButtonsInstance.CssClass = "pull-right";


                _divWidgetRepliesDivGridHeader_ButtonsInstance.ParentElement = this._divWidgetActions;
                
                this._divWidgetRepliesDivGridHeader_Buttons = _divWidgetRepliesDivGridHeader_ButtonsInstance;


                this._divWidgetRepliesDivGridHeader_Buttons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Create is added to the buttons div before Delivery Panel.
                this.InitializeWidgetCreateProcedureReplyElement();
                this._divWidgetRepliesDivGridHeader_Buttons.ChildElements.Add(this._btnWidgetCreateProcedureReply);
                this.InitializeWidgetGoDeliveryPanelElement();
                this._divWidgetRepliesDivGridHeader_Buttons.ChildElements.Add(this._btnWidgetGoDeliveryPanel);
            }
        }

        public virtual void InitializeWidgetCreateProcedureReplyElement()
        {
        	if (this._btnWidgetCreateProcedureReply == null)
        	{
                // One label wrapper is shared by HelpText, Title and Text, so all three hold the
                // same instance.
                StringValueWrapper _temp12_Lbl = new StringValueWrapper("Create");
                MVCViewButton _btnWidgetCreateProcedureReplyInstance = new MVCViewButton("BusinessLine.Tendering.WidgetRepliesForSupplier.btnWidgetCreateProcedureReply");
                
                _btnWidgetCreateProcedureReplyInstance.Controller = this;
                _btnWidgetCreateProcedureReplyInstance.Id = "btnWidgetCreateProcedureReply";
                _btnWidgetCreateProcedureReplyInstance.CssClass = "WidgetCreateButton MarginRight5 pull-right";
                // Unlike the delegate-based flags, this is read once when the button is built, so
                // later model changes do not alter it unless the branch is rebuilt.
                _btnWidgetCreateProcedureReplyInstance.IsEnabled = base.Model.IsCreateReplyActionAvailable.Value.Value;

                _btnWidgetCreateProcedureReplyInstance.ParentElement = this._divWidgetRepliesDivGridHeader_Buttons;
                
                _btnWidgetCreateProcedureReplyInstance.HelpText = _temp12_Lbl;
                _btnWidgetCreateProcedureReplyInstance.Title = _temp12_Lbl;
                _btnWidgetCreateProcedureReplyInstance.Text = _temp12_Lbl;
                this._btnWidgetCreateProcedureReply = _btnWidgetCreateProcedureReplyInstance;

                // This runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty width and its value, and a missing value becomes
                // an empty string. For example, the values "A" and none serialize as
                // [{width:"",value:"A"},{width:"",value:""}].
                if (this._btnWidgetCreateProcedureReply.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _textValueWrappers = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _temp12_Wrapper = this._btnWidgetCreateProcedureReply.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var _value in _temp12_Wrapper.Values)
                    {
                        _textValueWrappers.Add(new { width = string.Empty, value = _value.HasValue ? _value.Value : string.Empty });
                    }

                    this._btnWidgetCreateProcedureReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_textValueWrappers);
                }

                // A click sends an Ajax GET to the CreateReply action of WidgetRepliesForSupplier
                // in AREA_NAME, with BlockForm set; no arguments are attached.
                MVCViewElementCallActionTrigger _temp22 = new MVCViewElementCallActionTrigger();
                _temp22.AreaName = AREA_NAME;
                _temp22.ControllerName = "WidgetRepliesForSupplier";
                _temp22.ActionName = "CreateReply";
                _temp22.UseAjax = true;
                _temp22.BlockForm = true;
                _temp22.Method = HttpVerbs.Get;
                this._btnWidgetCreateProcedureReply.OnClick.Add(_temp22);
                // This is called after the click trigger has been added, so the button it receives
                // already carries that trigger.
                base.GetServiceActionConfiguration(new string[] { "WidgetRepliesForSupplier.CreateReply" }, _btnWidgetCreateProcedureReply);
            }
        }

        public virtual void InitializeWidgetGoDeliveryPanelElement()
        {
        	if (this._btnWidgetGoDeliveryPanel == null)
        	{
                StringValueWrapper _temp14_Lbl = new StringValueWrapper("Delivery Panel");
                MVCViewButton _btnWidgetGoDeliveryPanelInstance = new MVCViewButton("BusinessLine.Tendering.WidgetRepliesForSupplier.btnWidgetGoDeliveryPanel");
                
                _btnWidgetGoDeliveryPanelInstance.Controller = this;
                _btnWidgetGoDeliveryPanelInstance.Id = "btnWidgetGoDeliveryPanel";
                _btnWidgetGoDeliveryPanelInstance.CssClass = "WidgetTableGenericButton MarginRight5 pull-right";
                // The button is shown only in the AdvancedView perspective when
                // IsDeliveryPanelAvailable has a value equal to true. Because && short-circuits,
                // Value.Value is not read when HasValue is false, and a missing availability flag
                // hides the button.
                _btnWidgetGoDeliveryPanelInstance.IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(base.Model.CurrentPerspective, WidgetRepliesForSupplierPerspectiveEnum.AdvancedView)) && (((base.Model.IsDeliveryPanelAvailable.HasValue) && (object.Equals(base.Model.IsDeliveryPanelAvailable.Value.Value, true)))));

                _btnWidgetGoDeliveryPanelInstance.ParentElement = this._divWidgetRepliesDivGridHeader_Buttons;
                
                _btnWidgetGoDeliveryPanelInstance.HelpText = _temp14_Lbl;
                _btnWidgetGoDeliveryPanelInstance.Title = _temp14_Lbl;
                _btnWidgetGoDeliveryPanelInstance.Text = _temp14_Lbl;
                this._btnWidgetGoDeliveryPanel = _btnWidgetGoDeliveryPanelInstance;

                // This is the same format-value serialization as the Create button, applied to
                // this button's label.
                if (this._btnWidgetGoDeliveryPanel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> _textValueWrappers = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _temp14_Wrapper = this._btnWidgetGoDeliveryPanel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var _value in _temp14_Wrapper.Values)
                    {
                        _textValueWrappers.Add(new { width = string.Empty, value = _value.HasValue ? _value.Value : string.Empty });
                    }

                    this._btnWidgetGoDeliveryPanel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_textValueWrappers);
                }

                // The trigger targets RedirectToDeliveryPanel on the same controller and area,
                // again as an Ajax GET with BlockForm set.
                MVCViewElementCallActionTrigger _temp29 = new MVCViewElementCallActionTrigger();
                _temp29.AreaName = AREA_NAME;
                _temp29.ControllerName = "WidgetRepliesForSupplier";
                _temp29.ActionName = "RedirectToDeliveryPanel";
                _temp29.UseAjax = true;
                _temp29.BlockForm = true;
                _temp29.Method = HttpVerbs.Get;
                // Unlike the Create trigger, this one sends two named arguments taken from the
                // model: docUniqueIdentifier and timeZoneCode.
                _temp29.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument{ Name = "docUniqueIdentifier", Value = base.Model.OpportunityDossierUniqueIdentifier},
                new MVCViewArgument{ Name = "timeZoneCode", Value = base.Model.TimeZoneCode}
                });
                this._btnWidgetGoDeliveryPanel.OnClick.Add(_temp29);
                // As with Create, this is called with the action key and the finished button,
                // after its trigger has been attached.
                base.GetServiceActionConfiguration(new string[] { "WidgetRepliesForSupplier.RedirectToDeliveryPanel" }, _btnWidgetGoDeliveryPanel);
            }
        }

        /// <summary>
        /// This follows the same build-once pattern for the title area, whose parent is also the
        /// grid header div.
        /// </summary>
        public virtual void InitializeWidgetRepliesDivTitleLabelElement()
        {
        	if (this._divWidgetRepliesDivTitleLabel == null)
        	{
                MVCViewDiv _divWidgetRepliesDivTitleLabelInstance = new MVCViewDiv(null);
                
                _divWidgetRepliesDivTitleLabelInstance.Controller = this;
                _divWidgetRepliesDivTitleLabelInstance.Id = "divWidgetRepliesDivTitleLabel";
                _divWidgetRepliesDivTitleLabelInstance.CssClass = "WidgetTableTitle";


                // The grid header field is read now, so the grid header should exist before this
                // runs, or the parent stays null.
                _divWidgetRepliesDivTitleLabelInstance.ParentElement = this._divWidgetRepliesDivGridHeader;
                
                this._divWidgetRepliesDivTitleLabel = _divWidgetRepliesDivTitleLabelInstance;


                this._divWidgetRepliesDivTitleLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The no-items span is added before the title span, so it comes first among the
                // children.
                this.InitializeWidgetRepliesNoItemsDivTitleLabelSpanElement();
                this._divWidgetRepliesDivTitleLabel.ChildElements.Add(this._spnWidgetRepliesNoItemsDivTitleLabelSpan);
                this.InitializeWidgetRepliesDivTitleLabelSpanElement();
                this._divWidgetRepliesDivTitleLabel.ChildElements.Add(this._spnWidgetRepliesDivTitleLabelSpan);
            }
        }
    }
}
