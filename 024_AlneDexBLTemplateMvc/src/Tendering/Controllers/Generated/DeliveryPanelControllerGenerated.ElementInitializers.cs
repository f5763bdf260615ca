/*
 * Builds the view elements shown in each proposal row of the delivery panel: an amendment marker,
 * a change link, base and variant labels, a break line and a selection area. Each method takes the
 * parent element, the row's ProposalDeliveryModelValueNode and the row index, sets an Id with that
 * row index so elements stay distinct across rows, and links the element to this controller and
 * its parent. Visibility is stored as a delegate over item and Model, so it is worked out when
 * read, while click arguments are copied from item while the element is built. The selection div
 * gets its child by calling another initializer with itself as parent. Every method is virtual, so
 * a derived controller can replace any single element. Warning 1591 about missing XML comments is
 * turned off for the file and restored at its end.
 */
#pragma warning disable 1591
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// DeliveryPanelController base class.
    /// </summary>
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.DeliveryPanelModel>
    {
        
        #region Element Initializers
        
        #region InitializeInvalidProposalElement
        /// <summary>
        /// Initializes <c>spnInvalidProposal</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeInvalidProposalElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            // One wrapper instance holds the display text and is assigned below to HelpText, Title
            // and Text, so all three show the same string through one shared object.
            var __tmp__valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("(amendment)");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __result;
            // The key string given to the constructor is used as is; the break line and the
            // selection div pass null here instead.
            var obj_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.spnInvalidProposal@");
            obj_2.Controller = this;
            // The row index keeps ids unique when the same element is built for every proposal
            // row; for example, row 3 gives "spnInvalidProposal_3".
            obj_2.Id = String.Format("spnInvalidProposal_{0}", rowIdxProposals);
            obj_2.CssClass = "pull-left MarginLeft2 Red_1";
            // The lambda captures item, so visibility follows HasUnappliedAmendments whenever the
            // wrapper is read, not only when the span is built.
            obj_2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => item.Value.HasUnappliedAmendments.Value);
            obj_2.ParentElement = parent;
            obj_2.HelpText = __tmp__valueWrapper;
            obj_2.Title = __tmp__valueWrapper;
            obj_2.Text = __tmp__valueWrapper;
            __result = obj_2;
            // Taken only when Text is a StringFormatValueWrapper; its format values are then
            // exported as an HTML attribute.
            if ((__result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                var __sentenceValues = new System.Collections.Generic.List<object>();
                var stringRef = (__result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var wrapper in stringRef.Values)
                {
                    // Each entry gets an empty key, and a wrapper without HasValue becomes an
                    // empty string, so the list has one entry per item in stringRef.Values.
                    __sentenceValues.Add(new {
                        key = string.Empty,
                        value = (wrapper.HasValue ? wrapper.Value : (string.Empty))});
                }
                // The list is serialized to JSON fit for an HTML attribute and stored under
                // data-sentencevalues.
                __result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            // Works on the element's own click trigger collection and appends to it, so any
            // triggers already there are kept.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onClick20 = __result.OnClick;
            var trigger21 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
            trigger21.AreaName = AREA_NAME;
            trigger21.ControllerName = "DeliveryPanel";
            trigger21.ActionName = "CloseModalAndRedirect";
            // The click posts through Ajax to CloseModalAndRedirect on this controller, in this
            // controller's area, and blocks the form while the call runs.
            trigger21.UseAjax = true;
            trigger21.BlockForm = true;
            trigger21.Method = System.Web.Mvc.HttpVerbs.Post;
            // UniqueIdentifier is read from item here and stored as the argument value, unlike the
            // visibility lambda, which reads item later.
            trigger21.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "uniqueIdentifier",
                    Value = item.Value.UniqueIdentifier});
            onClick20.Add(trigger21);
            // The action key "DeliveryPanel.CloseModalAndRedirect" and the finished element are
            // handed to the base class after the trigger is attached.
            base.GetServiceActionConfiguration(new string[] {
                        "DeliveryPanel.CloseModalAndRedirect"}, __result);
            return __result;
        }
        #endregion
        
        #region InitializeChangeSubmissionTypeP3GenElement
        /// <summary>
        /// Initializes <c>lnkChangeSubmissionTypeP3Gen</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeChangeSubmissionTypeP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            // Same pattern as the amendment span: one "Change" wrapper serves as help text, title
            // and text.
            var __tmp__valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink __result;
            var obj_22 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.DeliveryPanel.lnkChangeSubmissionTypeP3Gen@");
            obj_22.Controller = this;
            obj_22.Id = String.Format("lnkChangeSubmissionTypeP3Gen_{0}", rowIdxProposals);
            obj_22.CssClass = "MarginLeft2 pull-right Blue_1";
            // Visible only when all three hold: the row's BaseState differs from enum value 10,
            // Model.AllowVariantProposals has a value, and its inner Value equals true.
            // object.Equals gives false when that inner value is null, so the link stays hidden
            // then. Example: a BaseState of 10 hides the link whatever the variant setting is.
            obj_22.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
                                    ((!object.Equals(item.Value.BaseState.Value, (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract)10) && Model.AllowVariantProposals.HasValue) && object.Equals(Model.AllowVariantProposals.Value.Value, true))) ;
            obj_22.ParentElement = parent;
            obj_22.HelpText = __tmp__valueWrapper;
            obj_22.Title = __tmp__valueWrapper;
            obj_22.Text = __tmp__valueWrapper;
            // The delegate always returns false, so the link never asks for a new window.
            obj_22.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            __result = obj_22;
            // Same format-value export as in the amendment span, taken only when Text is a
            // StringFormatValueWrapper.
            if ((__result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                var __sentenceValues = new System.Collections.Generic.List<object>();
                var stringRef = (__result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var wrapper in stringRef.Values)
                {
                    __sentenceValues.Add(new {
                        key = string.Empty,
                        value = (wrapper.HasValue ? wrapper.Value : (string.Empty))});
                }
                __result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            // Clicking posts the row's UniqueIdentifier through Ajax to ChangeSubmissionType, with
            // the form blocked during the call.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onClick34 = __result.OnClick;
            var trigger35 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
            trigger35.AreaName = AREA_NAME;
            trigger35.ControllerName = "DeliveryPanel";
            trigger35.ActionName = "ChangeSubmissionType";
            trigger35.UseAjax = true;
            trigger35.BlockForm = true;
            trigger35.Method = System.Web.Mvc.HttpVerbs.Post;
            trigger35.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                    Name = "uniqueIdentifier",
                    Value = item.Value.UniqueIdentifier});
            onClick34.Add(trigger35);
            // The ChangeSubmissionType action key is passed to the base class together with the
            // link, after its trigger is attached.
            base.GetServiceActionConfiguration(new string[] {
                        "DeliveryPanel.ChangeSubmissionType"}, __result);
            return __result;
        }
        #endregion
        
        #region InitializeBaseProposalGenElement
        /// <summary>
        /// Initializes <c>spnBaseProposalGen</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeBaseProposalGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            // The label text is shared by help text, title and text, as in the elements above.
            var __tmp__valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Base Proposal");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __result;
            var obj_47 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.spnBaseProposalGen@");
            obj_47.Controller = this;
            obj_47.Id = String.Format("spnBaseProposalGen_{0}", rowIdxProposals);
            obj_47.CssClass = "TextBold MarginLeft2 pull-right";
            // Visible when the row's SubmissionType equals enum value 0. The variant label applies
            // the same test with value 10, so at most one of the two labels shows in a row, and
            // both stay hidden for any other value.
            obj_47.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => object.Equals(item.Value.SubmissionType.Value, (Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract)0));
            obj_47.ParentElement = parent;
            obj_47.HelpText = __tmp__valueWrapper;
            obj_47.Title = __tmp__valueWrapper;
            obj_47.Text = __tmp__valueWrapper;
            __result = obj_47;
            // Same optional export of format values into data-sentencevalues.
            if ((__result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                var __sentenceValues = new System.Collections.Generic.List<object>();
                var stringRef = (__result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var wrapper in stringRef.Values)
                {
                    __sentenceValues.Add(new {
                        key = string.Empty,
                        value = (wrapper.HasValue ? wrapper.Value : (string.Empty))});
                }
                __result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            // Unlike the span and the link above, this label gets no click trigger and no service
            // action configuration.
            return __result;
        }
        #endregion
        
        #region InitializeVariantProposalGenElement
        /// <summary>
        /// Initializes <c>spnVariantProposalGen</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeVariantProposalGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            var __tmp__valueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Variant Proposal");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __result;
            var obj_59 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.spnVariantProposalGen@");
            obj_59.Controller = this;
            obj_59.Id = String.Format("spnVariantProposalGen_{0}", rowIdxProposals);
            obj_59.CssClass = "TextBold MarginLeft2 pull-right";
            // Tests the same SubmissionType field as the base label, here against enum value 10.
            obj_59.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => object.Equals(item.Value.SubmissionType.Value, (Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract)10));
            obj_59.ParentElement = parent;
            obj_59.HelpText = __tmp__valueWrapper;
            obj_59.Title = __tmp__valueWrapper;
            obj_59.Text = __tmp__valueWrapper;
            __result = obj_59;
            if ((__result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                var __sentenceValues = new System.Collections.Generic.List<object>();
                var stringRef = (__result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var wrapper in stringRef.Values)
                {
                    __sentenceValues.Add(new {
                        key = string.Empty,
                        value = (wrapper.HasValue ? wrapper.Value : (string.Empty))});
                }
                // Stores the serialized format values only when the branch above was taken.
                __result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
            }
            return __result;
        }
        #endregion
        
        #region InitializeProposalMainbreakline2Element
        /// <summary>
        /// Initializes <c>ProposalMain., breakline2.Breakline</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeProposalMainbreakline2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline __result;
            // Passes null as the key and sets no CSS class or visibility; only controller, id and
            // parent are set.
            var obj_71 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
            obj_71.Controller = this;
            // The id is built from the proposal-main container prefix; for example, row 2 gives
            // "divProposalMain_2_brkbreakline2".
            obj_71.Id = String.Format("divProposalMain_{0}_brkbreakline2", rowIdxProposals);
            obj_71.ParentElement = parent;
            __result = obj_71;
            return __result;
        }
        #endregion
        
        #region InitializeSelectionDivElement
        /// <summary>
        /// Initializes <c>divSelectionDiv</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeSelectionDivElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv __result;
            var obj_72 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            obj_72.Controller = this;
            obj_72.Id = String.Format("divSelectionDiv_{0}", rowIdxProposals);
            obj_72.CssClass = "SelectionArea TextBold pull-right";
            // Visible only when ContractNoticeCanSubmit has a value that is true, and either
            // BaseState differs from enum value 10 or AvailableActions contains the nullable enum
            // value 2. Example: a BaseState of 10 with action 2 present shows the div, while a
            // BaseState of 10 without it hides the div.
            obj_72.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => 
                                    (((Model.ContractNoticeCanSubmit.HasValue && Model.ContractNoticeCanSubmit.Value.Value) 
                                        && (!object.Equals(item.Value.BaseState.Value, (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract)10) 
                                        || item.Value.AvailableActions.Contains((AlneDex.Services.Marketplace.Contracts.Tendering.DeliveryActionsDataContract?)2))))) ;
            obj_72.ParentElement = parent;
            __result = obj_72;
            // A new collection replaces any existing children, so the submit action added below is
            // the div's only child.
            __result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The div is passed as the parent, and item and rowIdxProposals are passed on so the
            // child is built for the same row.
            var __control = this.InitializeSubmitActionElement(__result, item, rowIdxProposals);
            __result.ChildElements.Add(__control);
            return __result;
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591
