/*
 * Builds the view-element tree for one envelope row: a "Remove this" link, and a chain of nested
 * tables and cells that ends in a span titled "Envelope Content". Each initializer creates one
 * element and sets Controller, ParentElement and an Id that carries rowIdxEnvelopes. It then calls
 * the next initializer, passing itself as the parent along with the same item and row index. The
 * content-region table calls three child initializers, in order, for its title, content and button
 * rows. All initializers are virtual, so a derived controller can replace any single node without
 * rebuilding the rest of the chain.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Helpers.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
	using Fenlalio.CommonLibrary.MvcBase.Forms;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
	using Fenlalio.CommonLibrary.MvcLib.Conventions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Providers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conventions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
	using Fenlalio.CommonLibrary.MvcLib.ViewModels;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts.Core;
	using Fenlalio.CommonLibrary.Collections;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using Fenlalio.CommonLibrary.Helpers;
	
    
    /// <summary>
    /// Base controller implementation for Procedure Request Envelope Configuration
    /// </summary>
    public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestEnvelopeConfigModel>
    {
        #region ViewElementsInitializationImplementation

        /// <summary>
        /// Initializes the View Element <c>lnkRemoveEnvelopeP3Gen</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRemoveEnvelopeP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// The constructor string uses the same dotted naming as the ScreenCode of the
			// confirmation message set further down, here ending in "@"; the span at the end of
			// this region follows the same pattern, while the rows, cells and tables pass null.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.lnkRemoveEnvelopeP3Gen@");
            result.Controller = this;
            // Suffixing the row index keeps the id unique when several envelopes are rendered; for
            // rowIdxEnvelopes = 2 the id becomes "lnkRemoveEnvelopeP3Gen_2".
            result.Id = string.Format("lnkRemoveEnvelopeP3Gen_{0}", rowIdxEnvelopes);
            result.CssClass = "TextDecoration8";
            // Visibility is a delegate, so it reads this.Model each time it is evaluated rather
            // than once at construction. It is true only when Envelopes is enabled and
            // CanAddOrRemoveEnvelopes has a value whose inner Value is true. If
            // CanAddOrRemoveEnvelopes has no value, the && short-circuits before .Value is read,
            // and the link is hidden.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                return (this.Model.Envelopes.IsEnabled && (this.Model.CanAddOrRemoveEnvelopes.HasValue && this.Model.CanAddOrRemoveEnvelopes.Value.Value));
            });
            result.ParentElement = parent;
            // Help text, title and visible text are all the same fixed string, wrapped in
            // StringValueWrapper.
            result.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove this");
            result.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove this");
            result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove this");
            // Wrapped as a delegate to match the property type; it always yields false, so the
            // link opens in the current window.
            result.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
            {
                return false;
            });

            // Build sentence values attribute.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each format value becomes an object with an empty Key and its Value. A value
                // without HasValue becomes an empty string, so the list always has one entry per
                // format value.
                var sentenceValues = new System.Collections.Generic.List<object>();
                var wrapperStringFormat = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in wrapperStringFormat.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                // The list is serialized for use as an HTML attribute and stored under
                // "data-sentencevalues" on the link.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
			// A local alias for the link's OnClick collection; the call-action trigger built below
			// is added to it before the method returns.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onClickTriggers = result.OnClick;
            // Initialize OnClick Call Action Trigger
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger MVCViewElementCallActionTrigger_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
            // AREA_NAME is taken from the controller, so the trigger targets this controller's own
            // area.
            MVCViewElementCallActionTrigger_1.AreaName = AREA_NAME;
            MVCViewElementCallActionTrigger_1.ControllerName = "ProcedureRequestEnvelopeConfig";
            MVCViewElementCallActionTrigger_1.ActionName = "RemoveEnvelope";
            // Ajax GET with BlockForm set, so the RemoveEnvelope action is requested without a
            // full page post.
            MVCViewElementCallActionTrigger_1.UseAjax = true;
            MVCViewElementCallActionTrigger_1.BlockForm = true;
            MVCViewElementCallActionTrigger_1.Method = System.Web.Mvc.HttpVerbs.Get;
            // Both arguments are read from item once, when the link is built, not when it is
            // clicked. envelopeId comes from item.Value.Id. envelopeIndex requires item.Value to
            // be a ProcedureRequestEnvelopeModelGenerated; the explicit cast throws
            // InvalidCastException if it is another type.
            MVCViewElementCallActionTrigger_1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "envelopeId",
                            Value = item.Value.Id},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "envelopeIndex",
                            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestEnvelopeModelGenerated)(item.Value)).Index}});
            // The confirmation text is looked up through TranslatorValueWrapper by ScreenCode in
            // the Interface scope. DefaultValue supplies the English question used as its fallback
            // text.
            MVCViewElementCallActionTrigger_1.ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {                ScreenCode = "BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.confMsg_RemoveEnvelopeP3Gen", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Interface, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Do you really want to remove this envelope?") };
            // Until this Add, the trigger is not part of OnClick; building it first and adding it
            // last keeps the collection from holding a half-configured trigger.
            onClickTriggers.Add(MVCViewElementCallActionTrigger_1);
            // Called after the trigger is attached, so it receives the fully configured link
            // together with the "ProcedureRequestEnvelopeConfig.RemoveEnvelope" action name.
            this.GetServiceActionConfiguration(new string[] {
                        "ProcedureRequestEnvelopeConfig.RemoveEnvelope"}, result);

            return result;
		}
        
        /// <summary>
        /// Initializes the View Element <c>tblEnvelopeItem_{0}_trRow2</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeEnvelopeItemRow2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// The second row of the envelope item table. For rowIdxEnvelopes = 0 its id is
			// "tblEnvelopeItem_0_trRow2", and each deeper element appends its own segment to that
			// prefix.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("tblEnvelopeItem_{0}_trRow2", rowIdxEnvelopes);
            result.ParentElement = parent;
            
            // Rows hold their children in Cells, not ChildElements; a fresh collection is created
            // here and receives exactly one cell.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The row is passed as the parent, so the cell's ParentElement points back at this row
            // while the row's Cells collection points down to the cell.
            var item_tdCell1_1 = this.InitializeEnvelopeItemRow2Cell1Element(result, item, rowIdxEnvelopes);
            result.Cells.Add(item_tdCell1_1);

            return result;
		}

        /// <summary>
        /// Initializes the View Element <c>tblEnvelopeItem_{0}_trRow2_tdCell1</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeItemRow2Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// Single cell of row 2. Unlike rows, cells and tables store children in ChildElements.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1", rowIdxEnvelopes);
            result.ParentElement = parent;
            
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The envelope content table is built with this cell as its parent and is the cell's
            // only child.
            var item_EnvelopeContent_1 = this.InitializeEnvelopeItemRow2Cell1EnvelopeContentElement(result, item, rowIdxEnvelopes);
            result.ChildElements.Add(item_EnvelopeContent_1);

            return result;
		}

        /// <summary>
        /// Initializes the View Element <c>tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeEnvelopeItemRow2Cell1EnvelopeContentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// Outer content table styled with the "Form" CSS class; the content region table
			// nested inside it uses the same class.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
            result.Controller = this;
            result.Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent", rowIdxEnvelopes);
            result.CssClass = "Form";
            result.ParentElement = parent;
            
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The table's only child is trRow3, built with the same item and row index.
            var item_trRow3_1 = this.InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Element(result, item, rowIdxEnvelopes);
            result.ChildElements.Add(item_trRow3_1);

            return result;
		}

        /// <summary>
        /// Initializes the View Element <c>tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// trRow3 has one cell, added to a newly created Cells collection.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3", rowIdxEnvelopes);
            result.ParentElement = parent;
            
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var item_tdCell1_1 = this.InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1Element(result, item, rowIdxEnvelopes);
            result.Cells.Add(item_tdCell1_1);

            return result;
		}

        /// <summary>
        /// Initializes the View Element <c>tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// This cell wraps the content region table; the id keeps growing by one segment per
			// nesting level.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1", rowIdxEnvelopes);
            result.ParentElement = parent;
            
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var item_tblContentRegion_1 = this.InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionElement(result, item, rowIdxEnvelopes);
            result.ChildElements.Add(item_tblContentRegion_1);

            return result;
		}

        /// <summary>
        /// Initializes the View Element <c>tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// The content region table is the only place in this region that has more than one
			// child.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
            result.Controller = this;
            result.Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion", rowIdxEnvelopes);
            result.CssClass = "Form";
            result.ParentElement = parent;
            
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Children are added in call order: title row, then content row, then button row.
            // Reordering these three pairs changes their order in ChildElements.
            var item_trTitle_1 = this.InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionTitleElement(result, item, rowIdxEnvelopes);
            result.ChildElements.Add(item_trTitle_1);
            var item_trContent_2 = this.InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionContentRowElement(result, item, rowIdxEnvelopes);
            result.ChildElements.Add(item_trContent_2);
            var item_trButtonRow_3 = this.InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionButtonRowElement(result, item, rowIdxEnvelopes);
            result.ChildElements.Add(item_trButtonRow_3);

            return result;
		}

        /// <summary>
        /// Initializes the View Element <c>tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trTitle</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionTitleElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// The title row of the content region, styled "SubTitleRow"; it holds one cell
			// containing the heading span.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trTitle", rowIdxEnvelopes);
            result.CssClass = "SubTitleRow";
            result.ParentElement = parent;
            
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Same pattern as the other rows: a new Cells collection and a single cell built with
            // this row as parent.
            var item_tdCell1_1 = this.InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionTitleCell1Element(result, item, rowIdxEnvelopes);
            result.Cells.Add(item_tdCell1_1);

            return result;
		}

        /// <summary>
        /// Initializes the View Element <c>tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trTitle_tdCell1</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopeItemRow2Cell1EnvelopeContentRow3Cell1ContentRegionTitleCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// The title cell's only child is the heading span.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("tblEnvelopeItem_{0}_trRow2_tdCell1_tblEnvelopeContent_trRow3_tdCell1_tblContentRegion_trTitle_tdCell1", rowIdxEnvelopes);
            result.ParentElement = parent;
            
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is initialized with the same item and rowIdxEnvelopes even though its
            // content is fixed text, keeping the signature uniform across the chain.
            var item_EnvelopeContentGen_1 = this.InitializeEnvelopeContentGenElement(result, item, rowIdxEnvelopes);
            result.ChildElements.Add(item_EnvelopeContentGen_1);

            return result;
		}

        /// <summary>
        /// Initializes the View Element <c>spnEnvelopeContentGen</c>.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEnvelopeContentGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModelValueNode item, int rowIdxEnvelopes)
		{
			// The heading span uses the same dotted naming as the link, ending in "@", and the
			// "GridTitle" CSS class.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureRequestEnvelopeConfig.spnEnvelopeContentGen@");
            result.Controller = this;
            // Unlike the nested table ids, the span's id does not repeat the full path; for
            // rowIdxEnvelopes = 3 it is "spnEnvelopeContentGen_3".
            result.Id = string.Format("spnEnvelopeContentGen_{0}", rowIdxEnvelopes);
            result.CssClass = "GridTitle";
            result.ParentElement = parent;
            // Help text, title and text are all the fixed string "Envelope Content".
            result.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Envelope Content");
            result.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Envelope Content");
            result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Envelope Content");

            // Build sentence values attribute.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<object>();
                var wrapperStringFormat = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in wrapperStringFormat.Values)
                {
                    // Missing format values become empty strings, so the serialized list keeps one
                    // entry per value.
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }

                // The JSON list is stored in the span's "data-sentencevalues" attribute, under the
                // same key used for the link.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
			// The span is a leaf: it creates no child elements and is returned to the title cell,
			// which adds it as its only child.
			return result;
		}
        #endregion
    }
}
#pragma warning restore 1591
