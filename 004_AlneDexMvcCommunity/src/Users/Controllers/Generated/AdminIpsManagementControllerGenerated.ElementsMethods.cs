/*
 * Builds, on first use, the lower control panel of the IP management admin page as a tree of view
 * elements. The tree is a form table holding one row of five cells: an options box, a spacer, a
 * views box, a second spacer and a tools box. Every Initialize method here builds its element only
 * while its backing field is null, then builds and attaches its children. Calling the form-table
 * initializer once therefore builds the whole subtree, and later calls change nothing. The link
 * initializers read Model to fill their click arguments, put each link into ViewData under its Id,
 * and register it with GetServiceActionConfiguration under an action key.
 */
#pragma warning disable

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    ///  This is an automaticaly generated controller base implementation
    /// </summary>
    public abstract partial class AdminIpsManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.AdminIpsManagementModel>
    {
        #region Elements methods

        #region Initialize methods

        /// <summary>
        /// Creates the form table that holds the box row. ParentElement is read from
        /// _tblMainTableTrRowBottomTdCell1 at this moment, so that cell should be built first or
        /// the table keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
                {
                    Controller = this 
                    ,Id = @"tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = @"LinksContainer", ParentElement = _tblMainTableTrRowBottomTdCell1
                };
                // The child collection has to exist before the row is added below, because a fresh
                // table has no ChildElements to add to.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The row initializer reads _tblMainTableTrRowBottomTdCell1TblForm as its
                // ParentElement, so it must run after the table field is assigned above. Calling
                // it earlier would give the row a null parent.
                InitializeMainTableRowBottomCell1FormBoxesElement();
            
                // If the row field was already set before this call, the row initializer skips it,
                // and that existing row is attached here with whatever parent it was given then.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Creates the single row of the form table and fills it with its cells, assigning the
        /// field before building the cells so they can point back to it as their parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
                {
                    Controller = this 
                    ,Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
                // A new row has no Cells collection, so it is created before any Add below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();


                // The order of these Add calls sets the cells' order in the row: options (32%),
                // spacer (2%), folders (32%), spacer (2%), then tools. The four widths set in this
                // file add up to 68%.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);


                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);


                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);


                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);


                // The tools cell is built and added last, so it sits at the far end of the row.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Creates the 32% wide cell that hosts the options link box and attaches the box as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
                {
                    Controller = this 
                    ,Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Builds the box before the Add below, because the box reads this cell's field as
                // its parent.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
            
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the "Options" link box. Its constructor receives a dotted key made of the page
        /// path and the element Id, and the box then collects the Create and Delete links as
        /// fields.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One empty wrapper is shared by HelpText and Title. Title is replaced with
                // "Options" a few lines later, so only HelpText stays empty.
                StringValueWrapper sT_1865851 = new StringValueWrapper(@"");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget(@"Community.Users.AdminIpsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this 
                    ,Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = sT_1865851;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = sT_1865851;

                // Both link initializers must run before their fields are added below. Otherwise
                // the two links would still be null when they are put into Fields.
                InitializeCreateBoxLinkElement();


                InitializeDeleteBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Creates the Create link. Clicking it redirects to the Create action of AdminIpsEdit, and
        /// the link carries the way back to the current page.
        /// </summary>
        public virtual void InitializeCreateBoxLinkElement()
        {
            if (_lnkCreateBoxLink == null)
            {
                // The single "Create" wrapper serves as help text, title and visible text alike.
                StringValueWrapper sT_757635 = new StringValueWrapper(@"Create");
                _lnkCreateBoxLink = new MVCViewLink(@"Community.Users.AdminIpsManagement.lnkCreateBoxLink")
                {
                    Controller = this 
                    ,Id = @"lnkCreateBoxLink"
                    ,HelpText = sT_757635
                    ,Title = sT_757635
                    ,Text = sT_757635
                    ,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
        
            
                // Runs only when the text is a format wrapper. Each format value becomes an object
                // with an empty Key and its value, and a value that is not set becomes an empty
                // string. For example, values "5" and an unset one give two entries, Value "5" and
                // Value "". The list is serialized as JSON into the data-sentencevalues attribute.
                if (_lnkCreateBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textFormat = _lnkCreateBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormat.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                Key = string.Empty,
                                Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                    }
                    _lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            
                // The redirect stays in this controller's area. prevCtxUrl and prevCtxLbl hand
                // over the current URL and page name, read from Model, so Model must be set before
                // this method runs.
                _lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdminIpsEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument {Name = "prevCtxUrl", Value = Model.CurrentUrl}
                        ,new MVCViewArgument {Name = "prevCtxLbl", Value = Model.CurrentPageName}
                    })
                });
                // Kept in ViewData under its Id so the view can pick up this exact link instance
                // by name.
                ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                // Registers the link under the key "AdminIpsEdit.Create", made of controller name
                // and action, with the base class's service action configuration.
                this.GetServiceActionConfiguration(new[]
                {
                    "AdminIpsEdit.Create"
                }, _lnkCreateBoxLink);
            }
        }

        /// <summary>
        /// Creates the Delete link, which redirects to the bulk-action controller's Delete action
        /// and passes both the return context and the page's current state.
        /// </summary>
        public virtual void InitializeDeleteBoxLinkElement()
        {
            if (_lnkDeleteBoxLink == null)
            {
                StringValueWrapper sT_2191726 = new StringValueWrapper(@"Delete");
                _lnkDeleteBoxLink = new MVCViewLink(@"Community.Users.AdminIpsManagement.lnkDeleteBoxLink")
                {
                    Controller = this 
                    ,Id = @"lnkDeleteBoxLink"
                    ,HelpText = sT_2191726
                    ,Title = sT_2191726
                    ,Text = sT_2191726
                    ,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
        
            
                // Same data-sentencevalues handling as for the Create link: each format value
                // becomes an entry with an empty Key, and an unset value becomes "".
                if (_lnkDeleteBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textFormat = _lnkDeleteBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormat.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                Key = string.Empty,
                                Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                    }
                    _lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            
                // Besides prevCtxUrl and prevCtxLbl, this passes perspective and initAction. Both
                // are turned into strings with ToString now. Because the null guard stops
                // rebuilds, a link built once keeps those values even if Model changes later.
                _lnkDeleteBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdminIpsManagementBulkAction",
                    ActionName = "Delete",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument {Name = "prevCtxUrl", Value = Model.CurrentUrl}
                        ,new MVCViewArgument {Name = "prevCtxLbl", Value = Model.CurrentPageName}
                        ,new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}
                        ,new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}
                    })
                });
                // Published in ViewData under its Id, the same way as the Create link.
                ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
                // The key names the bulk-action controller and its Delete action, matching the
                // redirect target above.
                this.GetServiceActionConfiguration(new[]
                {
                    "AdminIpsManagementBulkAction.Delete"
                }, _lnkDeleteBoxLink);
            }
        }

        /// <summary>
        /// Creates the first 2% spacer between the options and views boxes. It has no children, so
        /// no ChildElements collection is created for it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null)
                {
                    Controller = this 
                    ,Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        /// <summary>
        /// Creates the 32% wide cell for the views box and attaches the box as its only child,
        /// after the box has been built with this cell as its parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null)
                {
                    Controller = this 
                    ,Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", Width = new System.Web.UI.WebControls.Unit("32%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Creates the "Views" link box, which lists the folder links that switch the list shown on
        /// the page.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // The empty wrapper is shared by HelpText and Title, and Title is then replaced
                // with "Views" below.
                StringValueWrapper sT_4819554 = new StringValueWrapper(@"");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget(@"Community.Users.AdminIpsManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this 
                    ,Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
                };
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.HelpText = sT_4819554;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = sT_4819554;
                // The box is given the release name "Community".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ReleaseName = "Community";

                // Ignores folderName and returns folderLabel unchanged, so each folder shows its
                // label as given. For example, the pair ("All", "All") shows as "All".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.TranslatedTextFunction = (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };

                // The All link has to exist before it is added to Fields below.
                InitializeAllPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates the "All" folder link. Unlike the two option links, it does not redirect but
        /// calls the Folder action of this same controller.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (_lnkAllPerspectiveBoxLink == null)
            {
                StringValueWrapper sT_973553 = new StringValueWrapper(@"All");
                _lnkAllPerspectiveBoxLink = new MVCViewLink(@"Community.Users.AdminIpsManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this 
                    ,Id = @"lnkAllPerspectiveBoxLink"
                    ,HelpText = sT_973553
                    ,Title = sT_973553
                    ,Text = sT_973553
                    ,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
        
            
                // Same data-sentencevalues handling as the option links: each format value becomes
                // an entry with an empty Key, and an unset value becomes "".
                if (_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textFormat = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in textFormat.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                Key = string.Empty,
                                Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                    }
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            {
                {
                    // Adds a call-action trigger to the link's OnClick list. The trigger sends a
                    // GET to AdminIpsManagement.Folder through Ajax, with BlockForm set while the
                    // call runs.
                    var callActionTriggers = _lnkAllPerspectiveBoxLink.OnClick;
                    {
                        var item = new MVCViewElementCallActionTrigger();
                        item.AreaName = AREA_NAME;
                        item.ControllerName = "AdminIpsManagement";
                        item.ActionName = "Folder";
                        item.UseAjax = true;
                        item.BlockForm = true;
                        item.Method = HttpVerbs.Get;
                        // Passes perspective and initAction, converted to strings when the link is
                        // built, plus the fixed folderName "All" that selects the folder.
                        item.Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}
                            ,new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}
                            ,new MVCViewArgument {Name = "folderName", Value = new StringValueWrapper("All")}
                        });
                        callActionTriggers.Add(item);
                    }
                    // Published in ViewData under its Id. The configuration key adds the folder
                    // name as a third part, "AdminIpsManagement.Folder.All".
                    ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                    this.GetServiceActionConfiguration(new[]
                    {
                        "AdminIpsManagement.Folder.All"
                    }, _lnkAllPerspectiveBoxLink);
                }
            }
            }
        }

        /// <summary>
        /// Creates the second 2% spacer, placed between the views box and the tools box, again
        /// without children.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null)
                {
                    Controller = this 
                    ,Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };
            }
        }

        #endregion
        #endregion
    }
}
