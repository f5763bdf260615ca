/*
 * Builds, on first use, part of the tip edit screen's element tree: the by-offer checkbox and its
 * label, and a second offer-section row whose single cell holds a toolbar with add and remove
 * buttons followed by the resources grid. Each Initialize method creates its field only while it
 * is still null, so repeated calls reuse the same element. Container methods create their child
 * collection, call each child's initializer, then add the resulting field, so calling a container
 * builds its whole subtree. ParentElement copies the parent field's current value, so parents such
 * as _tdByOffer and _tblOfferSection must already be built for the link to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Conditions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
    {
        /// <summary>
        /// The ValueNode lambda binds the checkbox to the current tip's ByResource node and is read
        /// when evaluated, not at construction.
        /// </summary>
        public virtual void InitializeByOfferChkElement()
        {
            if (_chkByOfferChk == null)
            {
                // With an empty wrapper shared by HelpText and Title, the checkbox shows no
                // tooltip.
                StringValueWrapper commonTooltip = new StringValueWrapper("");
                // Initialize element ..
                _chkByOfferChk = new MVCViewCheckBox("Community.Advertising.SmartyTipEdit.chkByOfferChk")
                {
                    Controller = this,
                    Id = "chkByOfferChk",
                    Name = "chkByOfferChk",
                    ValueNode = () => Model.CurrentSmartyTip.Value.ByResource,
                    ParentElement = _tdByOffer,

                    HelpText = commonTooltip,
                    Title = commonTooltip,
                };
                // A click sends an ajax GET to SelectSmartyTipByOffer in this controller's area,
                // with BlockForm set while the request runs.
                _chkByOfferChk.OnClick
                    .Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = "SmartyTipEdit",
                        ActionName = "SelectSmartyTipByOffer",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    });
                // The node identifier is attached only when a current tip exists and its
                // ByResource node is non-null and enabled. The && chain short-circuits, so Value
                // is never read when HasValue is false; otherwise the node keeps its existing
                // NodeId.
                if (Model.CurrentSmartyTip.HasValue && Model.CurrentSmartyTip.Value.ByResource != null && Model.CurrentSmartyTip.Value.ByResource.IsEnabled)
                {
                    // Naming the identifier after the checkbox ties the bound node to the element
                    // id "chkByOfferChk".
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentSmartyTip.Value.ByResource);
                    elementNodeIdentifier.Name = "chkByOfferChk";
                    Model.CurrentSmartyTip.Value.ByResource.NodeId = elementNodeIdentifier;
                }
                // Hands the checkbox and the key of the action its click calls to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new[] { "SmartyTipEdit.SelectSmartyTipByOffer" }, _chkByOfferChk);
            }
        }

        /// <summary>
        /// One wrapper holding "Filter by Offer" supplies the label's text, tooltip and title.
        /// </summary>
        public virtual void InitializeByOfferLblElement()
        {
            if (_lblByOfferLbl == null)
            {
                StringValueWrapper commonTooltip = new StringValueWrapper("Filter by Offer");
                // Initialize element ..
                _lblByOfferLbl = new MVCViewLabel("Community.Advertising.SmartyTipEdit.lblByOfferLbl")
                {
                    Controller = this,
                    Id = "lblByOfferLbl",
                    HelpText = commonTooltip,
                    Title = commonTooltip,
                    Text = commonTooltip,
                    ParentElement = _tdByOffer,
                };
                // This branch runs only when the label text is a format wrapper. Each format value
                // becomes an entry with empty text and its value, or an empty string when it has
                // none. For example, values "A" and a missing one give two entries, with val "A"
                // and val "", serialized into data-sentencevalues.
                if (_lblByOfferLbl.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = (StringFormatValueWrapper) _lblByOfferLbl.Text;
                    foreach (IValueWrapper<string> sentenceValue in wrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            text = string.Empty,
                            val = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _lblByOfferLbl.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Row 2 of the offer section, holding only the resources cell.
        /// </summary>
        public virtual void InitializeOfferSectionRow2Element()
        {
            if (_tblOfferSectionTrRow2 == null)
            {
                // Initialize element ..
                _tblOfferSectionTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblOfferSection_trRow2",
                    ParentElement = _tblOfferSection,
                };
                // The collection must exist before the cell initializer runs so the Add has a
                // target. The row field is already assigned at this point, so the cell's
                // ParentElement refers to it.
                _tblOfferSectionTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeResourcesCellElement();
                _tblOfferSectionTrRow2.Cells.Add(_tdResourcesCell);
            }
        }

        /// <summary>
        /// Visibility is recomputed on each read. It is true only when the perspective is not
        /// Display and the ByResource value is true. Evaluating it needs a current tip whose
        /// ByResource node and value are set, because neither is checked here.
        /// </summary>
        public virtual void InitializeResourcesCellElement()
        {
            if (_tdResourcesCell == null)
            {
                // Initialize element ..
                _tdResourcesCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tdResourcesCell",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, SmartyTipEditPerspectiveEnum.Display) && Model.CurrentSmartyTip.Value.ByResource.Value.Value),
                    ParentElement = _tblOfferSectionTrRow2,
                };
                // The toolbar is added before the grid, so it comes first in the cell's children.
                _tdResourcesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeResourcesCellSpecifyResourcesToolbarElement();
                _tdResourcesCell.ChildElements.Add(_tdResourcesCellDivSpecifyResourcesToolbar);
                // The grid initializer fills _grdResourcesGrid, which is then added as the cell's
                // second child.
                InitializeResourcesGridElement();
                _tdResourcesCell.ChildElements.Add(_grdResourcesGrid);
            }
        }

        /// <summary>
        /// The toolbar div groups the add and remove buttons, in that order, above the grid.
        /// </summary>
        public virtual void InitializeResourcesCellSpecifyResourcesToolbarElement()
        {
            if (_tdResourcesCellDivSpecifyResourcesToolbar == null)
            {
                // Initialize element ..
                _tdResourcesCellDivSpecifyResourcesToolbar = new MVCViewDiv
                {
                    Controller = this,
                    Id = "tdResourcesCell_divSpecifyResourcesToolbar",
                    ParentElement = _tdResourcesCell,
                };
                _tdResourcesCellDivSpecifyResourcesToolbar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAddResourceGenElement();
                _tdResourcesCellDivSpecifyResourcesToolbar.ChildElements.Add(_btnAddResourceGen);
                InitializeRemoveResourcesGenElement();
                _tdResourcesCellDivSpecifyResourcesToolbar.ChildElements.Add(_btnRemoveResourcesGen);
            }
        }

        /// <summary>
        /// Add button: opens a resource search page in a modal dialog and reports back to this
        /// controller's AddResource action.
        /// </summary>
        public virtual void InitializeAddResourceGenElement()
        {
            if (_btnAddResourceGen == null)
            {
                // "Add" serves as the button's text, tooltip and title.
                StringValueWrapper commonTooltip = new StringValueWrapper("Add");
                // Initialize element ..
                _btnAddResourceGen = new MVCViewButton("Community.Advertising.SmartyTipEdit.btnAddResourceGen")
                {
                    Controller = this,
                    Id = "btnAddResourceGen",
                    HelpText = commonTooltip,
                    Title = commonTooltip,
                    Text = commonTooltip,
                    ParentElement = _tdResourcesCellDivSpecifyResourcesToolbar,
                };
                // Applies the same sentence-value handling as the label: a format-wrapper text
                // yields one entry per value, with val empty when the value is missing, stored in
                // data-sentencevalues.
                if (_btnAddResourceGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = (StringFormatValueWrapper) _btnAddResourceGen.Text;
                    foreach (IValueWrapper<string> sentenceValue in wrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            text = string.Empty,
                            val = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnAddResourceGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Initialize element inside (OnClick) ..
                _btnAddResourceGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "AddResourceModal",
                    DialogHeight = 400,
                    DialogWidth = 800,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Resources",
                    ControllerName = "ResourceSearchView",
                    ActionName = "Single",
                    ConfirmationMessage = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.Advertising.SmartyTipEdit.confMsg_AddResourceGen",
                        ScopeCode = SentenceTypeDataContract.NOTIFICATIONERROR,
                        DefaultValue = new StringValueWrapper("Adding offers will reset the companies selection. Do you wish to continue?"),
                    },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, "SmartyTipEdit", "AddResource"),
                });
                // Hands the button and the key of the search action it opens to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new[] { "ResourceSearchView.Single" }, _btnAddResourceGen);
            }
        }

        /// <summary>
        /// Remove button: posts the grid's selected rows to RemoveResources over ajax.
        /// </summary>
        public virtual void InitializeRemoveResourcesGenElement()
        {
            if (_btnRemoveResourcesGen == null)
            {
                // "Remove" serves as the button's text, tooltip and title.
                StringValueWrapper commonTooltip = new StringValueWrapper("Remove");
                // Initialize element ..
                _btnRemoveResourcesGen = new MVCViewButton("Community.Advertising.SmartyTipEdit.btnRemoveResourcesGen")
                {
                    Controller = this,
                    Id = "btnRemoveResourcesGen",
                    HelpText = commonTooltip,
                    Title = commonTooltip,
                    Text = commonTooltip,
                    ParentElement = _tdResourcesCellDivSpecifyResourcesToolbar,
                };
                // Builds the data-sentencevalues attribute the same way as the add button when the
                // text is a format wrapper.
                if (_btnRemoveResourcesGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var wrapper = (StringFormatValueWrapper) _btnRemoveResourcesGen.Text;
                    foreach (IValueWrapper<string> sentenceValue in wrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            text = string.Empty,
                            val = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _btnRemoveResourcesGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Initialize element inside (OnClick) ..
                _btnRemoveResourcesGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = "SmartyTipEdit",
                    ActionName = "RemoveResources",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // The argument named grdResourcesGridSelection carries the grid's
                            // current selection. GetId resolves the grid's element id, and
                            // MultiSelection lets several rows be sent in one request.
                            Name = "grdResourcesGridSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = GetId("grdResourcesGrid"), MultiSelection = true,
                            },
                        },
                    }),
                });
                // Hands the button and the key of RemoveResources to
                // GetServiceActionConfiguration, as the other triggers do for their actions.
                GetServiceActionConfiguration(new[] { "SmartyTipEdit.RemoveResources" }, _btnRemoveResourcesGen);
            }
        }
    }
}
