/*
 * Lazily builds part of the event subscription management page's view tree inside the boxes row:
 * an options cell holding an "Options" link box, a narrow separator cell, and a folders cell
 * holding a "Views" link box. Each Initialize method creates its element only when its backing
 * field is null, so calling it again does nothing and keeps the first instance. Parent
 * initializers call their child initializers first and then add the child fields to ChildElements
 * or Fields, so children exist before they are attached. Each option link is stored in ViewData
 * under its Id and passed, with its "Controller.Action" target name, to
 * GetServiceActionConfiguration.
 */
using System.Web.UI.WebControls;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {
public abstract partial class EventSubscriptionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel> {
    /// <summary>
    /// Creates the options cell at 32% width. ParentElement is read from the boxes row field at
    /// construction time, so that row field has to be set before this runs or the cell gets no
    /// parent.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement() {
        if ((((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell) == (null)))) {
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                Width = new Unit("32%"),
                ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };
            // The cell gets a new, empty child collection before its only child, the options link
            // box, is added.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // This call must come before the Add below, because on a first build the box field is
            // still null until this initializer assigns it.
            this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
        };
    }
    
    /// <summary>
    /// Builds the link box that groups the four option links. The links must be created before they
    /// go into Fields, so the box's initializer calls their initializers before adding them.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
        if ((((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions) == (null)))) {
            // One wrapper instance is used for both HelpText and Title. Title is given a new
            // "Options" wrapper further down, so only HelpText keeps this instance.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper str = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                HelpText = str,
                Title = str
            };
            // These four calls fill the link fields that the Fields.Add calls below read. Calling
            // them after the Adds would put null entries into Fields on a first build.
            this.InitializeCreateBoxLinkElement();
            this.InitializeActivateBoxLinkElement();
            this.InitializeDeactivateBoxLinkElement();
            this.InitializeDeleteBoxLinkElement();
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
            // Links enter Fields in the order Create, Activate, Deactivate, Delete, and that is
            // the order they hold in the collection.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkActivateBoxLink);
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeactivateBoxLink);
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
        };
    }
    
    /// <summary>
    /// Builds the Create link. Text, Title and HelpText share one "Create" wrapper. OpenInNewWindow
    /// is a delegate that always yields false. A click redirects to the Create action of
    /// EventSubscriptionEdit.
    /// </summary>
    public virtual void InitializeCreateBoxLinkElement() {
        if ((((_lnkCreateBoxLink) == (null)))) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper str = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
            this._lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkCreateBoxLink") {
                Controller = this,
                Id = "lnkCreateBoxLink",
                HelpText = str,
                Title = str,
                Text = str,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                    // A constant false means the link always opens in the current window.
                    return false;
                })
            };
            // This branch runs only when Text is a StringFormatValueWrapper. In that case each of
            // its Values becomes a pair with an empty key, and a wrapper without a value
            // contributes string.Empty instead of its Value. The list is then serialized into the
            // data-sentencevalues HTML attribute.
            if ((this._lnkCreateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> valuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFmtVal = (this._lnkCreateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valWrapper in strFmtVal.Values) {
                    // HasValue is checked before Value is read, so a value-less wrapper still adds
                    // one entry. This keeps the list the same length as strFmtVal.Values.
                    valuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty));
                }
                this._lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            };
            // The redirect trigger sends the model's CurrentUrl and CurrentPageName as prevCtxUrl
            // and prevCtxLbl. Unlike the bulk-action links, it passes no perspective or
            // initAction.
            this._lnkCreateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "EventSubscriptionEdit",
                ActionName = "Create",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }})
            });
            // The ViewData key is the same string as the link's Id, so a view can fetch this
            // instance by that name.
            this.ViewData["lnkCreateBoxLink"] = this._lnkCreateBoxLink;
            // The service action name "EventSubscriptionEdit.Create" matches the trigger's
            // ControllerName and ActionName.
            this.GetServiceActionConfiguration(new string[] {
                    "EventSubscriptionEdit.Create"}, this._lnkCreateBoxLink);
        };
    }
    
    /// <summary>
    /// Builds the Activate link the same way as the Create link. Its click targets the Activate
    /// action of EventSubscriptionManagementBulkAction and carries two extra arguments: perspective
    /// and initAction.
    /// </summary>
    public virtual void InitializeActivateBoxLinkElement() {
        if ((((_lnkActivateBoxLink) == (null)))) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper str = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate");
            this._lnkActivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkActivateBoxLink") {
                Controller = this,
                Id = "lnkActivateBoxLink",
                HelpText = str,
                Title = str,
                Text = str,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                    // The new-window flag is fixed at false here too.
                    return false;
                })
            };
            // This is the same data-sentencevalues handling as for Create, applied to this link's
            // Text.
            if ((this._lnkActivateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> valuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFmtVal = (this._lnkActivateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valWrapper in strFmtVal.Values) {
                    valuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty));
                }
                this._lnkActivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            };
            // The perspective and initAction arguments wrap the result of ToString, and ToString
            // is called when this method runs. The trigger therefore keeps the model's perspective
            // and init action from the first build. Because of the null check, later calls never
            // refresh them.
            this._lnkActivateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "EventSubscriptionManagementBulkAction",
                ActionName = "Activate",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        }})
            });
            // The link is stored in ViewData under its Id, "lnkActivateBoxLink".
            this.ViewData["lnkActivateBoxLink"] = this._lnkActivateBoxLink;
            // The target name passed here matches this trigger's controller and action,
            // "EventSubscriptionManagementBulkAction.Activate".
            this.GetServiceActionConfiguration(new string[] {
                    "EventSubscriptionManagementBulkAction.Activate"}, this._lnkActivateBoxLink);
        };
    }
    
    /// <summary>
    /// Builds the Deactivate link. It matches the Activate link except for its text, Id,
    /// localization key and action name, and it passes the same four redirect arguments.
    /// </summary>
    public virtual void InitializeDeactivateBoxLinkElement() {
        if ((((_lnkDeactivateBoxLink) == (null)))) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper str = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate");
            this._lnkDeactivateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkDeactivateBoxLink") {
                Controller = this,
                Id = "lnkDeactivateBoxLink",
                HelpText = str,
                Title = str,
                Text = str,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                    return false;
                })
            };
            // When Text is a StringFormatValueWrapper, its values are turned into
            // data-sentencevalues in the same way as for the other links.
            if ((this._lnkDeactivateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> valuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFmtVal = (this._lnkDeactivateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valWrapper in strFmtVal.Values) {
                    valuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty));
                }
                this._lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            };
            // The click targets the Deactivate action. The perspective and initAction strings are
            // computed once, here, from the current model.
            this._lnkDeactivateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "EventSubscriptionManagementBulkAction",
                ActionName = "Deactivate",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        }})
            });
            // The ViewData key mirrors the Id, so views can reach this link by
            // "lnkDeactivateBoxLink".
            this.ViewData["lnkDeactivateBoxLink"] = this._lnkDeactivateBoxLink;
            // This passes the service action name that matches this link's redirect target.
            this.GetServiceActionConfiguration(new string[] {
                    "EventSubscriptionManagementBulkAction.Deactivate"}, this._lnkDeactivateBoxLink);
        };
    }
    
    /// <summary>
    /// Builds the Delete link with the same structure as Activate and Deactivate, with the text
    /// "Delete" and the Delete bulk action as its target.
    /// </summary>
    public virtual void InitializeDeleteBoxLinkElement() {
        if ((((_lnkDeleteBoxLink) == (null)))) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper str = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
            this._lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.lnkDeleteBoxLink") {
                Controller = this,
                Id = "lnkDeleteBoxLink",
                HelpText = str,
                Title = str,
                Text = str,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                    return false;
                })
            };
            // This block runs only if Text is a StringFormatValueWrapper. It encodes that
            // wrapper's values as JSON pairs in data-sentencevalues.
            if ((this._lnkDeleteBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> valuesList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFmtVal = (this._lnkDeleteBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valWrapper in strFmtVal.Values) {
                    valuesList.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, valWrapper.HasValue ? valWrapper.Value : string.Empty));
                }
                this._lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
            };
            // Delete sends the same four arguments as the other bulk actions: the current URL, the
            // page name, and snapshots of the perspective and init action.
            this._lnkDeleteBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "EventSubscriptionManagementBulkAction",
                ActionName = "Delete",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        }})
            });
            // The link is registered in ViewData under "lnkDeleteBoxLink".
            this.ViewData["lnkDeleteBoxLink"] = this._lnkDeleteBoxLink;
            // This passes "EventSubscriptionManagementBulkAction.Delete" together with the link it
            // applies to.
            this.GetServiceActionConfiguration(new string[] {
                    "EventSubscriptionManagementBulkAction.Delete"}, this._lnkDeleteBoxLink);
        };
    }
    
    /// <summary>
    /// Creates the separator cell at 2% width with no child collection. Together with the two 32%
    /// box cells, the three cells take 32 + 2 + 32 = 66% of the row width.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
        if ((((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1) == (null)))) {
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                Width = new Unit("2%"),
                ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };
        };
    }
    
    /// <summary>
    /// Creates the folders cell at 32% width under the same boxes row. It follows the options
    /// cell's pattern: a new child collection, then the box initializer, then one Add.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
        if ((((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell) == (null)))) {
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                Width = new Unit("32%"),
                ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // This runs before the Add so that the Views box field is assigned on a first build.
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
        };
    }
    
    /// <summary>
    /// Builds the "Views" link box. Its four perspective links are initialized first and then added
    /// to Fields. It also sets ReleaseName to "CommonBusiness" and supplies a
    /// TranslatedTextFunction for folder text.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
        if ((((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders) == (null)))) {
            // This wrapper is shared by HelpText and Title. Title is replaced with "Views" further
            // down, while HelpText keeps this instance.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper str = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("CommonBusiness.Events.EventSubscriptionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                HelpText = str,
                Title = str,
                ReleaseName = "CommonBusiness",
                TranslatedTextFunction = new System.Func<string, string, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(delegate(string folderName, string folderLabel) {
                    // The folder name is ignored and the label is wrapped unchanged. For example,
                    // the arguments ("inactive", "Inactive") yield a wrapper holding "Inactive".
                    return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                })
            };
            // The four perspective link fields have to be assigned before the Fields.Add calls
            // below read them.
            this.InitializeLastModifiedPerspectiveBoxLinkElement();
            this.InitializeAllPerspectiveBoxLinkElement();
            this.InitializeActivePerspectiveBoxLinkElement();
            this.InitializeInactivePerspectiveBoxLinkElement();
            // This replaces the shared wrapper as Title, so the box title becomes "Views" and
            // HelpText is unaffected.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Views");
            // Perspective links enter Fields in the order last modified, all, active, inactive.
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);
        };
    }
}
}
