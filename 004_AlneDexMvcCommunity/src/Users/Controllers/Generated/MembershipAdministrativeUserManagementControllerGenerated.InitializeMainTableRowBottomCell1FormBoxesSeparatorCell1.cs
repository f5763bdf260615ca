/*
 * Lazily builds one part of the administrative user management page's view tree: two narrow
 * separator cells and a wider cell that holds a link box of four folder links. Each Initialize
 * method creates its element only while its backing field is null, so repeated calls reuse the
 * stored instance instead of replacing it. The folders cell initializes its link box, and the box
 * initializes the four links and adds them to its Fields in a fixed order. Each link gets an Ajax
 * GET trigger to the Folder action that carries the model's current perspective, its init action
 * and a fixed folder name. The link is then stored in ViewData and passed to the base class's
 * service action configuration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Modals;

using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Services;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
    {
        /// <summary>
        /// Creates the 2% separator cell on the first call only. ParentElement takes whatever the
        /// boxes-row field holds at that moment, so if the row has not been created yet the cell
        /// keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // The null check makes the method idempotent. A second call keeps the cell built the
            // first time, along with any changes made to it since.
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
        /// <summary>
        /// Creates the 32% cell that hosts the folders link box. Unlike the separator cells, it
        /// gets a fresh child collection and exactly one child, the link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
                // The collection is created before the box is added, so the Add below has a
                // target. The collection is set only inside the null check, so later calls never
                // clear children added after construction.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call runs before the Add, so the box field is filled when it is read. If
                // the box already existed, the call does nothing and the existing instance is the
                // one added.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // The box's own ParentElement was set to this cell while the box was being
                // initialized, so the parent and child links agree.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        /// <summary>
        /// Builds the link box titled "Views" and fills it with the four folder links. The order of
        /// the Fields.Add calls sets their order in the box: last modified, all, administrators,
        /// normal users.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // A single empty wrapper is shared as both help text and title. The title is
                // replaced after the links are built, so only the help text stays empty.
                var noTitle = new StringValueWrapper("");
                // The string argument is a dotted key made of release, area, page and element id.
                // The TranslatedTextFunction ignores the folder name and wraps the label
                // unchanged. For example, ("All", "All Administrative Users") yields "All
                // Administrative Users".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Users.MembershipAdministrativeUserManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = noTitle,
                    Title = noTitle,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                
                // The four link initializers run before any Fields.Add. Each Add reads a link
                // field, and those fields would still be null if this order were reversed.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();

                this.InitializeAllPerspectiveBoxLinkElement();

                this.InitializeIsAdministratorPerspectiveBoxLinkElement();

                this.InitializeNormalUsersPerspectiveBoxLinkElement();

                    
                // Overwrites the empty title set in the initializer. HelpText keeps the shared
                // empty wrapper.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkIsAdministratorPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkNormalUsersPerspectiveBoxLink);
            }
        }
        /// <summary>
        /// Builds the "Last Modified" folder link. The four link methods differ only in id, text,
        /// folder name and configuration key, so a change to one usually belongs in all four.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (this._lnkLastModifiedPerspectiveBoxLink == null)
            { 
                // One wrapper is used for the help text, title and visible text, so all three show
                // the same string.
                StringValueWrapper hrefTextValue = new StringValueWrapper("Last Modified Administrative Users");

                // OpenInNewWindow is a delegate that always returns false, so the folder view
                // opens in the current page and not in a new window.
                this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkLastModifiedPerspectiveBoxLink",
                    HelpText = hrefTextValue,
                    Title = hrefTextValue,
                    Text = hrefTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This runs only when the link text is a format wrapper. Each format value becomes
                // an entry with an empty FieldLabel, and Label is set to the value, or to an empty
                // string when the value has none. For example, values "x" and an unset one give
                // [{FieldLabel:"",Label:"x"},{FieldLabel:"",Label:""}].
                if (this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var headerSentences = new List<object>();
                    var sentenceFormat = this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceFormat.Values)
                    {
                        headerSentences.Add(new
                        {
                            FieldLabel = String.Empty,
                            Label = (value as IValueWrapper).HasValue ? value.Value : String.Empty
                        });
                    }

                    // The entries are serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the link element.
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(headerSentences);
                }
                // The click trigger calls the Folder action of this controller within AREA_NAME.
                // It sends a GET over Ajax, and BlockForm is set for the duration of the call.
                this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // The perspective and init action are read from Model once, when the
                            // link is built, and turned into strings. Later changes to the model
                            // are not reflected, because the link is not rebuilt. Model must also
                            // be non-null here, since both properties are dereferenced.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument 
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument 
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("LastModified"),
                        },
                    },
                });
                // Publishes the link under its id so the view can find it in ViewData. This
                // happens after the trigger is attached, so the view sees the finished link.
                this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                // Passes the finished link and one key, made of page, action and folder name, to
                // the base class's service action configuration. The key's last segment matches
                // the folderName argument sent by the trigger.
                base.GetServiceActionConfiguration(new List<string>{"MembershipAdministrativeUserManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);

            }
        }
        /// <summary>
        /// Same construction as the last-modified link, but the folderName argument and the
        /// configuration key both use "All".
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            if (this._lnkAllPerspectiveBoxLink == null)
            { 
                StringValueWrapper hrefTextValue = new StringValueWrapper("All Administrative Users");

                this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = hrefTextValue,
                    Title = hrefTextValue,
                    Text = hrefTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This is the same optional step that builds data-sentencevalues. It applies only
                // when the text is a format wrapper.
                if (this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var headerSentences = new List<object>();
                    var sentenceFormat = this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceFormat.Values)
                    {
                        headerSentences.Add(new
                        {
                            FieldLabel = String.Empty,
                            Label = (value as IValueWrapper).HasValue ? value.Value : String.Empty
                        });
                    }

                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(headerSentences);
                }
                this._lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument 
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument 
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("All"),
                        },
                    },
                });
                // The ViewData key equals the link's Id, which is the rule all four links follow.
                this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                base.GetServiceActionConfiguration(new List<string>{"MembershipAdministrativeUserManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);

            }
        }
        /// <summary>
        /// Builds the administrators folder link. Its folder name, "IsAdministrator", is used in
        /// both the trigger argument and the configuration key.
        /// </summary>
        public virtual void InitializeIsAdministratorPerspectiveBoxLinkElement()
        {
            if (this._lnkIsAdministratorPerspectiveBoxLink == null)
            { 
                // This is the visible label only. The folder name that is sent and the
                // configuration key are set separately below, so changing this text does not
                // affect routing.
                StringValueWrapper hrefTextValue = new StringValueWrapper("Adminstrative Users");

                this._lnkIsAdministratorPerspectiveBoxLink = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.lnkIsAdministratorPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkIsAdministratorPerspectiveBoxLink",
                    HelpText = hrefTextValue,
                    Title = hrefTextValue,
                    Text = hrefTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if (this._lnkIsAdministratorPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var headerSentences = new List<object>();
                    var sentenceFormat = this._lnkIsAdministratorPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceFormat.Values)
                    {
                        headerSentences.Add(new
                        {
                            FieldLabel = String.Empty,
                            Label = (value as IValueWrapper).HasValue ? value.Value : String.Empty
                        });
                    }

                    this._lnkIsAdministratorPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(headerSentences);
                }
                this._lnkIsAdministratorPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument 
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument 
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("IsAdministrator"),
                        },
                    },
                });
                this.ViewData["lnkIsAdministratorPerspectiveBoxLink"] = this._lnkIsAdministratorPerspectiveBoxLink;
                // The key segment "IsAdministrator" matches this link's folderName argument. If
                // either one is changed, the other must be changed to match.
                base.GetServiceActionConfiguration(new List<string>{"MembershipAdministrativeUserManagement.Folder.IsAdministrator"}, this._lnkIsAdministratorPerspectiveBoxLink);

            }
        }
        /// <summary>
        /// Builds the normal users folder link, which is added last to the box. Its folder name is
        /// "NormalUsers".
        /// </summary>
        public virtual void InitializeNormalUsersPerspectiveBoxLinkElement()
        {
            if (this._lnkNormalUsersPerspectiveBoxLink == null)
            { 
                StringValueWrapper hrefTextValue = new StringValueWrapper("Normal Users");

                this._lnkNormalUsersPerspectiveBoxLink = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.lnkNormalUsersPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkNormalUsersPerspectiveBoxLink",
                    HelpText = hrefTextValue,
                    Title = hrefTextValue,
                    Text = hrefTextValue,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                if (this._lnkNormalUsersPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var headerSentences = new List<object>();
                    var sentenceFormat = this._lnkNormalUsersPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    foreach (var value in sentenceFormat.Values)
                    {
                        headerSentences.Add(new
                        {
                            FieldLabel = String.Empty,
                            Label = (value as IValueWrapper).HasValue ? value.Value : String.Empty
                        });
                    }

                    this._lnkNormalUsersPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(headerSentences);
                }
                // As with the other links, the trigger's arguments are fixed when the link is
                // built, and only folderName differs from the sibling links.
                this._lnkNormalUsersPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument 
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument 
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("NormalUsers"),
                        },
                    },
                });
                this.ViewData["lnkNormalUsersPerspectiveBoxLink"] = this._lnkNormalUsersPerspectiveBoxLink;
                // This runs last in this method, after the link is fully set up and published in
                // ViewData, which is the same order the other three links follow.
                base.GetServiceActionConfiguration(new List<string>{"MembershipAdministrativeUserManagement.Folder.NormalUsers"}, this._lnkNormalUsersPerspectiveBoxLink);

            }
        }
        /// <summary>
        /// Creates the second 2% separator cell under the same boxes row. Like the first, it has no
        /// children and depends on the row field already being set when it is called.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
            }
        }
    }
}
