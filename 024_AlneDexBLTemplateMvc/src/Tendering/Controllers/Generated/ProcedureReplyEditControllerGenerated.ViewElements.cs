/*
 * Builds the post-it panel of a reply-editing screen: a yellow container div whose children are
 * spans and breaklines bound to the model's current reply and contract notice.
 * InitializePostItContainerElement creates the container first, then calls each child initializer
 * in display order and appends the resulting field, so every child shown here takes the
 * already-built container as its ParentElement. Each initializer checks its backing field for
 * null, so repeated calls reuse the existing instance instead of rebuilding it. Spans whose text
 * turns out to be a StringFormatValueWrapper also get a JSON data-sentencevalues attribute built
 * from the wrapper's values.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Helpers;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.Mvc.Marketplace.Services;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        #region View elements

        /// <summary>
        /// Initializes the post it container element instance
        /// </summary>
        public virtual void InitializePostItContainerElement()
         {
            // The null check makes the method idempotent: once the container exists, a second call
            // neither rebuilds it nor appends the children again, so ChildElements never gets
            // duplicates from here.
            if (this._divPostItContainer == null)
            {
                this._divPostItContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = @"divPostItContainer",
                    CssClass = "BackLightYellow Padding5 ",
                };

                // Initializes directly the child elements collection
                this._divPostItContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Start initializing child elements
                InitializeStateLabelElement();
                // Each child is initialized just before it is added, and the order of these Add
                // calls is the order of the children in the collection, with content spans
                // alternating with breaklines. If a child field was already built by an earlier
                // direct call, its initializer does nothing and the existing instance is added.
                this._divPostItContainer.ChildElements.Add(this._spnStateLabel);
                InitializeReplyStateOnContractNoticeCanceledElement();
                this._divPostItContainer.ChildElements.Add(this._spnReplyStateOnContractNoticeCanceled);
                InitializePostItContainerBreakLine1Element();
                this._divPostItContainer.ChildElements.Add(this._divPostItContainerBrkBreakLine1);
                InitializeRequestReferenceElement();
                this._divPostItContainer.ChildElements.Add(this._spnRequestReference);
                InitializePostItContainerBreakline2Element();
                this._divPostItContainer.ChildElements.Add(this._divPostItContainerBrkBreakline2);
                InitializeRequestTitleElement();
                this._divPostItContainer.ChildElements.Add(this._spnRequestTitle);
                InitializePostItContainerBreakline3Element();
                this._divPostItContainer.ChildElements.Add(this._divPostItContainerBrkBreakline3);
                InitializeOpportunityTypeElement();
                this._divPostItContainer.ChildElements.Add(this._spnOpportunityType);
                InitializePostItContainerBreakline4Element();
                this._divPostItContainer.ChildElements.Add(this._divPostItContainerBrkBreakline4);
                InitializePostItContainerBuyerCompanyNameElement();
                this._divPostItContainer.ChildElements.Add(this._divPostItContainerCtzBuyerCompanyName);



                // Stored in ViewData under the element id so the view can fetch the container
                // directly, alongside the named registration that follows.
                this.ViewData["divPostItContainer"] = this._divPostItContainer;

                this.AddViewElementInstance("PostItContainer", this._divPostItContainer);
           }
        }

        /// <summary>
        /// Initializes the state label element instance
        /// </summary>
        public virtual void InitializeStateLabelElement()
         {
            // Built only once; later calls keep the first instance and do not register it again.
            if (this._spnStateLabel == null)
            {
                // The visibility delegate is evaluated later, not here. It is true only when a
                // contract notice exists and has a state other than Canceled, so a missing notice
                // or missing state hides the label. The canceled-state span below tests the same
                // state for equality with Canceled, so the two conditions cannot both hold.
                this._spnStateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = @"spnStateLabel",
                    ValueNode = () => this.Model.CurrentReply.Value.StateLabel,
                    CssClass = "Bold Italic UpperCase",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return this.Model.CurrentContractNotice != null &&  this.Model.CurrentContractNotice.HasValue && this.Model.CurrentContractNotice.Value.ContractNoticeState != null && this.Model.CurrentContractNotice.Value.ContractNoticeState.HasValue && this.Model.CurrentContractNotice.Value.ContractNoticeState.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Canceled; })
                };

                // Relies on InitializePostItContainerElement having created the container first;
                // when this method is called on its own beforehand, the parent is still null at
                // this point.
                this._spnStateLabel.ParentElement = this._divPostItContainer;


                // Text is taken from the reply's StateLabel only when both the reply and the label
                // have values; otherwise it is set to null.
                this._spnStateLabel.Text = this.Model.CurrentReply.HasValue && this.Model.CurrentReply.Value.StateLabel.HasValue ? this.Model.CurrentReply.Value.StateLabel : null;

                // When the text is a format wrapper, each of its values becomes an object with an
                // empty kendoCharacter and the value, or an empty string if unset. For example, a
                // wrapper holding "Open" and an unset value serializes to
                // [{kendoCharacter:"",value:"Open"},{kendoCharacter:"",value:""}] in the
                // data-sentencevalues attribute.
                if (this._spnStateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _stringValuesData = new List<object>();
                    var _stringValueWrapper = this._spnStateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _valueWrapper in _stringValueWrapper.Values)
                    {
                        _stringValuesData.Add(new 
                        {
                            kendoCharacter = string.Empty,
                            value = _valueWrapper.HasValue ? _valueWrapper.Value : string.Empty
                        });
                    }
                    this._spnStateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_stringValuesData);
                }

                // Only a non-null, enabled StateLabel gets a node identifier named after the span
                // id, which ties the model node to this element. ReferenceEquals checks for null
                // without going through any overloaded equality operator.
                if (this.Model.CurrentReply.HasValue && !object.ReferenceEquals(this.Model.CurrentReply.Value.StateLabel, null) && this.Model.CurrentReply.Value.StateLabel.IsEnabled)
                {
                    var _elementIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentReply.Value.StateLabel);
                    _elementIdentifier.Name = "spnStateLabel";
                    this.Model.CurrentReply.Value.StateLabel.NodeId = _elementIdentifier;
                }

                // Registered under a name without the spn prefix, which differs from the element
                // Id.
                this.AddViewElementInstance("StateLabel", this._spnStateLabel);
           }
        }

        /// <summary>
        /// Initializes the Reply State on Contract Notice Canceled element instance
        /// </summary>
        public virtual void InitializeReplyStateOnContractNoticeCanceledElement()
         {
            // Same build-once guard as the other initializers; the screen code below is added only
            // on the first build.
            if (this._spnReplyStateOnContractNoticeCanceled == null)
            {
                    // The screen code passed to the span's constructor is also recorded on the
                    // controller; AddIfNew keeps the list free of duplicates when several elements
                    // use the same code.
                    this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ContractNoticeState");
this._spnReplyStateOnContractNoticeCanceled = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.ContractNoticeState")
                {
                    Controller = this,
                    Id = @"spnReplyStateOnContractNoticeCanceled",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return this.Model.CurrentContractNotice != null &&  this.Model.CurrentContractNotice.HasValue && this.Model.CurrentContractNotice.Value.ContractNoticeState != null && this.Model.CurrentContractNotice.Value.ContractNoticeState.Value.HasValue && this.Model.CurrentContractNotice.Value.ContractNoticeState.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.Canceled; })
                };

                this._spnReplyStateOnContractNoticeCanceled.ParentElement = this._divPostItContainer;


                // The span shows the contract notice state itself, not the reply's label; it is
                // null unless both the notice and its state have values.
                this._spnReplyStateOnContractNoticeCanceled.Text = this.Model.CurrentContractNotice.HasValue && this.Model.CurrentContractNotice.Value.ContractNoticeState.HasValue ? this.Model.CurrentContractNotice.Value.ContractNoticeState : null;

                // Same serialization as for the state label: one object per wrapper value, with
                // unset values written as empty strings.
                if (this._spnReplyStateOnContractNoticeCanceled.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _stringValuesData = new List<object>();
                    var _stringValueWrapper = this._spnReplyStateOnContractNoticeCanceled.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _valueWrapper in _stringValueWrapper.Values)
                    {
                        _stringValuesData.Add(new 
                        {
                            kendoCharacter = string.Empty,
                            value = _valueWrapper.HasValue ? _valueWrapper.Value : string.Empty
                        });
                    }
                    this._spnReplyStateOnContractNoticeCanceled.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_stringValuesData);
                }

                this.AddViewElementInstance("ReplyStateOnContractNoticeCanceled", this._spnReplyStateOnContractNoticeCanceled);
           }
        }

        /// <summary>
        /// Initializes the post it container break line 1 element instance
        /// </summary>
        public virtual void InitializePostItContainerBreakLine1Element()
         {
            if (this._divPostItContainerBrkBreakLine1 == null)
            {
                // The breakline separates the state spans from the request reference; its Id is
                // prefixed with the container Id, and it carries the LineHeight17 spacing class.
                this._divPostItContainerBrkBreakLine1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = @"divPostItContainer_brkBreakLine1",
                    CssClass = "LineHeight17 ",
                };

                // Parent link depends on the container having been built first, as with the spans.
                this._divPostItContainerBrkBreakLine1.ParentElement = this._divPostItContainer;

                this.AddViewElementInstance("PostItContainerBreakLine1", this._divPostItContainerBrkBreakLine1);
           }
        }

        /// <summary>
        /// Initializes the Request Reference element instance
        /// </summary>
        public virtual void InitializeRequestReferenceElement()
         {
            // Built once; when this method is called again, the existing span is kept unchanged.
            if (this._spnRequestReference == null)
            {
                // The span gets no visibility condition, unlike the two state spans.
                this._spnRequestReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
                    Controller = this,
                    Id = @"spnRequestReference",
                    CssClass = "Grey_2 Bold ",
                };

                this._spnRequestReference.ParentElement = this._divPostItContainer;


                // Text comes from the contract notice's request reference when both the notice and
                // the reference have values; otherwise it is null.
                this._spnRequestReference.Text = this.Model.CurrentContractNotice.HasValue && this.Model.CurrentContractNotice.Value.RequestReference.HasValue ? this.Model.CurrentContractNotice.Value.RequestReference : null;

                // If the reference is a format wrapper, its values are written to
                // data-sentencevalues with empty strings for unset values.
                if (this._spnRequestReference.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var _stringValuesData = new List<object>();
                    var _stringValueWrapper = this._spnRequestReference.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var _valueWrapper in _stringValueWrapper.Values)
                    {
                        _stringValuesData.Add(new 
                        {
                            kendoCharacter = string.Empty,
                            value = _valueWrapper.HasValue ? _valueWrapper.Value : string.Empty
                        });
                    }
                    this._spnRequestReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(_stringValuesData);
                }

                // Registered by name so the element can be looked up later without going through
                // the container's children.
                this.AddViewElementInstance("RequestReference", this._spnRequestReference);
           }
        }

        /// <summary>
        /// Initializes the post it container breakline 2 element instance
        /// </summary>
        public virtual void InitializePostItContainerBreakline2Element()
         {
            if (this._divPostItContainerBrkBreakline2 == null)
            {
                // Second separator, placed between the request reference and the request title
                // with the same LineHeight17 spacing.
                this._divPostItContainerBrkBreakline2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
                    Controller = this,
                    Id = @"divPostItContainer_brkBreakline2",
                    CssClass = "LineHeight17 ",
                };

                // As with the other children, the parent is set only correctly when the container
                // was initialized before this call.
                this._divPostItContainerBrkBreakline2.ParentElement = this._divPostItContainer;

                this.AddViewElementInstance("PostItContainerBreakline2", this._divPostItContainerBrkBreakline2);
           }
        }

        #endregion View elements
    }
}
