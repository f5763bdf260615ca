/*
 * Builds the view elements for one cell of an amendments list that repeats inside each widget of
 * the buyer work area: a link that opens the amendment in a modal dialog, two line breaks, a
 * "Reason: " label and a span bound to the amendment's dispatch text. Every method takes the
 * parent element, the current amendment row and its index, and the enclosing widget item and its
 * index, and returns an element whose Controller is this controller. Ids embed both indexes so
 * that elements in different rows and widgets stay distinct. Visibility rules are given as lambdas
 * over the row's model, so they read the row's values whenever the wrapper evaluates them, not
 * only at construction.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region usings

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    #endregion

    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {

        #region Initialization methods for components

        /// <summary>
        /// Builds the link labelled with the amendment's unique identifier. It is hidden for
        /// cancelled amendments, and clicking it opens the RequestAmendmentView controller's View
        /// action in a modal dialog, passing that identifier as docUniqueIdentifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeAmendmentsListAmendmentsListElementsRow1Cell1ViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink component;
    		// The cast on null selects the string overload of the constructor; the text is
    		// assigned from the row further down.
    		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink rootVariableLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink((string)null);
    		rootVariableLocal.Controller = this;
    		// The widget index fills the first placeholder and the amendment index the second, so
    		// widget 2, row 5 gives
    		// "tblAmendmentsList_2_rptAmendmentsList_rpteElements_trRow1_5_tdCell1_lnkViewLink".
    		rootVariableLocal.Id = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxAmendmentsList);
    		rootVariableLocal.CssClass = "FenlalioBlueButton";
    		// object.Equals compares the state with Cancelled as objects, so a state with no value
    		// does not equal Cancelled and the link stays visible; only an explicit Cancelled
    		// state hides it.
    		rootVariableLocal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract.Cancelled));
    		rootVariableLocal.ParentElement = parent;
    		rootVariableLocal.Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).UniqueIdentifier;
    		rootVariableLocal.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
    		component = rootVariableLocal;
            // When the text is a format wrapper, each of its values becomes a JSON entry with an
            // empty key in data-sentencevalues, and unset values become empty strings. For
            // example, values "A" and one unset value give two entries, with values "A" and "".
            if (component.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valuesAttributeJS = new List<object>();
                var expr = component.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var val in expr.Values)
                {
                    valuesAttributeJS.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                component.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesAttributeJS);
            }
    		// Triggers added to the OnClick collection are attached to the link, so the modal
    		// trigger below becomes its click behaviour.
    		Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection rootDirectChildrenSetterTargetLocal = component.OnClick;
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger rootTriggerElementVariableLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
    				rootTriggerElementVariableLocal.ModalDialogId = "ViewLinkModal";
    				// Dialog flags: no outer scroll bar, the Escape key does not close it,
    				// ModalClose is enabled, the title is shown and the embedded frame may scroll.
    				rootTriggerElementVariableLocal.ScrollBar = false;
    				rootTriggerElementVariableLocal.EscClose = false;
    				rootTriggerElementVariableLocal.ModalClose = true;
    				rootTriggerElementVariableLocal.ShowTitle = true;
    				rootTriggerElementVariableLocal.IframeScrollBar = true;
    				rootTriggerElementVariableLocal.AreaName = AREA_NAME;
    				rootTriggerElementVariableLocal.ControllerName = "RequestAmendmentView";
    				rootTriggerElementVariableLocal.ActionName = "View";
    				// The argument holds the row's identifier node taken when the link is built,
    				// the same value shown as the link text.
    				rootTriggerElementVariableLocal.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() 
						{
							Name = "docUniqueIdentifier",
							Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).UniqueIdentifier
						} });
                rootDirectChildrenSetterTargetLocal.Add(rootTriggerElementVariableLocal);
    			// The base class receives the key built as area name, controller and action joined
    			// by dots, which matches the target of the trigger above, together with the link;
    			// it runs after the trigger has been added.
    			base.GetServiceActionConfiguration(new []{ AREA_NAME+"."+"RequestAmendmentView" + "."+"View" },component);
            }
    		return component;
        }
    
        /// <summary>
        /// Builds the first line break in the cell. It shares its visibility rule with the reason
        /// label and span, so it appears only when the amendment has dispatch text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeAmendmentsListAmendmentsListElementsRow1Cell1br0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline component;
    		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline rootVariableLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline((string)null);
    		rootVariableLocal.Controller = this;
    		// Same two-index id scheme as the link, ending in brkbr0.
    		rootVariableLocal.Id = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets, rowIdxAmendmentsList);
    		rootVariableLocal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText.HasValue);
    		rootVariableLocal.ParentElement = parent;
    		component = rootVariableLocal;
    		return component;
        }
    
        /// <summary>
        /// Builds the "Reason: " caption placed before the dispatch text; like the break above, it
        /// is visible only when the row has dispatch text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeReasonMessageLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
    			// A single wrapper instance is shared by the help text, title and text properties,
    			// so all three show the same literal.
    			var reasonMessageLabelLabelText_Localised = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reason: ");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel component;
    		// The constructor receives a resource key string ending in "@@"; the visible wording
    		// comes from the literal wrapper assigned below.
    		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel rootVariableLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerWorkArea.lblReasonMessageLabel@@");
    		rootVariableLocal.Controller = this;
    		// This id uses a short form, lblReasonMessageLabel_{widget}_{row}, so widget 1, row 3
    		// gives "lblReasonMessageLabel_1_3".
    		rootVariableLocal.Id = string.Format("lblReasonMessageLabel_{0}_{1}", rowIdxWidgets, rowIdxAmendmentsList);
    		rootVariableLocal.CssClass = "DossierMainInfoDetailBoxTitleLabel";
    		rootVariableLocal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText.HasValue);
    		rootVariableLocal.ParentElement = parent;
    		rootVariableLocal.HelpText = reasonMessageLabelLabelText_Localised;
    		rootVariableLocal.Title = reasonMessageLabelLabelText_Localised;
    		rootVariableLocal.Text = reasonMessageLabelLabelText_Localised;
    		component = rootVariableLocal;
            // Same data-sentencevalues serialization as in the link method, applied only if the
            // text is a format wrapper.
            if (component.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valuesAttributeJS = new List<object>();
                var expr = component.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var val in expr.Values)
                {
                    valuesAttributeJS.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                component.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesAttributeJS);
            }
    		return component;
        }
    
        /// <summary>
        /// Builds the span that displays the amendment's dispatch text, visible only when that text
        /// has a value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAmendmentsListAmendmentsListElementsRow1Cell1ReasonMessageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan component;
    		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan rootVariableLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null);
    		rootVariableLocal.Controller = this;
    		rootVariableLocal.Id = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1_spnReasonMessage", rowIdxWidgets, rowIdxAmendmentsList);
    		// ValueNode returns the dispatch text node from the row each time it is called,
    		// binding the span to that model node.
    		rootVariableLocal.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText;
    		rootVariableLocal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText.HasValue);
    		rootVariableLocal.ParentElement = parent;
    		component = rootVariableLocal;
            // Text is the dispatch text node only when both the row and its dispatch text have
            // values; in every other case it is null.
            component.Text = amendmentsListItem.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText : null;
            if (component.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var valuesAttributeJS = new List<object>();
                var expr = component.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (var val in expr.Values)
                {
                    valuesAttributeJS.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }
                component.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesAttributeJS);
            }
    		// Only when the row has a value, its dispatch text node exists and that node is
    		// enabled does the node get an identifier; ReferenceEquals checks for null without
    		// going through any equality operator the node type may define.
    		if(amendmentsListItem.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText, null) && ( ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText).IsEnabled)
    		{	
				var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText);
    			((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).DispatchText).NodeId = nodeId;
    			// The identifier name is built from the same format and indexes as the span's Id,
    			// so the node and the span carry the same name.
    			nodeId.Name = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1_spnReasonMessage", rowIdxWidgets, rowIdxAmendmentsList);
    		}
    		return component;
        }
    
        /// <summary>
        /// Builds the second line break, which depends on the effective date rather than the
        /// dispatch text, so it can appear even when the reason elements are hidden.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeAmendmentsListAmendmentsListElementsRow1Cell1br1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelValueNode amendmentsListItem, int rowIdxAmendmentsList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline component;
    		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline rootVariableLocal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline((string)null);
    		rootVariableLocal.Controller = this;
    		// Same two-index id scheme, ending in brkbr1, so it cannot collide with the first
    		// break in the same cell.
    		rootVariableLocal.Id = string.Format("tblAmendmentsList_{0}_rptAmendmentsList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxAmendmentsList);
    		rootVariableLocal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetModelGenerated)amendmentsListItem.Value).EffectiveDate.HasValue);
    		rootVariableLocal.ParentElement = parent;
    		component = rootVariableLocal;
    		return component;
        }
    
        #endregion
    }
}
