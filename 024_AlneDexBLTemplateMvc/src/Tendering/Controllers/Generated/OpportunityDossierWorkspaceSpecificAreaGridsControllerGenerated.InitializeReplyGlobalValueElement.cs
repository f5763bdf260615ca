/*
 * Builds the view elements for the replies area of this controller's page. Each reply row gets a
 * read-only currency box showing the reply's total value and a "-" span, and their visibility
 * delegates are opposite, so only one of them shows for a row. A credit message block is built
 * lazily and cached in private fields. The block is a div holding a message span, a spacer span
 * and a "Buy Credits" link. The div stores itself in its field before building its children,
 * because each child reads that field as its parent. The div is shown only when the points needed
 * per use exceed the points available.
 */
using System;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Controllers.Base;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
    {

        
        
        /// <summary>
        /// Builds the total-value currency box for one reply row, with the row index appended to
        /// its id and name (row 3 gives "cbxReplyGlobalValue_3"). The box is disabled, so it only
        /// displays the value. It is visible only while the reply's TotalValue has a value, which
        /// is the opposite of InitializeReplyNoGlobalValueElement's span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeReplyGlobalValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            // One empty wrapper instance serves as both help text and title.
            var stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.cbxReplyGlobalValue@")
                                           {
                                                   Controller = this,
                                                   Id = string.Format("cbxReplyGlobalValue_{0}", rowIdxReplies),
                                                   Name = string.Format("cbxReplyGlobalValue_{0}", rowIdxReplies),
                                                   ValueNode = () => item.Value.TotalValue,
                                                   IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.TotalValue.HasValue),
                                                   IsEnabled = false,                                       
                                                   ParentElement = parent,
                                                   HelpText = stringValueWrapper,
                        Title = stringValueWrapper
                                           };
            // Value is copied once at build time, while ValueNode and IsVisible are delegates that
            // read item.Value.TotalValue again each time they are evaluated.
            obj.Value = item.Value.TotalValue;
            // Min and max limits are copied only when the node defines them. Otherwise the box
            // keeps its own defaults.
            if(item.Value.TotalValue != null && item.Value.TotalValue.MinValue != null && item.Value.TotalValue.MinValue.HasValue)
            {
                obj.MinValue = item.Value.TotalValue.MinValue;
            }
            if(item.Value.TotalValue != null && item.Value.TotalValue.MaxValue != null && item.Value.TotalValue.MaxValue.HasValue)
            {
                obj.MaxValue = item.Value.TotalValue.MaxValue;
            }
             // The decimal digit count comes from the page model, so every row uses the same
             // precision.
             obj.DecimalDigits = this.Model.TotalDecimalPlaces;
            // Only an existing, enabled total-value node gets a node identifier. Its name is the
            // same string as the box's id and name, which ties the model node to this row's
            // control.
            if(item.HasValue && item.Value.TotalValue != null && item.Value.TotalValue.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TotalValue);
                nodeIdentifier.Name = string.Format("cbxReplyGlobalValue_{0}", rowIdxReplies);
                item.Value.TotalValue.NodeId = nodeIdentifier;
            }
            return obj;
        }
        /// <summary>
        /// Builds the placeholder span for one reply row, with the id
        /// "spnReplyNoGlobalValue_{row}". It shows the text "-" and is visible only when the reply
        /// has no total value, so it takes the currency box's place in that row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyNoGlobalValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModelValueNode item, int rowIdxReplies)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mvcViewSpan;
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            obj.Controller = this;
            obj.Id = string.Format("spnReplyNoGlobalValue_{0}",rowIdxReplies);
            // The closure captures item, so visibility is decided when the delegate is evaluated,
            // not when the span is built.
            obj.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                                                 {
                                                                                         return !item.Value.TotalValue.HasValue;
                                                                                 });
            obj.ParentElement = parent;
            mvcViewSpan = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)obj;
            mvcViewSpan.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            // This branch runs only when the span text is a format wrapper. Each format parameter
            // becomes an entry with an empty ReplaceId and the parameter's value, or an empty
            // string when it has none. The list is serialized into the data-sentencevalues
            // attribute. For example, two parameters "10" and one without a value give two
            // entries, "10" and "".
            if(mvcViewSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                sentenceValues = new System.Collections.Generic.List<object>();
                stringFormatValue = mvcViewSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceFormatParameter in stringFormatValue.Values)
                {
                    sentenceValues.Add(new
                                                        {
                                                                ReplaceId = string.Empty,
                                                                SentenceValue = sentenceFormatParameter.HasValue ? sentenceFormatParameter.Value : string.Empty
                                                        });
                }
                mvcViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return mvcViewSpan;
        }
        
        /// <summary>
        /// Lazily builds the credit message div under _divRepliesDiv. A second call does nothing
        /// and keeps the existing instance. The child initializers are null-guarded in the same
        /// way, so children that already exist are reused rather than rebuilt.
        /// </summary>
        public virtual void InitializeRepliesCreditMessageDivElement()
        {
            if(_divRepliesCreditMessageDiv == null)
            {
                var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                obj.Controller = this;
                obj.Id = "divRepliesCreditMessageDiv";
                // The div shows only when both PointPerUse and AvailablePoints have values and
                // points per use is strictly greater. Points per use 5 with 3 available shows the
                // div, while 5 with 5 available, or either value missing, hides it.
                obj.IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                                                {
                                                                                        if(this.Model.PointPerUse.HasValue && this.Model.AvailablePoints.HasValue)
                                                                                        {
                                                                                                return this.Model.PointPerUse.Value > this.Model.AvailablePoints.Value.Value;
                                                                                        }
                                                                                        return false;
                                                                                });
                obj.ParentElement = _divRepliesDiv;
                // The field must be set before the child initializers run, since each child copies
                // _divRepliesCreditMessageDiv as its ParentElement and would otherwise get null.
                _divRepliesCreditMessageDiv = obj;
                // A fresh collection replaces any existing one. The children are added in this
                // order: message span, spacer, purchase link.
                _divRepliesCreditMessageDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeRepliesCreditMessageSpanElement();
                _divRepliesCreditMessageDiv.ChildElements.Add(_spnRepliesCreditMessageSpan);
                this.InitializeRepliesCreditMessage_SpaceElement();
                _divRepliesCreditMessageDiv.ChildElements.Add(_spnRepliesCreditMessage_Space);
                this.InitializePurchaseCreditsLinkElement();
                _divRepliesCreditMessageDiv.ChildElements.Add(_lnkPurchaseCreditsLink);
            }
        }
        
        /// <summary>
        /// Lazily creates the credit message span with a 12-size font class. No text is set here,
        /// so the format-wrapper branch depends only on the span's default Text.
        /// </summary>
        public virtual void InitializeRepliesCreditMessageSpanElement()
        {
            if(_spnRepliesCreditMessageSpan == null)
            {
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue;
                var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                obj.Controller = this;
                obj.Id = "spnRepliesCreditMessageSpan";
                obj.CssClass = "FontSize12";
                obj.ParentElement = _divRepliesCreditMessageDiv;
                // The span is cached before its attributes are filled in, so the remaining steps
                // work on the stored instance.
                _spnRepliesCreditMessageSpan = obj;
                if(_spnRepliesCreditMessageSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    stringFormatValue = _spnRepliesCreditMessageSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceFormatParameter in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new
                                                            {
                                                                    ReplaceId = string.Empty,
                                                                    SentenceValue = sentenceFormatParameter.HasValue ? sentenceFormatParameter.Value : string.Empty
                                                            });
                    }
                    _spnRepliesCreditMessageSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Adds a "Style" attribute with a 20px left margin, which indents the message
                // inside the div.
                _spnRepliesCreditMessageSpan.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("margin-left: 20px");
            }
        }
        
        /// <summary>
        /// Lazily creates the spacer span between the credit message and the purchase link.
        /// </summary>
        public virtual void InitializeRepliesCreditMessage_SpaceElement()
        {
            if(_spnRepliesCreditMessage_Space == null)
            {
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue;
                var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                obj.Controller = this;
                obj.Id = "spnRepliesCreditMessage_Space";
                obj.ParentElement = _divRepliesCreditMessageDiv;
                _spnRepliesCreditMessage_Space = obj;
                // The text is the HTML non-breaking space entity, which keeps a visible gap
                // between the message span and the link.
                _spnRepliesCreditMessage_Space.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
                // The same sentence-values serialization as in InitializeReplyNoGlobalValueElement
                // is applied here, but only if the assigned text is a format wrapper.
                if(_spnRepliesCreditMessage_Space.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    stringFormatValue = _spnRepliesCreditMessage_Space.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceFormatParameter in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new
                                                            {
                                                                    ReplaceId = string.Empty,
                                                                    SentenceValue = sentenceFormatParameter.HasValue ? sentenceFormatParameter.Value : string.Empty
                                                            });
                    }
                    _spnRepliesCreditMessage_Space.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Lazily creates the "Buy Credits" link. It adds a click trigger that redirects to the
        /// store's offer selection page, passing along the current page so that page knows where
        /// the user came from.
        /// </summary>
        public virtual void InitializePurchaseCreditsLinkElement()
        {
            if(_lnkPurchaseCreditsLink == null)
            {
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue;
                // A single wrapper supplies the link's help text, title and visible text, so all
                // three read " Buy Credits".
                var stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Buy Credits");
                var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.lnkPurchaseCreditsLink")
                                                   {
                                                           Controller = this,
                                                           Id = "lnkPurchaseCreditsLink",
                                                           CssClass = "FenlalioBlueButton FontSize12",
                                                           ParentElement = _divRepliesCreditMessageDiv,
                                                           HelpText = stringValueWrapper,
                                                           Title = stringValueWrapper,
                                                           Text = stringValueWrapper,
                                                           OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                                                                                                                 {
                                                                                                                // Always returns false, so the link opens in the
                                                                                                                // same window.
                                                                                                                return false;
                                                                                                         })
                                                   };
                _lnkPurchaseCreditsLink = obj;
                if(_lnkPurchaseCreditsLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    stringFormatValue = _lnkPurchaseCreditsLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceFormatParameter in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new
                                                            {
                                                                    ReplaceId = string.Empty,
                                                                    SentenceValue = sentenceFormatParameter.HasValue ? sentenceFormatParameter.Value : string.Empty
                                                            });
                    }
                    _lnkPurchaseCreditsLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger redirects to the Index action of OfferSelection in the Store
                // area, under the release name shown. The two argument values are read from the
                // model when the link is built. If CurrentUrl or CurrentPageName changes
                // afterwards, the link still carries the earlier values.
                _lnkPurchaseCreditsLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                                                                      {
                                                                              Controller = this, 
                                                                              AreaName = "Store", 
                                                                              ControllerName = "OfferSelection", 
                                                                              ActionName = "Index", 
                                                                              ReleaseName = "ZalvaRo", 
                                                                              Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                                                                                                                                                                                                      {
                                                                                                                                                                                                              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                                                                                                                                                                                                      {
                                                                                                                                                                                                                              Name = "prevCtxUrl", 
                                                                                                                                                                                                                              Value = this.Model.CurrentUrl
                                                                                                                                                                                                                      }, 
                                                                                                                                                                                                              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                                                                                                                                                                                                      {
                                                                                                                                                                                                                              Name = "prevCtxLbl", 
                                                                                                                                                                                                                              Value = this.Model.CurrentPageName
                                                                                                                                                                                                                      }
                                                                                                                                                                                                      })
                                                                      });
                // The link is passed to GetServiceActionConfiguration with the key
                // "OfferSelection.Index", the same controller and action the click trigger
                // redirects to.
                this.GetServiceActionConfiguration(new string[]
                                                   {
                                                           "OfferSelection.Index"
                                                   }, _lnkPurchaseCreditsLink);
            }
        }
    }
}
