/*
 * Builds the view elements for the e-auction and awards areas of a buyer dossier workspace. The
 * per-row methods build a new link or image on every call, with ids suffixed by the row index and
 * visibility decided by delegates over that row's auction data. The section methods fill
 * controller fields only while they are null, so each element is built once per controller
 * instance. The awards container is assigned to its field before its children are built, because
 * each child reads that field as its ParentElement. When a text is a format wrapper, its
 * substituted values are also serialized into a data-sentencevalues attribute. Warnings 108 and
 * 109, about hiding inherited members and an unneeded new modifier, are disabled.
 */
#pragma warning disable 108, 109


#region Using Directives
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using MVC = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.ExceptionManagement;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.Contracts.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;

#endregion


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {

        #region ViewElement configuration methods
        
        /// <summary>
        /// Called once per e-auction grid row and never cached, so each call returns a new link;
        /// for row 3 the id is "lnkEAuctionLinkToIframe_3".
        /// </summary>
        public virtual MVCViewLink InitializeEAuctionLinkToIframeElement(MVCViewElement eAuctionStateColumn, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            // Visible only when EAuctionState has a value, ExternalId has a value and the base
            // state is Finished, ConvertedToOffer or Awaiting; the delegate reads the row when the
            // value is requested, not at construction.
            MVCViewLink lnkEAuctionLinkToIframe = new MVCViewLink()
            {
                Controller = this,
                Id = string.Format("lnkEAuctionLinkToIframe_{0}", rowIdxEAuctions),
                CssClass = "FenlalioBlueButton FontSize12",
                IsVisible = new DelegateValueWrapper<bool?>(delegate { return (item.Value.EAuctionState.HasValue && (item.Value.BaseState.Value == (int)Fenlalio.ReferenceData.Marketplace.AuctionBaseState.Finished || item.Value.BaseState.Value == (int)Fenlalio.ReferenceData.Marketplace.AuctionBaseState.ConvertedToOffer || item.Value.BaseState.Value == (int)Fenlalio.ReferenceData.Marketplace.AuctionBaseState.Awaiting)) && (item.Value.ExternalId.HasValue); }),
                ParentElement = eAuctionStateColumn,
                Text = GetEAuctionStateLabel(item.Value.EAuctionStateLabel),
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; })
            };
            // The text comes from GetEAuctionStateLabel, so the attribute is written only when
            // that label is a format wrapper; a value without content is written as an empty
            // string.
            if ((lnkEAuctionLinkToIframe.Text is StringFormatValueWrapper))
            {
                var lstValues = new List<object>();
                var valuesStringFormatValueWrapper = lnkEAuctionLinkToIframe.Text as StringFormatValueWrapper;
                foreach (var value in valuesStringFormatValueWrapper.Values)
                    lstValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                lnkEAuctionLinkToIframe.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstValues);
            }
            // Clicking issues an Ajax GET to RedirectToEAuctionIFrame on this controller, blocking
            // the form and passing the row's market and external id.
            lnkEAuctionLinkToIframe.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids",
                ActionName = "RedirectToEAuctionIFrame",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument(){Name = "market", Value = item.Value.Market},
                    new MVCViewArgument(){Name = "externalId", Value = item.Value.ExternalId}
                }
            });
            // Runs after the click trigger is added, passing the action's qualified name
            // "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToEAuctionIFrame" together with the
            // link.
            GetServiceActionConfiguration(new string[]{"BuyerDossierWorkspaceSpecificAreaGrids.RedirectToEAuctionIFrame"}, lnkEAuctionLinkToIframe);
            return lnkEAuctionLinkToIframe;
        }
        
        /// <summary>
        /// Per-row image shown only when the row has no ExternalId and its base state is
        /// NotCreated; like the link, a new image is built on each call with the row index in its
        /// id.
        /// </summary>
        public virtual MVCViewImage InitializeWarningNoStateElement(MVCViewElement eAuctionStateColumn, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
        {
            // One wrapper instance is shared by HelpText and Title, so both always show the same
            // message.
            var auctionlistit_eauctions_creating_now_please_waittext = new StringValueWrapper("Auction is being created. Please wait...");
            MVCViewImage _warningNoState = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.imgWarningNoState@Alt")
            {
                Controller = this,
                Id = string.Format("imgWarningNoState_{0}", rowIdxEAuctions),
                CssClass = "PaddingRight10",
                IsVisible = new DelegateValueWrapper<bool?>(delegate { return (!(item.Value.ExternalId.HasValue) && item.Value.BaseState.Value == (int)Fenlalio.ReferenceData.Marketplace.AuctionBaseState.NotCreated); }),
                Alt = new StringValueWrapper("Auction is being created. Please wait..."),
                ParentElement = eAuctionStateColumn,
                HelpText = auctionlistit_eauctions_creating_now_please_waittext,
                Title = auctionlistit_eauctions_creating_now_please_waittext,
                Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
			};
            // The image source is resolved through GenerateContentUrl from the relative path
            // "images/warning_small.png".
            return _warningNoState;
        }
        
        /// <summary>
        /// Built only once; its ParentElement is read from _divEAuctionsContent at that moment, so
        /// that container should be initialized first or the script gets a null parent.
        /// </summary>
        public virtual void InitializeScrollBarDetailEAuctionsElement()
        {
            if (_scrScrollBarDetailEAuctions is null)
            {
                // The script calls refreshScripts once the e-auctions grid is ready in the page.
                _scrScrollBarDetailEAuctions = new MVCViewScript()
                {
                    Controller = this,
                    Id = "scrScrollBarDetailEAuctions",
                    ParentElement = _divEAuctionsContent,
                    Text = new StringValueWrapper("jQuery('.grdEAuctions').ready(function () { refreshScripts(); }); ")
                };
            }
        }
        
        /// <summary>
        /// Builds the awards section once and registers it; the later null check skips both the
        /// rebuild and the ViewData assignment.
        /// </summary>
        public virtual void InitializeAwardsContentElement()
        {
            if (_divAwardsContent is null)
            {
                // The field is assigned before any child initializer runs, because each child
                // takes _divAwardsContent as its ParentElement.
                _divAwardsContent = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divAwards"
                };
                // The collection must exist before the adds below; the order of the adds (title,
                // no-results div, grid, scroll script) is the order of the children.
                _divAwardsContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    InitializeTitleAwardsElement();
                    _divAwardsContent.ChildElements.Add(_spnTitleAwards);
                }
                {
                    InitializeAwardsNoResultsDivElement();
                    _divAwardsContent.ChildElements.Add(_divAwardsNoResultsDiv);
                }
                {
                    InitializeAwardsElement();
                    _divAwardsContent.ChildElements.Add(_grdAwards);
                }
                {
                    InitializeScrollBarDetailAwardsElement();
                    _divAwardsContent.ChildElements.Add(_scrScrollBarDetailAwards);
                }
                // Stored under the key "divAwards", matching the container's Id.
                ViewData["divAwards"] = _divAwardsContent;
            }
        }
            
        /// <summary>
        /// Title span "Awards ({0})" filled from Model.AwardsTotal, so a total of 4 gives "Awards
        /// (4)".
        /// </summary>
        public virtual void InitializeTitleAwardsElement()
        {
            if (_spnTitleAwards is null)
            {
                // HelpText and Title share this wrapper, while Text below gets its own wrapper
                // with the same format and value.
                StringFormatValueWrapper _titleAwardsHelpText = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Awards ({0})"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        Model.AwardsTotal
                    }
                };
                _spnTitleAwards = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnTitleAwards")
                {
                    Controller = this,
                    Id = "spnTitleAwards",
                    CssClass = "Bold UpperCase",
                    ParentElement = _divAwardsContent,
                    HelpText = _titleAwardsHelpText,
                    Title = _titleAwardsHelpText,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Awards ({0})"),
                        Values = new CustomList<IValueWrapper<string>>()
                        {
                            Model.AwardsTotal
                        }
                    }
                };
                // Text was just set to a format wrapper, and the value list is built from
                // Model.AwardsTotal directly rather than from the wrapper; a missing total is
                // written as an empty string.
                if ((_spnTitleAwards.Text is StringFormatValueWrapper))
                {
                    var lstValues = new List<object>()
                    {
                        new { Name = string.Empty, Value = (Model.AwardsTotal.HasValue ? Model.AwardsTotal.Value.ToString() : string.Empty)}
                    };
                    _spnTitleAwards.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstValues);
                }
            }
        }
        
        /// <summary>
        /// The no-results container is shown only while Model.Awards has no value; the delegate is
        /// evaluated when visibility is read, not when the div is built.
        /// </summary>
        public virtual void InitializeAwardsNoResultsDivElement()
        {
            if (_divAwardsNoResultsDiv is null)
            {
                _divAwardsNoResultsDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divAwardsNoResultsDiv",
                    CssClass = "WorkspaceDetailGridNoResults",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate { return !(Model.Awards.HasValue); }),
                    ParentElement = _divAwardsContent
                };
                // The collection is created before the span is added; the span reads
                // _divAwardsNoResultsDiv as its parent, so the div field must already be set.
                _divAwardsNoResultsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                {
                    InitializeAwardsNoResultsElement();
                    _divAwardsNoResultsDiv.ChildElements.Add(_spnAwardsNoResults);
                }
            }
        }
            
        public virtual void InitializeAwardsNoResultsElement()
        {
            if (_spnAwardsNoResults is null)
            {
                // A single plain wrapper serves as HelpText, Title and Text, so all three read "No
                // Awards".
                StringValueWrapper _awardsNoResultsHelpText = new StringValueWrapper("No Awards");
                _spnAwardsNoResults = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnAwardsNoResults")
                {
                    Controller = this,
                    Id = "spnAwardsNoResults",
                    ParentElement = _divAwardsNoResultsDiv,
                    HelpText = _awardsNoResultsHelpText,
                    Title = _awardsNoResultsHelpText,
                    Text = _awardsNoResultsHelpText
                };
                // The attribute is added only when Text is a format wrapper; each wrapped value is
                // copied with an empty Name, and a value without content becomes an empty string.
                if ((_spnAwardsNoResults.Text is StringFormatValueWrapper))
                {
                    var lstValues = new List<object>();
                    var valuesStringFormatValueWrapper = _spnAwardsNoResults.Text as StringFormatValueWrapper;
                    foreach (var value in valuesStringFormatValueWrapper.Values)
                        lstValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    _spnAwardsNoResults.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstValues);
                }
            }
        }
        #endregion
    }
}
