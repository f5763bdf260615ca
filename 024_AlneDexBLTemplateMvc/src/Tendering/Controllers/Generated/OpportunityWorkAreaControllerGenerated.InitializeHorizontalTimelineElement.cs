/*
 * Builds part of the tendering opportunity work area's view-element tree on the controller: a
 * horizontal timeline, the central workspace container, and, inside it, a content zone and a
 * register-to-reply panel with its button. Each initializer builds its element only while the
 * backing field is null, stores it in that field, links it to its parent field, and registers it
 * with AddViewElementInstance. Container initializers set their own field before calling their
 * children's initializers, because each child copies the parent field into ParentElement.
 * Visibility rules are delegates over Model, while most other settings are read from Model or the
 * user context once, when the element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc; 
    using Fenlalio.CommonLibrary.Common.Diagnostics; 
    using Fenlalio.CommonLibrary.Common.Serialization; 
    using Fenlalio.CommonLibrary.Services.Contracts; 
    using Fenlalio.CommonLibrary.MvcBase.Common.Models; 
    using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels; 
    using Fenlalio.CommonLibrary.MvcBase.Common.Services.Contracts; 
    using Fenlalio.CommonLibrary.Security; 
    using Fenlalio.CommonLibrary.MvcLib.STS; 
    using Fenlalio.CommonLibrary.MvcLib.Helpers; 
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models; 
    using AlneDex.Mvc.Marketplace.Tendering.Models; 
    using AlneDex.Services.Marketplace.Contracts.Common; 
    using AlneDex.Services.Marketplace.Contracts.Common.DataContracts; 
    using AlneDex.Services.Community.Contracts; 
    using AlneDex.Services.Community.Entities; 
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile; 
    using AlneDex.ProcurementProcedureDocuments.MetaModel; 
    using Fenlalio.CommonLibrary.Entities; 
    using AlneDex.ProcurementProcedureProfile.Entities; 
    using AlneDex.Services.Community.Contracts.Entities; 
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Security.Services;
    using Fenlalio.CommonLibrary.Data.Services;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
    
    
    
    
    
    
    
        
    
    public abstract partial class OpportunityWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        
        /// <summary>
        /// Initializes and adds to the current instance's elements the element with id "tmlHorizontalTimeline"
        /// </summary>
        public virtual void InitializeHorizontalTimelineElement()
        {
            // The null guard makes repeated calls no-ops, so the timeline is built and registered
            // at most once per controller instance, and later calls keep the first element.
            if((_tmlHorizontalTimeline == null))
            {
                // One wrapper instance serves as both HelpText and Title, so the two always show
                // the same value.
                StringValueWrapper _helpText = new StringValueWrapper("");
                var _local = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontal _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontal("BusinessLine.Tendering.OpportunityWorkArea.tmlHorizontalTimeline");
                _element.Controller = this;
                _element.Id = "tmlHorizontalTimeline";
                _element.Name = "null";
                // ParentElement takes whatever _divWorkAreaTimelineContainerDiv holds at this
                // call, so the timeline gets a null parent if that field has not been set yet.
                _element.ParentElement = _divWorkAreaTimelineContainerDiv;
                _element.HelpText = _helpText;
                _element.Title = _helpText;
                // Model.CurrentHorizontalTimeline.Value is dereferenced now, during
                // initialization, unlike the IsVisible lambdas further down, which read Model only
                // when they are evaluated.
                _element.StartDate = Model.CurrentHorizontalTimeline.Value.StartDate;
                _element.EndDate = Model.CurrentHorizontalTimeline.Value.EndDate;
                _element.CurrentPhaseText = Model.CurrentHorizontalTimeline.Value.CurrentPhaseText;
                _element.PreviousPhaseText = Model.CurrentHorizontalTimeline.Value.PreviousPhaseText;
                _element.NextPhaseText = Model.CurrentHorizontalTimeline.Value.NextPhaseText;
                _element.TimeZoneCode = Model.TimeZoneCode;
                // The item creator pairs the model's HorizontalTimelineItemList with a per-node
                // factory. The lambda maps one value node to a timeline item by copying that
                // node's Date, TextValue and HasCheck, so an item in the list with Date D, text T
                // and HasCheck true becomes an item with those same three values.
                _element.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontalItemValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModelValueNode,Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModel>(Model.CurrentHorizontalTimeline.Value.HorizontalTimelineItemList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontalItemValueNodeCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModelValueNode,Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModel>((Fenlalio.CommonLibrary.MvcBase.Common.Models.HorizontalTimelineItemModelValueNode item) => 
                                    {
                                        return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTimelineHorizontalItem(null) {
                                                Date = item.Value.Date,
                                                TextValue = item.Value.TextValue,
                                                HasCheck = item.Value.HasCheck};
                                    }));
                // The field is assigned through _local, which refers to this same instance, so the
                // registration below and the null guard both see the new element.
                _local._tmlHorizontalTimeline = _element;
                // The element is registered as "HorizontalTimeline", which is its Id without the
                // "tml" prefix; the other initializers here follow the same pattern.
                this.AddViewElementInstance("HorizontalTimeline", _tmlHorizontalTimeline);
            }
        }
        
        /// <summary>
        /// Initializes and adds to the current instance's elements the element with id "divWorkAreaCentralWorkspaceContainerDiv"
        /// </summary>
        public virtual void InitializeWorkAreaCentralWorkspaceContainerDivElement()
        {
            // Builds the central workspace container and its five children in a fixed order. The
            // child collection receives them in call order: no-access content zone,
            // register-to-reply panel, replies widget, e-auction and contracts blocks.
            if((_divWorkAreaCentralWorkspaceContainerDiv == null))
            {
                var _local = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _element.Controller = this;
                _element.Id = "divWorkAreaCentralWorkspaceContainerDiv";
                // The field is set before any child initializer runs because those initializers
                // copy this field into ParentElement; in the reverse order the children would get
                // a null parent.
                _local._divWorkAreaCentralWorkspaceContainerDiv = _element;
                // The collection is created before the first Add. Each child field is read just
                // after its initializer, so a child that already existed is reused rather than
                // rebuilt, but it is still added here.
                _divWorkAreaCentralWorkspaceContainerDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWorkAreaCentralWorkspaceContainerDivOpportunityDossierNoAccessBlockElement();
                _divWorkAreaCentralWorkspaceContainerDiv.ChildElements.Add((MVCViewElement)_divWorkAreaCentralWorkspaceContainerDivCtzOpportunityDossierNoAccessBlock);
                this.InitializeRegisterToReplyContainerElement();
                _divWorkAreaCentralWorkspaceContainerDiv.ChildElements.Add((MVCViewElement)_divRegisterToReplyContainer);
                this.InitializeWorkAreaCentralWorkspaceContainerDivRepliesWidgetBlockElement();
                _divWorkAreaCentralWorkspaceContainerDiv.ChildElements.Add((MVCViewElement)_divWorkAreaCentralWorkspaceContainerDivCtzRepliesWidgetBlock);
                this.InitializeWorkAreaCentralWorkspaceContainerDivEAuctionBlockElement();
                _divWorkAreaCentralWorkspaceContainerDiv.ChildElements.Add((MVCViewElement)_divWorkAreaCentralWorkspaceContainerDivCtzEAuctionBlock);
                this.InitializeWorkAreaCentralWorkspaceContainerDivContractsBlockElement();
                _divWorkAreaCentralWorkspaceContainerDiv.ChildElements.Add((MVCViewElement)_divWorkAreaCentralWorkspaceContainerDivCtzContractsBlock);
                // Of the elements in this document, only this container is also put into ViewData,
                // under its full Id, so views can look it up by that key as well as through the
                // registered instance.
                ViewData["divWorkAreaCentralWorkspaceContainerDiv"] = this._divWorkAreaCentralWorkspaceContainerDiv;
                this.AddViewElementInstance("WorkAreaCentralWorkspaceContainerDiv", _divWorkAreaCentralWorkspaceContainerDiv);
            }
        }
        
        /// <summary>
        /// Initializes and adds to the current instance's elements the element with id "divWorkAreaCentralWorkspaceContainerDiv_ctzOpportunityDossierNoAccessBlock"
        /// </summary>
        public virtual void InitializeWorkAreaCentralWorkspaceContainerDivOpportunityDossierNoAccessBlockElement()
        {
            // Builds the content zone that loads the "OpportunityDossierNoAccessBlock" action from
            // the "BusinessLine.Tendering.OpportunityWorkAreaSpecificAreaGrids" MVC instance.
            if((_divWorkAreaCentralWorkspaceContainerDivCtzOpportunityDossierNoAccessBlock == null))
            {
                var _local = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone();
                _element.Controller = this;
                _element.Id = "divWorkAreaCentralWorkspaceContainerDiv_ctzOpportunityDossierNoAccessBlock";
                _element.CssClass = "ContentHorizontalCenter";
                // Visibility is recomputed each time the wrapper is read, from
                // Model.BuyAccessToOpportunity, so the zone shows only while that flag is true.
                _element.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { return new System.Nullable<System.Boolean>(Model.BuyAccessToOpportunity.Value.Value); });
                _element.ParentElement = _divWorkAreaCentralWorkspaceContainerDiv;
                _element.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.ManagedByUser;
                _element.MVCInstance = "BusinessLine.Tendering.OpportunityWorkAreaSpecificAreaGrids";
                _element.ActionName = "OpportunityDossierNoAccessBlock";
                
                // opportunityPointPerUse passes the model's own wrapper. Language and culture are
                // read from the current user context now and wrapped as fixed strings, so they
                // reflect the user at build time.
                _element.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = @"opportunityPointPerUse", Value = Model.OpportunityPointPerUse },
                			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = @"currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage) },
                			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = @"currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode) }
                });
                _local._divWorkAreaCentralWorkspaceContainerDivCtzOpportunityDossierNoAccessBlock = _element;
                // The service action configuration is applied with the "Controller.Action" key of
                // the zone's target action. It runs after the field is set and before
                // registration.
                GetServiceActionConfiguration(new string[] {"OpportunityWorkAreaSpecificAreaGrids.OpportunityDossierNoAccessBlock"}, _divWorkAreaCentralWorkspaceContainerDivCtzOpportunityDossierNoAccessBlock);
                this.AddViewElementInstance("WorkAreaCentralWorkspaceContainerDivOpportunityDossierNoAccessBlock", _divWorkAreaCentralWorkspaceContainerDivCtzOpportunityDossierNoAccessBlock);
            }
        }
        
        /// <summary>
        /// Initializes and adds to the current instance's elements the element with id "divRegisterToReplyContainer"
        /// </summary>
        public virtual void InitializeRegisterToReplyContainerElement()
        {
            // Builds the panel that holds the register-to-reply button.
            if((_divRegisterToReplyContainer == null))
            {
                var _local = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _element.Controller = this;
                _element.Id = "divRegisterToReplyContainer";
                _element.CssClass = "MiddleDiv WorkspaceDetailGridNoResults TextAlignCenter";
                // The panel is visible only when all of these hold: the user has access to the
                // contract notice, the dossier's InterestState is set and equals
                // DOSSIER_CONFIRMED, and registering to reply is available.
                // ConfirmedInterestInReplying must also be unset or false. The && chain checks
                // InterestState for null before reading its Value. For example, a confirmed
                // dossier with registering available shows the panel while
                // ConfirmedInterestInReplying is false, and hides it once that value becomes true.
                _element.IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { var hasAccessToContractNotice = Model.HasAccessToContractNotice.Value; return new System.Nullable<System.Boolean>(hasAccessToContractNotice.Value && Model.CurrentDossier.Value.InterestState != null && AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.DOSSIER_CONFIRMED.Equals(Model.CurrentDossier.Value.InterestState.Value) && Model.IsRegisterToReplyAvailable.Value.Equals(true) && (Model.CurrentDossier.Value.ConfirmedInterestInReplying.HasValue == false || Model.CurrentDossier.Value.ConfirmedInterestInReplying.Value.Value.Equals(false))); });
                _element.ParentElement = _divWorkAreaCentralWorkspaceContainerDiv;
                // The field is assigned before InitializeRegisterToReplyElement runs, because the
                // button copies it into its ParentElement.
                _local._divRegisterToReplyContainer = _element;
                _divRegisterToReplyContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRegisterToReplyElement();
                _divRegisterToReplyContainer.ChildElements.Add((MVCViewElement)_btnRegisterToReply);
                this.AddViewElementInstance("RegisterToReplyContainer", _divRegisterToReplyContainer);
            }
        }
        
        /// <summary>
        /// Initializes and adds to the current instance's elements the element with id "btnRegisterToReply"
        /// </summary>
        public virtual void InitializeRegisterToReplyElement()
        {
            if((_btnRegisterToReply == null))
            {
                // The same literal wrapper is used for help text, title and button text.
                StringValueWrapper _helpText = new StringValueWrapper("Register to Reply");
                var _local = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.OpportunityWorkArea.btnRegisterToReply");
                _element.Controller = this;
                _element.Id = "btnRegisterToReply";
                _element.CssClass = "buttonQuestionnaire";
                _element.ParentElement = _divRegisterToReplyContainer;
                _element.HelpText = _helpText;
                _element.Title = _helpText;
                _element.Text = _helpText;
                _local._btnRegisterToReply = _element;
                // This branch runs only when Text is a format wrapper. Each format value becomes
                // an entry with an empty name and that value, or an empty string when the wrapper
                // has no value. For example, values "5" and an unset one produce two entries, one
                // with value "5" and one with an empty value. The entries are serialized into the
                // data-sentencevalues attribute.
                if((_btnRegisterToReply.Text is StringFormatValueWrapper))
                {
                	System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                	StringFormatValueWrapper sfw = _btnRegisterToReply.Text as StringFormatValueWrapper;
                	foreach (var value in sfw.Values)
                	{
                		// The cast to IValueWrapper gives access to HasValue, so an unset value is
                		// written as an empty string instead of being read.
                		sentenceValues.Add(new { name = string.Empty, value = ((IValueWrapper) value).HasValue ? value.Value : string.Empty });
                	}
                	_btnRegisterToReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts by Ajax to the RegisterToReply action of OpportunityWorkArea in
                // this area, and the form is blocked while the call is pending.
                _btnRegisterToReply.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME , ControllerName = "OpportunityWorkArea", ActionName = "RegisterToReply", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post });
                // The button's service action configuration is fetched with the same action key
                // the click trigger targets.
                GetServiceActionConfiguration(new string[] {"OpportunityWorkArea.RegisterToReply"}, _btnRegisterToReply);
                this.AddViewElementInstance("RegisterToReply", _btnRegisterToReply);
            }
        }
    }
}
