/*
 * Builds, on demand, the view elements of a blocking-policy management page: three command links
 * (Create, Activate, Deactivate), two cells of a form row, a link-box widget titled "Views" and a
 * "Last Modified" folder link. Each Initialize method creates its element only while the backing
 * field still holds its default value, so repeated calls reuse the same instance and add no second
 * trigger. Link methods share one pattern: build the link with a single text wrapper, optionally
 * serialize format values into an attribute, attach a click trigger whose arguments are read from
 * Model, store the link in ViewData under its id and pass it to GetServiceActionConfiguration with
 * a dotted key. The box-folders cell method calls the widget method, which in turn initializes
 * four perspective links and adds them as the widget's fields.
 */
#region

using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Users.Models;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
    /// <summary>
    /// Does nothing once the field is set, so a second call neither adds another click trigger nor
    /// rewrites the ViewData entry; Model must already be assigned, because its properties are read
    /// while the trigger is built.
    /// </summary>
    public virtual void InitializeCreateBlockingPolicyBoxLinkElement()
    {
        if (_lnkCreateBlockingPolicyBoxLink == default)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same label.
            var text = new StringValueWrapper("Create");
            _lnkCreateBlockingPolicyBoxLink = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkCreateBlockingPolicyBoxLink")
            {
                Controller = this,
                Id = "lnkCreateBlockingPolicyBoxLink",
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>((() =>
                {
                    return false;
                }))
            };

            // The block runs only when Text is a format wrapper; each of its values becomes an
            // object with an empty type and either the value or an empty string when HasValue is
            // false, and the list is written as JSON into the data-sentencevalues attribute.
            if (_lnkCreateBlockingPolicyBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceHelper = _lnkCreateBlockingPolicyBoxLink.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceHelper.Values)
                {
                    sentenceValues.Add(new
                    {
						type = string.Empty,
						value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }

                _lnkCreateBlockingPolicyBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


                {
                    // The click redirects to the Create action of BlockingPolicyEdit in this
                    // controller's area, passing the current URL and page name as prevCtxUrl and
                    // prevCtxLbl.
                    _lnkCreateBlockingPolicyBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "BlockingPolicyEdit",
                        ActionName = "Create",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        }, new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        })
                    });

                    // The view can fetch the link from ViewData by the same id it was given above.
                    ViewData["lnkCreateBlockingPolicyBoxLink"] = _lnkCreateBlockingPolicyBoxLink;
				// The key is the target controller and action joined by a dot, matching the
				// redirect target.
				GetServiceActionConfiguration(new List<string>() { "BlockingPolicyEdit.Create" }, _lnkCreateBlockingPolicyBoxLink);
			}
        }
        return;
    }
    /// <summary>
    /// Same pattern as the Create link, but the redirect goes to the bulk-action controller and
    /// carries two more arguments, perspective and initAction.
    /// </summary>
    public virtual void InitializeActivateBoxLinkElement()
    {
        if (_lnkActivateBoxLink == default)
        {
            var text = new StringValueWrapper("Activate");
            _lnkActivateBoxLink = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkActivateBoxLink")
            {
                Controller = this,
                Id = "lnkActivateBoxLink",
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>((() =>
                {
                    return false;
                }))
            };

            if (_lnkActivateBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceHelper = _lnkActivateBoxLink.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceHelper.Values)
                {
                    sentenceValues.Add(new
                    {
						type = string.Empty,
						value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }

                _lnkActivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


                {
                    // Perspective and initAction are converted with ToString while the trigger is
                    // built, so if Model.CurrentPerspective changes after this call, the link
                    // still sends the value it had at that moment.
                    _lnkActivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "BlockingPolicyManagementBulkAction",
                        ActionName = "Activate",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        }, new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }, new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        })
                    });

                    ViewData["lnkActivateBoxLink"] = _lnkActivateBoxLink;
				// The key names the bulk-action controller and the Activate action, the same pair
				// the trigger redirects to.
				GetServiceActionConfiguration(new List<string>() { "BlockingPolicyManagementBulkAction.Activate" }, _lnkActivateBoxLink);
			}
        }
        return;
    }
    /// <summary>
    /// Mirror of the Activate link with the Deactivate action; only the label, id, action name and
    /// configuration key differ.
    /// </summary>
    public virtual void InitializeDeactivateBoxLinkElement()
    {
        if (_lnkDeactivateBoxLink == default)
        {
            var text = new StringValueWrapper("Deactivate");
            _lnkDeactivateBoxLink = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkDeactivateBoxLink")
            {
                Controller = this,
                Id = "lnkDeactivateBoxLink",
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>((() =>
                {
                    return false;
                }))
            };

            if (_lnkDeactivateBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceHelper = _lnkDeactivateBoxLink.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceHelper.Values)
                {
                    sentenceValues.Add(new
                    {
						type = string.Empty,
						value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }

                _lnkDeactivateBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }


                {
                    // Arguments are identical to the Activate link's, so both bulk actions receive
                    // the same return context, perspective and initAction.
                    _lnkDeactivateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "BlockingPolicyManagementBulkAction",
                        ActionName = "Deactivate",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        }, new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        }, new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        })
                    });

                    ViewData["lnkDeactivateBoxLink"] = _lnkDeactivateBoxLink;
				// The key follows the controller-dot-action form used by the other command links.
				GetServiceActionConfiguration(new List<string>() { "BlockingPolicyManagementBulkAction.Deactivate" }, _lnkDeactivateBoxLink);
			}
        }
        return;
    }
    /// <summary>
    /// Creates a narrow spacer cell with no children; with the 32% folder cell it takes 34% of the
    /// row.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
    {
        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == default)
        {
            // ParentElement takes whatever the boxes-row field holds at this moment; if that row
            // has not been initialized yet, the cell gets the default value as its parent.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                Width = new Unit("2%"),
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };
        }
        return;
    }
    /// <summary>
    /// Builds the folder cell and fills it with the link-box widget.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
    {
        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == default)
        {
            // The cell field is assigned before the widget is initialized, because the widget
            // reads this field as its ParentElement.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                Width = new Unit("32%"),
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
            };

            // The child collection is created here so that the Add below has a target.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            // Adds the widget field after its initializer has run; on a repeat call this whole
            // block is skipped, so the widget is added once.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
        }
        return;
    }
    /// <summary>
    /// Builds the widget with empty help and title texts; the title is replaced with "Views" below.
    /// </summary>
    public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
    {
        if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == default)
        {
            var text = new StringValueWrapper("");
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Users.BlockingPolicyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
            {
                Controller = this,
                Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                HelpText = text,
                Title = text,
                ReleaseName = "Community",
                TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
            };

            // The four link initializers must run before the Fields.Add calls, otherwise the
            // default field values would be added.
            InitializeLastModifiedPerspectiveBoxLinkElement();
            InitializeAllPerspectiveBoxLinkElement();
            InitializeActivePerspectiveBoxLinkElement();
            InitializeInactivePerspectiveBoxLinkElement();

                // Only Title is replaced; HelpText keeps the empty wrapper created earlier.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");


                {
                    // Fields are added in this order: last modified, all, active, inactive.
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkActivePerspectiveBoxLink);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkInactivePerspectiveBoxLink);
			}
        }
        return;
    }
    /// <summary>
    /// Unlike the command links, this link calls an action in place through AJAX instead of
    /// redirecting.
    /// </summary>
    public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
    {
        if (_lnkLastModifiedPerspectiveBoxLink == default)
        {
            var text = new StringValueWrapper("Last Modified Blocking Policies");
            _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Users.BlockingPolicyManagement.lnkLastModifiedPerspectiveBoxLink")
            {
                Controller = this,
                Id = "lnkLastModifiedPerspectiveBoxLink",
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>((() =>
                {
                    return false;
                }))
            };

            // Same optional format-value serialization as the command links.
            if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceHelper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceHelper.Values)
                {
                    sentenceValues.Add(new
                    {
						type = string.Empty,
						value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                    });
                }

                _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Takes the link's OnClick collection in a local so the trigger built below can be
            // added to it.
            var onClick = _lnkLastModifiedPerspectiveBoxLink.OnClick;


                {
                    // The trigger issues an AJAX GET to the Folder action of
                    // BlockingPolicyManagement with BlockForm set; folderName is the fixed string
                    // "LastModified", while perspective and initAction are read from Model when
                    // the trigger is built.
                    var trigger = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BlockingPolicyManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        }, new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        }, new MVCViewArgument()
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("LastModified")
                        })
                    };
                    onClick.Add(trigger);

                    // The ViewData entry is keyed by the link id, the same pattern as the command
                    // links.
                    ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
				// This key has three parts, controller, action and folder name, e.g.
				// "BlockingPolicyManagement.Folder.LastModified", where the command links use only
				// two.
				GetServiceActionConfiguration(new List<string>() { "BlockingPolicyManagement.Folder.LastModified" }, _lnkLastModifiedPerspectiveBoxLink);
			}
        }
        return;
    }
    }
}
