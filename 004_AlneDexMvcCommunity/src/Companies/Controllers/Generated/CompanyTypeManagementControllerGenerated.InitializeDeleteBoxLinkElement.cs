#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    
    
    /// <summary>
    /// Abstract class CompanyTypeManagementControllerGenerated for controller : CompanyTypeManagement.
    /// </summary>
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel>
    {
        
        /// <summary>
        /// Initialization method for _lnkDeleteBoxLink
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            // The null check makes this method idempotent: only the first call builds and
            // registers the link, and later calls, including those from other initializers, leave
            // the existing instance untouched.
            if(_lnkDeleteBoxLink == null)
            {
                // base.Model is read once into a local that the trigger arguments below
                // dereference, so the model must be set before this method runs.
                AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel Model = base.Model;
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same "Delete" string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextExpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
                // The string passed to the constructor is a dotted key built from release, area,
                // controller and element id, while Id is the short element id. OpenInNewWindow is
                // a delegate wrapper that always yields false, so the link opens in the same
                // window.
                _lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeManagement.lnkDeleteBoxLink") {Controller = this, Id="lnkDeleteBoxLink", HelpText = helpTextExpStringValueWrapper, Title = helpTextExpStringValueWrapper, Text = helpTextExpStringValueWrapper, OpenInNewWindow=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })};
                // This block runs only when the link text is a format wrapper. The text assigned
                // just above is a plain string wrapper, so whether it runs depends on how those
                // two library types are related.
                if(_lnkDeleteBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each entry of the list becomes one object in the JSON attribute, in the same
                    // order as the format wrapper's values.
                    System.Collections.Generic.List<object> tempSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempStringFormatWrapper = _lnkDeleteBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var obj in tempStringFormatWrapper.Values)
                    {
                        // Every entry gets an empty Value and the wrapper value as TranslateKey,
                        // or an empty key when that value has none. For example, values with keys
                        // "A" and then none give [{Value:"", TranslateKey:"A"}, {Value:"",
                        // TranslateKey:""}].
                        tempSentenceValues.Add(new { Value = string.Empty, TranslateKey = obj.HasValue ? obj.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so it
                    // reaches the rendered markup rather than the server-side model.
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tempSentenceValues);
                }
                // A click redirects to the Delete action of the CompanyTypeManagementBulkAction
                // controller in the Companies area. The first two arguments pass the current URL
                // and page name, and the last two pass the perspective and the init action.
                _lnkDeleteBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The perspective and initAction values are turned into strings here,
                            // while the element is built. Because the element is cached, later
                            // changes to the model are not reflected in these arguments.
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "perspective",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()))
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "initAction",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()))
                        }
                    })
                });
                // The link is stored in ViewData under its element id, which is how the view can
                // look the element up.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The key passed here, "CompanyTypeManagementBulkAction.Delete", names the same
                // controller and action as the click trigger above. The link is handed over
                // together with the key.
                GetServiceActionConfiguration(new string[]{"CompanyTypeManagementBulkAction.Delete"}, _lnkDeleteBoxLink);
            }
        }
        
        /// <summary>
        /// Initialization method for _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // This cell, like the other one below, takes whatever value the boxes-row field holds
            // at this moment as its parent. If that row has not been initialized yet, the cell is
            // left with a null parent.
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // A narrow 2% cell placed between the row's other cells.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell {Controller = this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width=new System.Web.UI.WebControls.Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
            }
        }
        
        /// <summary>
        /// Initialization method for _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // The cell and its child are built only once; on a repeat call, the widget is not
            // added to ChildElements a second time.
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // This cell takes 32% of the row width and hosts the link box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell {Controller = this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width=new System.Web.UI.WebControls.Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                // The child collection must exist before the Add below, so it is assigned right
                // after the cell is created.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The widget initializer runs first so that the field added on the next line
                // already refers to a built widget.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        
        /// <summary>
        /// Initialization method for _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // When the widget already exists, this returns early, so the four links are not added
            // to Fields again.
            if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // An empty help text wrapper. It also serves as the initial title, which is
                // replaced with "Views" further down.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextExpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // TranslatedTextFunction ignores the folder name and wraps the folder label
                // unchanged. For a folder named "All" labelled "All", it yields a string wrapper
                // holding "All". ReleaseName is set to "Community", matching the first segment of
                // the element key.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Companies.CompanyTypeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {Controller = this, Id="tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, HelpText = helpTextExpStringValueWrapper, Title = helpTextExpStringValueWrapper, ReleaseName = "Community", TranslatedTextFunction= (folderName,  folderLabel) =>
                {
                    return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
                }};
                // The links are initialized before being added to Fields, because Fields.Add reads
                // their backing fields directly. Each initializer is guarded by a null check, so
                // calling them here is harmless even if they ran earlier.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                InitializeAllPerspectiveBoxLinkElement();
                InitializeActivePerspectiveBoxLinkElement();
                InitializeInactivePerspectiveBoxLinkElement();
                // This replaces the empty title given in the object initializer, so the box shows
                // "Views" while its help text stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Views");
                // The order of these Adds sets the order of the links in the box: Last Modified,
                // All, Active, then Inactive.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Initialization method for _lnkLastModifiedPerspectiveBoxLink
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            // Like the other perspective links, this link is built once; its trigger and ViewData
            // entry are created only on that first call.
            if(_lnkLastModifiedPerspectiveBoxLink == null)
            {
                // The model is read once here and must be set, because the perspective and
                // initAction arguments below dereference it.
                AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel Model = base.Model;
                // Shared wrapper, so the link's help text, title and text all read "Last
                // Modified".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextExpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified");
                _lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeManagement.lnkLastModifiedPerspectiveBoxLink") {Controller = this, Id="lnkLastModifiedPerspectiveBoxLink", HelpText = helpTextExpStringValueWrapper, Title = helpTextExpStringValueWrapper, Text = helpTextExpStringValueWrapper, OpenInNewWindow=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })};
                // This block only runs when the text is a format wrapper; it then emits one entry
                // per value into the data-sentencevalues attribute, with the value as
                // TranslateKey.
                if(_lnkLastModifiedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> tempSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempStringFormatWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var obj in tempStringFormatWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Value = string.Empty, TranslateKey = obj.HasValue ? obj.Value : string.Empty });
                    }
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tempSentenceValues);
                }
                // Triggers are added to the link's own OnClick collection through a local
                // reference, so the added trigger stays on the link.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection tempTriggers = _lnkLastModifiedPerspectiveBoxLink.OnClick;
                // Unlike the delete link, a click here makes an ajax GET call to
                // CompanyTypeManagement.Folder instead of a redirect, with BlockForm set to true.
                tempTriggers.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The perspective and initAction are captured as strings now.
                            // folderName, fixed to "LastModified", is the one argument that
                            // differs between the perspective links.
                            Name = "perspective",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()))
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "initAction",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()))
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "folderName",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LastModified"))
                        }
                    })
                });
                // Registered under its element id so the view can find this link.
                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
                // The configuration key has the folder name appended, so each perspective link is
                // passed under its own key, not just CompanyTypeManagement.Folder.
                GetServiceActionConfiguration(new string[]{"CompanyTypeManagement.Folder.LastModified"}, _lnkLastModifiedPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Initialization method for _lnkAllPerspectiveBoxLink
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // Same once-only build as the other perspective links; only the texts, ids and folder
            // name differ.
            if(_lnkAllPerspectiveBoxLink == null)
            {
                // Model must be set before this call, because the arguments below dereference it.
                AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel Model = base.Model;
                // The string "All" serves as help text, title and visible text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextExpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All");
                _lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeManagement.lnkAllPerspectiveBoxLink") {Controller = this, Id="lnkAllPerspectiveBoxLink", HelpText = helpTextExpStringValueWrapper, Title = helpTextExpStringValueWrapper, Text = helpTextExpStringValueWrapper, OpenInNewWindow=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })};
                // Runs only for a format-wrapper text and serializes one {Value, TranslateKey}
                // entry per value into data-sentencevalues.
                if(_lnkAllPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> tempSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempStringFormatWrapper = _lnkAllPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var obj in tempStringFormatWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Value = string.Empty, TranslateKey = obj.HasValue ? obj.Value : string.Empty });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tempSentenceValues);
                }
                // The ajax GET trigger goes into this link's own OnClick collection.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection tempTriggers = _lnkAllPerspectiveBoxLink.OnClick;
                tempTriggers.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The current perspective and init action are taken as strings when
                            // the link is built; folderName is "All".
                            Name = "perspective",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()))
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "initAction",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()))
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "folderName",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All"))
                        }
                    })
                });
                // The link is stored in ViewData under its element id.
                ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // The key "CompanyTypeManagement.Folder.All" pairs the Folder action with this
                // link's folder name.
                GetServiceActionConfiguration(new string[]{"CompanyTypeManagement.Folder.All"}, _lnkAllPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// Initialization method for _lnkActivePerspectiveBoxLink
        /// </summary>
        public virtual void InitializeActivePerspectiveBoxLinkElement()
        {
            // Built once per controller instance, like the sibling links.
            if(_lnkActivePerspectiveBoxLink == null)
            {
                // The model is read once; it must be set, because the trigger arguments
                // dereference it.
                AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel Model = base.Model;
                // The shared wrapper gives "Active" as help text, title and text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextExpStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active");
                _lnkActivePerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Companies.CompanyTypeManagement.lnkActivePerspectiveBoxLink") {Controller = this, Id="lnkActivePerspectiveBoxLink", HelpText = helpTextExpStringValueWrapper, Title = helpTextExpStringValueWrapper, Text = helpTextExpStringValueWrapper, OpenInNewWindow=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false;
                })};
                // Sentence values are emitted only if the text is a format wrapper; each value
                // becomes a TranslateKey with an empty Value.
                if(_lnkActivePerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> tempSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempStringFormatWrapper = _lnkActivePerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var obj in tempStringFormatWrapper.Values)
                    {
                        tempSentenceValues.Add(new { Value = string.Empty, TranslateKey = obj.HasValue ? obj.Value : string.Empty });
                    }
                    _lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(tempSentenceValues);
                }
                // The ajax GET trigger is added to this link's own OnClick collection.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection tempTriggers = _lnkActivePerspectiveBoxLink.OnClick;
                tempTriggers.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = "Companies",
                    ControllerName = "CompanyTypeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // As in the other perspective links, perspective and initAction are
                            // string snapshots taken at build time; folderName here is "Active".
                            Name = "perspective",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()))
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "initAction",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()))
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "folderName",
                            Value = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active"))
                        }
                    })
                });
                // The link is registered in ViewData under its element id.
                ViewData["lnkActivePerspectiveBoxLink"] = _lnkActivePerspectiveBoxLink;
                // The per-folder key "CompanyTypeManagement.Folder.Active" is passed together with
                // this link.
                GetServiceActionConfiguration(new string[]{"CompanyTypeManagement.Folder.Active"}, _lnkActivePerspectiveBoxLink);
            }
        }
    }
}

#pragma warning restore 1591
