/*
 * Builds the view elements for the event subscription management screen: four perspective links
 * plus the separator cell, the tools cell and its link box widget. Each Initialize method checks
 * its backing field for null, so it builds the element once and later calls do nothing. Each
 * perspective link gets an Ajax GET trigger to the Folder action with a different folderName, is
 * stored in ViewData under its Id, and is passed with a permission-style key to
 * GetServiceActionConfiguration. InitializeElements runs the base setup first, then the main form,
 * the advanced search flag, grid state, extra folders and the after-initialize hook, in that
 * order.
 */
using AlneDex.Mvc.Community.Events.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Represents the EventSubscriptionCommunityManagement controller.
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
    {
        /// <summary>
        /// Builds the link that opens the "LastModified" folder; the other three perspective links
        /// below follow the same steps and differ only in field, caption, Id, folderName and
        /// configuration key.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // The null guard makes the method idempotent: a second call keeps the first link,
            // including the perspective and initAction strings it captured, even if the Model has
            // changed since.
            if ((this._lnkLastModifiedPerspectiveBoxLink == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so tooltip, title
                // and visible caption all show the same sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper c = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified Event Subscription");
                this._lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.lnkLastModifiedPerspectiveBoxLink");
                this._lnkLastModifiedPerspectiveBoxLink.Controller = this;
                this._lnkLastModifiedPerspectiveBoxLink.Id = "lnkLastModifiedPerspectiveBoxLink";
                this._lnkLastModifiedPerspectiveBoxLink.HelpText = c;
                this._lnkLastModifiedPerspectiveBoxLink.Title = c;
                this._lnkLastModifiedPerspectiveBoxLink.Text = c;
                // The delegate always returns false, so the link opens in the current window
                // however often the value is read.
                this._lnkLastModifiedPerspectiveBoxLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                        {
                            return false;
                        });
                List<object> sentenceValues2;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strSentence;
                // The sentence-values attribute is written only when Text is a format wrapper;
                // otherwise the link gets no data-sentencevalues attribute at all.
                if ((_lnkLastModifiedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    sentenceValues2 = new List<object>();
                    strSentence = (_lnkLastModifiedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> 
                                strValue in strSentence.Values)
                    {
                        // Each format value becomes an object with an empty resourceKey and its
                        // text as translation; a value whose HasValue is false becomes an empty
                        // translation. For example, values "a" and one without a value give two
                        // entries, with translations "a" and empty.
                        sentenceValues2.Add(new
                        {
                            resourceKey = string.Empty,
                            translation = (strValue.HasValue ? strValue.Value : string.Empty)});
                    }
                    // The list is serialized in the same order as strSentence.Values, so the
                    // position of each entry matches the position of its placeholder value.
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues2);
                }
                // The click trigger calls the Folder action of this controller in AREA_NAME by
                // Ajax GET with BlockForm set; its three named arguments are the query values the
                // action receives.
                this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                            {
                                AreaName = AREA_NAME,
                                ControllerName = "EventSubscriptionCommunityManagement",
                                ActionName = "Folder",
                                UseAjax = true,
                                BlockForm = true,
                                Method = System.Web.Mvc.HttpVerbs.Get,
                                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            // perspective and initAction are turned into strings
                                            // here, while the link is built, not when it is
                                            // clicked. So a click always sends the values the
                                            // Model had at first initialization, together with the
                                            // fixed folderName "LastModified".
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            Name = "folderName",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LastModified")
                                        }})});
                // The ViewData key is the same as the element Id, which lets a view fetch the link
                // by the name it renders.
                this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                // The key has the form controller name, action name, folder name. The link is
                // passed along with it so that the configuration found for that key can be applied
                // to this element.
                this.GetServiceActionConfiguration(new string[] {
                            "EventSubscriptionCommunityManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the "All" folder link, using the same steps and null guard as the LastModified
        /// link.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if ((this._lnkAllPerspectiveBoxLink == null))
            {
                // The shared caption wrapper feeds HelpText, Title and Text, as in the other
                // perspective links.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper c = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Event Subscription");
                this._lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.lnkAllPerspectiveBoxLink");
                this._lnkAllPerspectiveBoxLink.Controller = this;
                this._lnkAllPerspectiveBoxLink.Id = "lnkAllPerspectiveBoxLink";
                this._lnkAllPerspectiveBoxLink.HelpText = c;
                this._lnkAllPerspectiveBoxLink.Title = c;
                this._lnkAllPerspectiveBoxLink.Text = c;
                this._lnkAllPerspectiveBoxLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                        {
                            return false;
                        });
                List<object> sentenceValues3;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strSentence;
                if ((_lnkAllPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    sentenceValues3 = new List<object>();
                    strSentence = (_lnkAllPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> 
                                strValue in strSentence.Values)
                    {
                        sentenceValues3.Add(new
                        {
                            resourceKey = string.Empty,
                            translation = (strValue.HasValue ? strValue.Value : string.Empty)});
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues3);
                }
                this._lnkAllPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                            {
                                AreaName = AREA_NAME,
                                ControllerName = "EventSubscriptionCommunityManagement",
                                ActionName = "Folder",
                                UseAjax = true,
                                BlockForm = true,
                                Method = System.Web.Mvc.HttpVerbs.Get,
                                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            // perspective and initAction are copied from the Model
                                            // at build time. Only folderName, here "All", tells
                                            // this trigger apart from the other three.
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            Name = "folderName",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All")
                                        }})});
                // Stored under its Id so a view can render it from ViewData.
                this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                // Uses the key "EventSubscriptionCommunityManagement.Folder.All", which must stay
                // in step with the folderName argument above.
                this.GetServiceActionConfiguration(new string[] {
                            "EventSubscriptionCommunityManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the "Active" folder link; only the caption, Id, folderName and configuration key
        /// differ from the other perspective links.
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            if ((this._lnkActivePerspectiveBoxLink == null))
            {
                // Caption wrapper shared by help text, title and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper c = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active Event Subscription");
                this._lnkActivePerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.lnkActivePerspectiveBoxLink");
                this._lnkActivePerspectiveBoxLink.Controller = this;
                this._lnkActivePerspectiveBoxLink.Id = "lnkActivePerspectiveBoxLink";
                this._lnkActivePerspectiveBoxLink.HelpText = c;
                this._lnkActivePerspectiveBoxLink.Title = c;
                this._lnkActivePerspectiveBoxLink.Text = c;
                this._lnkActivePerspectiveBoxLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                        {
                            return false;
                        });
                List<object> sentenceValues4;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strSentence;
                if ((_lnkActivePerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    sentenceValues4 = new List<object>();
                    strSentence = (_lnkActivePerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> 
                                strValue in strSentence.Values)
                    {
                        sentenceValues4.Add(new
                        {
                            resourceKey = string.Empty,
                            translation = (strValue.HasValue ? strValue.Value : string.Empty)});
                    }
                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues4);
                }
                this._lnkActivePerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                            {
                                AreaName = AREA_NAME,
                                ControllerName = "EventSubscriptionCommunityManagement",
                                ActionName = "Folder",
                                UseAjax = true,
                                BlockForm = true,
                                Method = System.Web.Mvc.HttpVerbs.Get,
                                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            // As in the other links, these strings are fixed when
                                            // the element is first built; folderName is "Active".
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            Name = "folderName",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active")
                                        }})});
                // ViewData key matches the Id "lnkActivePerspectiveBoxLink".
                this.ViewData["lnkActivePerspectiveBoxLink"] = this._lnkActivePerspectiveBoxLink;
                // The configuration key ends in "Active", matching the folderName sent by the
                // trigger.
                this.GetServiceActionConfiguration(new string[] {
                            "EventSubscriptionCommunityManagement.Folder.Active"}, this._lnkActivePerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the "Inactive" folder link in the same way as the other three perspective links.
        /// </summary>
        public virtual void InitializeInactivePerspectiveBoxLinkElement()
        {
            if ((this._lnkInactivePerspectiveBoxLink == null))
            {
                // Caption wrapper shared by help text, title and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper c = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactive Event Subscription");
                this._lnkInactivePerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.lnkInactivePerspectiveBoxLink");
                this._lnkInactivePerspectiveBoxLink.Controller = this;
                this._lnkInactivePerspectiveBoxLink.Id = "lnkInactivePerspectiveBoxLink";
                this._lnkInactivePerspectiveBoxLink.HelpText = c;
                this._lnkInactivePerspectiveBoxLink.Title = c;
                this._lnkInactivePerspectiveBoxLink.Text = c;
                this._lnkInactivePerspectiveBoxLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                        {
                            return false;
                        });
                List<object> sentenceValues5;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strSentence;
                if ((_lnkInactivePerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    sentenceValues5 = new List<object>();
                    strSentence = (_lnkInactivePerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> 
                                strValue in strSentence.Values)
                    {
                        sentenceValues5.Add(new
                        {
                            resourceKey = string.Empty,
                            translation = (strValue.HasValue ? strValue.Value : string.Empty)});
                    }
                    _lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues5);
                }
                this._lnkInactivePerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                            {
                                AreaName = AREA_NAME,
                                ControllerName = "EventSubscriptionCommunityManagement",
                                ActionName = "Folder",
                                UseAjax = true,
                                BlockForm = true,
                                Method = System.Web.Mvc.HttpVerbs.Get,
                                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            // Model values are captured now; folderName is
                                            // "Inactive".
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                                        },
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                        {
                                            Name = "folderName",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactive")
                                        }})});
                // Stored under its Id for the view.
                this.ViewData["lnkInactivePerspectiveBoxLink"] = this._lnkInactivePerspectiveBoxLink;
                // The configuration key ends in "Inactive", in step with the folderName argument.
                this.GetServiceActionConfiguration(new string[] {
                            "EventSubscriptionCommunityManagement.Folder.Inactive"}, this._lnkInactivePerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Builds the narrow cell that separates the boxes in the boxes row; it has no child
        /// elements.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
                // The width is a percentage of the row, here 2%.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Width = new System.Web.UI.WebControls.Unit("2%");
                // Reads the boxes row field as it is at this moment; if that row has not been
                // initialized yet, ParentElement is set to null.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
            }
        }
        
        /// <summary>
        /// Builds the tools cell, 32% wide, and places the link box widget inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null))
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Width = new System.Web.UI.WebControls.Unit("32%");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                // A new, empty child collection is created before the widget is added, so the cell
                // holds exactly one child after the first call.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The widget initializer must run before the Add below. Otherwise a null field
                // would be added as the child. It also needs this cell's field to be assigned
                // already, because the widget reads that field as its parent.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // Adds the widget that the call above created or had already created; the null
                // guard in that method means there is only one widget instance.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        /// <summary>
        /// Builds the link box widget inside the tools cell. The widget gets an empty help text and
        /// the title "Tools".
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null))
            {
                // The empty wrapper is used for HelpText and as the first Title value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper c = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
                // The parent is whatever the tools cell field holds now; calling this method
                // before the tools cell exists leaves the parent null.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.HelpText = c;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = c;
                // This later assignment replaces the empty title, so the widget title is "Tools".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
            }
        }
        
        /// <summary>
        /// Runs the page's element setup in a fixed order. Each step after the base call can rely
        /// on the elements the earlier steps have built.
        /// </summary>
        public override void InitializeElements()
        {
            // Base setup runs first so that shared elements exist before this controller adds its
            // own.
            base.InitializeElements();
            // The main form is initialized before the search widget is read below. If that widget
            // field were still null, the assignment inside the if would throw a
            // NullReferenceException.
            this.InitializeMainFormElement();
            // DisplayAdvancedParams.Value is a nullable bool. When it has no value, the widget
            // keeps its current ShowAdvancedSearch setting; true or false is copied across.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state is set only after the form and search widget are in place.
            this.SetGridState();
            // Extra folders are added after the grid state is set.
            this.AddExtraFolders();
            // The hook runs last, so an override sees every element already built and configured.
            this.OnAfterInitializeElements();
        }
    }
}
