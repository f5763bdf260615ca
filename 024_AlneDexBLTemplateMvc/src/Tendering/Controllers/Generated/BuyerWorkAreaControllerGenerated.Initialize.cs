/*
 * Lazily builds one branch of the buyer work area's view element tree: a "see complete" link that
 * opens the full timeline in a popup, the horizontal timeline drawn from the model, and a
 * top-right container div whose children include the create-request div and its button. Each
 * Initialize method builds its element only while the backing field is null, sets its parent,
 * visibility delegate and click triggers, and registers it with AddViewElementInstance under a
 * fixed key. Container initializers assign their own field first and then call each child
 * initializer, so a child's ParentElement points at the finished container. Model values such as
 * the dossier identifier and timeline dates are read during initialization, so the model must be
 * populated before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Components;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Dossier/procedure work area controller.
    /// Contains all main controls for the whole dossier lifecycle.
    /// </summary>
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
        #region Initialize

        /// <summary>
        /// Builds the link that opens the complete timeline. ParentElement takes whatever
        /// _divHorizontalTimelineHeader holds at this moment, so that div should be initialized
        /// before this method for the parent link to be set.
        /// </summary>
        public virtual void InitializeHorizontalTimelineHeaderSeeCompleteLinkElement()
        {
            // The null guard makes repeat calls no-ops, so the element, its triggers and its
            // registration are created once per controller instance.
            if (this._lnkHorizontalTimelineHeaderSeeCompleteLink == null)
            {
                StringValueWrapper helpTitleText = new StringValueWrapper("see complete");
                // IsVisible is a delegate, so the model is checked when visibility is read rather
                // than now, and a null IsFullTimelineAvailable counts as false. The same wrapper
                // is used for help text, title and text.
                this._lnkHorizontalTimelineHeaderSeeCompleteLink = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.lnkHorizontalTimelineHeaderSeeCompleteLink") { Controller = this, Id = "lnkHorizontalTimelineHeaderSeeCompleteLink", CssClass = "FenlalioBlueButton", IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.IsFullTimelineAvailable.Value ?? false, true); }), ParentElement = this._divHorizontalTimelineHeader, HelpText = helpTitleText, Title = helpTitleText, Text = helpTitleText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // Only a format-string text gets its argument values written to the
                // data-sentencevalues attribute; a plain string wrapper skips this block.
                if (this._lnkHorizontalTimelineHeaderSeeCompleteLink.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<object>();
                    var valueStringFormat = this._lnkHorizontalTimelineHeaderSeeCompleteLink.Text as StringFormatValueWrapper;
                    foreach (var value in valueStringFormat.Values)
                    {
                        // Each value becomes an object with an empty Type, and a value without
                        // HasValue is sent as an empty string. For example, two values "A" and an
                        // unset one give [{Type:"",Text:"A"},{Type:"",Text:""}].
                        formatSentenceValues.Add(new { Type = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
                    }

                    this._lnkHorizontalTimelineHeaderSeeCompleteLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }

                // Clicking opens FullTimeline/Index in a resizable 1024 by 325 popup without
                // scroll bars, passing the dossier identifier and a buyer-side flag of true.
                this._lnkHorizontalTimelineHeaderSeeCompleteLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "FullTimeline",
                    ActionName = "Index",
                    PopupWidth = 1024,
                    PopupHeight = 325,
                    ShowScrollBars = false,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // UniqueIdentifier is read while the trigger is built, so
                            // CurrentDossier.Value must be non-null when this method runs or a
                            // NullReferenceException follows.
                            Name = "docUniqueIdentifier",
                            Value = this.Model.CurrentDossier.Value.UniqueIdentifier,
                        },
                        new MVCViewArgument()
                        {
                            Name = "isBuyerSide",
                            Value = new BooleanValueWrapper(true),
                        }
                    },
                });
                // Passes the element together with the action key it triggers,
                // "FullTimeline.Index", written as controller dot action.
                GetServiceActionConfiguration(new List<string> { "FullTimeline.Index" }, this._lnkHorizontalTimelineHeaderSeeCompleteLink);

                // Registers the link under a key without the "lnk" prefix that the element id
                // carries.
                AddViewElementInstance("HorizontalTimelineHeaderSeeCompleteLink", this._lnkHorizontalTimelineHeaderSeeCompleteLink);
            }
        }

        /// <summary>
        /// Builds the horizontal timeline and its items from Model.CurrentHorizontalTimeline, which
        /// must have a non-null Value when this runs.
        /// </summary>
        public virtual void InitializeHorizontalTimelineElement()
        {
            if (this._tmlHorizontalTimeline == null)
            {
                // An empty wrapper is used, so the timeline has blank help text and title.
                StringValueWrapper helpTitleText = new StringValueWrapper("");
                // Dates, phase texts and time zone are copied onto the element at this point
                // rather than read through delegates, so later changes to those model properties
                // do not reach an element that already exists. Name is the literal string "null",
                // not a null reference.
                this._tmlHorizontalTimeline =
                    new MVCViewTimelineHorizontal("BusinessLine.Tendering.BuyerWorkArea.tmlHorizontalTimeline")
                    {
                        Controller = this,
                        Id = "tmlHorizontalTimeline",
                        Name = "null",
                        ParentElement = this._divWorkAreaTimelineContainerDiv,
                        HelpText = helpTitleText,
                        Title = helpTitleText,
                        StartDate = this.Model.CurrentHorizontalTimeline.Value.StartDate,
                        EndDate = this.Model.CurrentHorizontalTimeline.Value.EndDate,
                        CurrentPhaseText = this.Model.CurrentHorizontalTimeline.Value.CurrentPhaseText,
                        PreviousPhaseText = this.Model.CurrentHorizontalTimeline.Value.PreviousPhaseText,
                        NextPhaseText = this.Model.CurrentHorizontalTimeline.Value.NextPhaseText,
                        TimeZoneCode = this.Model.TimeZoneCode,
                        ItemCreator = new MVCViewTimelineHorizontalItemValueNodeCollectionCreator<HorizontalTimelineItemModelValueNode, HorizontalTimelineItemModel>(this.Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList, new MVCViewTimelineHorizontalItemValueNodeCreator<HorizontalTimelineItemModelValueNode, HorizontalTimelineItemModel>((item) =>
                            {
                                // Maps one item model node to a timeline item, carrying its date,
                                // text and check flag.
                                return new MVCViewTimelineHorizontalItem(null)
                                {
                                    Date = item.Value.Date,
                                    TextValue = item.Value.TextValue,
                                    HasCheck = item.Value.HasCheck
                                };
                            })),
                    };

                // Registers the timeline under "HorizontalTimeline".
                AddViewElementInstance("HorizontalTimeline", this._tmlHorizontalTimeline);
            }
        }

        /// <summary>
        /// Builds the top-right container and fills it with four phase or action divs followed by
        /// the central widgets form.
        /// </summary>
        public virtual void InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopElement()
        {
            if (this._divDossierMainInfoDetailBoxContainerTopRightAreaTop == null)
            {
                // The field is assigned before any child initializer runs, because each child sets
                // ParentElement from this field and would otherwise get null.
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTop = new MVCViewDiv(null) { Controller = this, Id = "divDossierMainInfoDetailBoxContainerTopRightAreaTop", CssClass = "DossierCentralWidgetsContainer" };
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTop.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized before it is added, and the order of the Add calls
                // sets the order of the children in the container.
                InitializeCreateNewRequestDivElement();
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTop.ChildElements.Add(this._divCreateNewRequestDiv);
                InitializeSecondPhaseDivElement();
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTop.ChildElements.Add(this._divSecondPhaseDiv);
                InitializeFinishProcedureDraftPhaseDivElement();
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTop.ChildElements.Add(this._divFinishProcedureDraftPhaseDiv);
                InitializeFinishAmendmentsDivElement();
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTop.ChildElements.Add(this._divFinishAmendmentsDiv);
                InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormElement();
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTop.ChildElements.Add(_divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm);
                // Besides registration, the container is also placed in ViewData under its element
                // id so the view can read it directly.
                this.ViewData["divDossierMainInfoDetailBoxContainerTopRightAreaTop"] = this._divDossierMainInfoDetailBoxContainerTopRightAreaTop;

                AddViewElementInstance("DossierMainInfoDetailBoxContainerTopRightAreaTop", this._divDossierMainInfoDetailBoxContainerTopRightAreaTop);
            }
        }

        /// <summary>
        /// Builds the div that wraps the create-request button and is shown only when that action
        /// is available.
        /// </summary>
        public virtual void InitializeCreateNewRequestDivElement()
        {
            if (this._divCreateNewRequestDiv == null)
            {
                // Visibility needs both a present IsCreateNewRequestActionAvailable and a true
                // inner value; when the wrapper has no value, the div stays hidden.
                this._divCreateNewRequestDiv = new MVCViewDiv(null) { Controller = this, Id = "divCreateNewRequestDiv", CssClass = "SecondPhaseArea", IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.IsCreateNewRequestActionAvailable.HasValue) && (Model.IsCreateNewRequestActionAvailable.Value.Value); }), ParentElement = this._divDossierMainInfoDetailBoxContainerTopRightAreaTop };
                this._divCreateNewRequestDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button reads _divCreateNewRequestDiv as its parent, which is already
                // assigned above, so the link between parent and child is set.
                InitializeCreateNewRequestButtonElement();
                this._divCreateNewRequestDiv.ChildElements.Add(_btnCreateNewRequestButton);

                AddViewElementInstance("CreateNewRequestDiv", this._divCreateNewRequestDiv);
            }
        }

        /// <summary>
        /// Builds the "Create Request" button; its Alt text differs from the title text only in
        /// letter case.
        /// </summary>
        public virtual void InitializeCreateNewRequestButtonElement()
        {
            if (this._btnCreateNewRequestButton == null)
            {
                StringValueWrapper helpTitleText = new StringValueWrapper("Create Request");
                this._btnCreateNewRequestButton = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnCreateNewRequestButton") { Controller = this, Id = "btnCreateNewRequestButton", CssClass = "buttonQuestionnaire", Alt = new StringValueWrapper("Create request"), ParentElement = this._divCreateNewRequestDiv, HelpText = helpTitleText, Title = helpTitleText, Text = helpTitleText };

                // As with the link, only a format-string text is serialized into
                // data-sentencevalues; the plain wrapper used here skips it.
                if (this._btnCreateNewRequestButton.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<object>();
                    var valueStringFormat = this._btnCreateNewRequestButton.Text as StringFormatValueWrapper;
                    foreach (var value in valueStringFormat.Values)
                    {
                        formatSentenceValues.Add(new { Type = string.Empty, Text = value.HasValue ? value.Value : string.Empty });
                    }

                    this._btnCreateNewRequestButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }

                // Clicking calls BuyerWorkArea/CreateRequest by Ajax with a GET request and blocks
                // the form while the call runs.
                this._btnCreateNewRequestButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerWorkArea",
                    ActionName = "CreateRequest",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Passes the button with the action key "BuyerWorkArea.CreateRequest" in the same
                // controller dot action form.
                GetServiceActionConfiguration(new List<string> { "BuyerWorkArea.CreateRequest" }, this._btnCreateNewRequestButton);

                // Registers the button under "CreateNewRequestButton", which the container div's
                // ChildElements also hold.
                AddViewElementInstance("CreateNewRequestButton", this._btnCreateNewRequestButton);
            }
        }
        #endregion Initialize
    }
}
