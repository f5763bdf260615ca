/*
 * Builds, once each, part of the view-element tree for the buyer dossier workspace's advanced
 * search. It covers a whole-number box bound to the replies number, a "Published By" group and a
 * clearing div. The group holds a label, a tag list of the chosen users, and a link that opens a
 * user-search modal and posts the picks back. Each Initialize method creates its element only
 * while its backing field is null, so later calls leave the first instance unchanged. Container
 * methods create themselves first, then call their children's initializers and add the children in
 * display order. Model nodes bound to enabled inputs get a node identifier named after the element
 * Id.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts.Messages;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visibility;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Utilities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel>
    {
        public virtual void InitializeMaximumRepliesTextboxElement()
        {
            // One wrapper instance is assigned to both HelpText and Title, so the two properties
            // share the same object.
            StringValueWrapper helpAndTitleWrap = new StringValueWrapper("");
            if (_nbxMaximumRepliesTextbox == null)
            {
                // ParentElement reads _divNumberOfRepliesDiv at this moment, so if that div has
                // not been initialized yet, the box gets a null parent.
                _nbxMaximumRepliesTextbox = new MvcViewNumericBox("BusinessLine.Tendering.BuyerDossierWorkspace.nbxMaximumRepliesTextbox")
                {
                    Controller = this,
                    Id = "nbxMaximumRepliesTextbox",
                    Name = "nbxMaximumRepliesTextbox",
                    ValueNode = () => Model.RepliesNumberToToSearch,
                    CssClass = "HalfWidthTextBox",
                    ParentElement = _divNumberOfRepliesDiv,
                    HelpText = helpAndTitleWrap,
                    Title = helpAndTitleWrap,
                };
                _nbxMaximumRepliesTextbox.MaskType = NumberDataMask.Integer;
                _nbxMaximumRepliesTextbox.Value = Model.RepliesNumberToToSearch;
                // The model node's bounds are copied onto the box only when the node exists and
                // the bound has a value. Otherwise the box keeps whatever MinValue or MaxValue it
                // had by default.
                if (Model.RepliesNumberToToSearch?.MinValue != null && Model.RepliesNumberToToSearch.MinValue.HasValue)
                {
                    _nbxMaximumRepliesTextbox.MinValue = Model.RepliesNumberToToSearch.MinValue;
                }
                if (Model.RepliesNumberToToSearch?.MaxValue != null && Model.RepliesNumberToToSearch.MaxValue.HasValue)
                {
                    _nbxMaximumRepliesTextbox.MaxValue = Model.RepliesNumberToToSearch.MaxValue;
                }
                // Only an existing, enabled node gets a NodeId, and its Name equals the element Id
                // "nbxMaximumRepliesTextbox". A disabled or null node is left without one.
                if (Model.RepliesNumberToToSearch != null && Model.RepliesNumberToToSearch.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.RepliesNumberToToSearch);
                    nodeId.Name = "nbxMaximumRepliesTextbox";
                    Model.RepliesNumberToToSearch.NodeId = nodeId;
                }
            }
        }
        public virtual void InitializePublishedByWrapperElement()
        {
            if (_divPublishedByWrapper == null)
            {
                // The wrapper is assigned to its field before any child initializer runs, because
                // the label and inner div read _divPublishedByWrapper as their ParentElement when
                // they are built.
                _divPublishedByWrapper = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divPublishedByWrapper",
                    ParentElement = _divAdvancedSearchColumnThree,
                };
                _divPublishedByWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized and then added, so the label renders before the inner
                // div. If a child field was already set by an earlier call, that existing instance
                // is added unchanged and keeps its original parent.
                InitializePublishedByLabelElement();
                _divPublishedByWrapper.ChildElements.Add(_lblPublishedByLabel);
                InitializePublishedByDivElement();
                _divPublishedByWrapper.ChildElements.Add(_divPublishedByDiv);
            }
        }
        public virtual void InitializePublishedByLabelElement()
        {
            if (_lblPublishedByLabel == null)
            {
                StringValueWrapper helpAndTitleWrap = new StringValueWrapper("Published By: ");
                _lblPublishedByLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkspace.lblPublishedByLabel")
                {
                    Controller = this,
                    Id = "lblPublishedByLabel",
                    CssClass = "AdvancedSearchLabel",
                    ParentElement = _divPublishedByWrapper,
                    HelpText = helpAndTitleWrap,
                    Title = helpAndTitleWrap,
                    Text = helpAndTitleWrap,
                };
                // When the label text is a format wrapper, each of its values becomes one entry
                // with an empty staticText and a resourceCode. The resourceCode is the value, or
                // empty when the value is absent. For example, two values, the second with no
                // value, yield two entries, the second having an empty resourceCode. The list is
                // serialized into the data-sentencevalues attribute.
                if (_lblPublishedByLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _lblPublishedByLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { staticText = string.Empty, resourceCode = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblPublishedByLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        public virtual void InitializePublishedByDivElement()
        {
            if (_divPublishedByDiv == null)
            {
                _divPublishedByDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divPublishedByDiv",
                    ParentElement = _divPublishedByWrapper,
                };
                // The tag goes in before the add link, so the chosen users are listed ahead of the
                // link that adds more.
                _divPublishedByDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePublishedByTagElement();
                _divPublishedByDiv.ChildElements.Add(_tagPublishedByTag);
                InitializeAddPublishedByUsersElement();
                _divPublishedByDiv.ChildElements.Add(_lnkAddPublishedByUsers);
            }
        }
        public virtual void InitializePublishedByTagElement()
        {
            if (_tagPublishedByTag == null)
            {
                StringValueWrapper helpAndTitleWrap = new StringValueWrapper("");
                _tagPublishedByTag = new MVCViewTag("BusinessLine.Tendering.BuyerDossierWorkspace.tagPublishedByTag")
                {
                    Controller = this,
                    Id = "tagPublishedByTag",
                    ValueNode = () => Model.SelectedPublishedByUser,
                    ParentElement = _divPublishedByDiv,
                    HelpText = helpAndTitleWrap,
                    Title = helpAndTitleWrap,
                    ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<UserRefModelValueNode, UserRefModel>(Model.PublishedByUserList,
                                  new MVCViewTagItemValueNodeCreator<UserRefModelValueNode, UserRefModel>(item => new MVCViewTagItem
                                     {
                                        Span = item.Value.DisplayName,
                                        Value = item.Value.UserCode,
                                        AreaName = new StringValueWrapper(AreaName),
                                        Controller = new StringValueWrapper(ControllerName),
                                        Action = new StringValueWrapper("DeletePublishedByUser"),
                                        ContextUrl = CurrentContextUrl,
                                        ModelKey = new StringValueWrapper(ModelKey.Value),
                                     })),
                };
                // As with the replies box, only an existing, enabled SelectedPublishedByUser node
                // is given a NodeId, named "tagPublishedByTag".
                if (Model.SelectedPublishedByUser != null && Model.SelectedPublishedByUser.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedPublishedByUser);
                    nodeId.Name = "tagPublishedByTag";
                    Model.SelectedPublishedByUser.NodeId = nodeId;
                }
            }
        }
        public virtual void InitializeAddPublishedByUsersElement()
        {
            if (_lnkAddPublishedByUsers == null)
            {
                StringValueWrapper helpAndTitleWrap = new StringValueWrapper("Add user");
                _lnkAddPublishedByUsers = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.lnkAddPublishedByUsers")
                {
                    Controller = this,
                    Id = "lnkAddPublishedByUsers",
                    CssClass = "FenlalioBlueButton ActionLink",
                    ParentElement = _divPublishedByDiv,
                    HelpText = helpAndTitleWrap,
                    Title = helpAndTitleWrap,
                    Text = helpAndTitleWrap,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This follows the same sentence-values step as the label, applied to the link's
                // text.
                if (_lnkAddPublishedByUsers.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _lnkAddPublishedByUsers.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { staticText = string.Empty, resourceCode = item.HasValue ? item.Value : string.Empty });
                    }
                    _lnkAddPublishedByUsers.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // On click, the link opens the Users area's UserSearchView Multiple action in a
                // modal with Id "UserSearchView". The modal can be closed by the modal close but
                // not by the Esc key, shows its title, and scrolls inside its iframe rather than
                // the dialog.
                _lnkAddPublishedByUsers.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "UserSearchView",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Users",
                    ControllerName = "UserSearchView",
                    ActionName = "Multiple",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // The single argument, isLeadsManagement, is always sent as true to
                            // the search page.
                            Name = "isLeadsManagement",
                            Value = new BooleanValueWrapper(true)
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierWorkspace", "AddPublishedByUsers")
                });
                // The key passed here, "UserSearchView.Multiple", matches the ControllerName and
                // ActionName of the modal trigger attached just above.
                GetServiceActionConfiguration(new[] { "UserSearchView.Multiple" }, _lnkAddPublishedByUsers);
            }
        }
        public virtual void InitializeClearDivElement()
        {
            if (_divClearDiv == null)
            {
                // The div has no children and sits under _divAdvancedSearchDiv, carrying only the
                // ws_rc_clear class.
                _divClearDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divClearDiv",
                    CssClass = "ws_rc_clear",
                    ParentElement = _divAdvancedSearchDiv,
                };
            }
        }
    }
}
