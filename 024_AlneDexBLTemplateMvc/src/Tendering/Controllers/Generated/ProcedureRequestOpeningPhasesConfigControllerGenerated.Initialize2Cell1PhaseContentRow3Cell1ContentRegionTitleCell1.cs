/*
 * Builds, for one opening-phase entry at index rowIdxPhases, the nested tables, rows and cells
 * that hold a phase's content region, plus a link that removes the phase. Control runs top-down.
 * InitializePhaseItemRow2Element creates a row and calls the cell builder, which calls the table
 * builder, and so on down to the heading span. Each method creates its element, sets ParentElement
 * to the element it was handed, and adds the child it gets back. Every Id is built from
 * rowIdxPhases and the path of tables, rows and cells above it, so repeating the subtree for
 * several phases gives distinct Ids. All builders are virtual, so a derived controller can replace
 * one level without rewriting the chain.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using global::Fenlalio.BI.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.Common.Base;
    using global::Fenlalio.CommonLibrary.Common.Models;
    using global::Fenlalio.CommonLibrary.DocumentsManager;
    using global::Fenlalio.CommonLibrary.EntitiesBase;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MetaModels;
    using global::Fenlalio.CommonLibrary.MvcBase.Models;
    using global::Fenlalio.CommonLibrary.MvcLib;
    using global::Fenlalio.CommonLibrary.MvcLib.Attributes;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewResults;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Base;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Validation;
    using global::Fenlalio.ReferenceData.Mvc.Controllers;
    using global::Fenlalio.ReferenceData.Services.Contracts;
    using global::Fenlalio.Translator.Services.Contracts.Core;
    using global::AlneDex.BusinessItemLibrary.MVC.Controllers;
    using global::AlneDex.CommonBusiness.Mvc.Controllers;
    using global::AlneDex.CommonBusiness.Mvc.Models;
    using global::AlneDex.DataSheetManager;
    using global::AlneDex.Mvc.Community.Controllers;
    using global::AlneDex.Mvc.Community.Models;
    using global::AlneDex.Mvc.Marketplace.Common.Models;
    using global::AlneDex.Mvc.Marketplace.Controllers;
    using global::AlneDex.ProcurementProcedureDocuments.MetaModel;
    using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using global::Fenlalio.BI.MvcLib.Models;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Globalization;
    using global::System.Linq;
    using global::System.Web;
    using global::System.Web.Mvc;
    
    
    #region Controller definition
    public abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated : ProcedureDocumentControllerBase<ProcedureRequestOpeningPhasesConfigModel>
    {
        #region Phase content elements initialization

        /// <summary>
        /// Innermost cell of the content region's title row; its only child is the envelopes
        /// heading span, built with this cell as its parent.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionTitleCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            // For rowIdxPhases = 2 the Id starts "tblPhaseItem_2_trRow2_..."; the suffix spells
            // out the table/row/cell path, which keeps Ids unique per phase and per level.
            var element_self = new MVCViewTableCell(null) { Controller = this, Id = $"tblPhaseItem_{rowIdxPhases}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trTitle_tdCell1", ParentElement = parent };
            // The child collection is assigned here before the Add below uses it.
            element_self.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var element_0 = this.InitializeEnvelopesToBeOpenedInThisPhaseGenElement(element_self, item, rowIdxPhases);
            element_self.ChildElements.Add(element_0);
            return element_self;
        }
        #endregion

        #region Title component
        /// <summary>
        /// Builds the heading span shown over the envelope list of one phase; its Id depends only
        /// on rowIdxPhases, e.g. spnEnvelopesToBeOpenedInThisPhaseGen_0 for the first phase.
        /// </summary>
        public virtual MVCViewSpan InitializeEnvelopesToBeOpenedInThisPhaseGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            // One wrapper object feeds HelpText, Title and Text, so the tooltip, title and visible
            // text all share the same default English string.
            StringValueWrapper helpValueWrapper = new StringValueWrapper("Envelopes to be opened in this phase");
            MVCViewSpan element_self = new MVCViewSpan("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.spnEnvelopesToBeOpenedInThisPhaseGen@") { Controller = this, Id = $"spnEnvelopesToBeOpenedInThisPhaseGen_{rowIdxPhases}", CssClass = "GridTitle", ParentElement = parent , HelpText = helpValueWrapper, Title = helpValueWrapper, Text = helpValueWrapper };
            // Only a format wrapper carries inner values; when Text is one, those values are
            // collected so the client receives them alongside the text.
            if (element_self.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValues = new List<Object>();
                StringFormatValueWrapper valueWrapper = element_self.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> innerValueWrapper in valueWrapper.Values)
                {
                    // Each entry has an empty SentenceCode and the inner value, or an empty string
                    // when the inner wrapper has no value; e.g. inner values "A" and an empty
                    // wrapper give two entries with DefaultValue "A" and "".
                    sentenceValues.Add(new
                    {
                        SentenceCode = string.Empty,
                        DefaultValue = innerValueWrapper.HasValue ? innerValueWrapper.Value : string.Empty
                    });
                }

                // JsonHelper serializes the list for use inside an HTML attribute, and the result
                // is stored on the span as data-sentencevalues.
                element_self.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element_self;
        }
        #endregion

        #region Remove Link Element
        /// <summary>
        /// Builds the per-phase remove link. It is visible only while phases may be changed, and on
        /// click it asks for confirmation, then calls the RemovePhase action for this phase.
        /// </summary>
        public virtual MVCViewLink InitializeRemovePhaseP3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            StringValueWrapper helpValueWrapper = new StringValueWrapper("Remove this");
            // Visibility is a lambda over Model, so the model is read when the wrapper is
            // evaluated, not when the link is built. Phases.IsEnabled must be exactly true, since
            // comparing with true treats null as false. CanAddOrRemovePhases must have a value
            // whose inner Value is true. E.g. IsEnabled null, or CanAddOrRemovePhases without a
            // value, hides the link. OpenInNewWindow is fixed to false.
            MVCViewLink element_self = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.lnkRemovePhaseP3Gen@") { Controller = this, Id = $"lnkRemovePhaseP3Gen_{rowIdxPhases}", CssClass = "TextDecoration8", IsVisible = new DelegateValueWrapper<System.Boolean?>(() => (true == Model.Phases.IsEnabled && Model.CanAddOrRemovePhases.HasValue && Model.CanAddOrRemovePhases.Value.Value)), ParentElement = parent , HelpText = helpValueWrapper, Title = helpValueWrapper, Text = helpValueWrapper, OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false) };
            // Same sentence-value handling as in the heading span builder: inner values of a
            // format wrapper go into data-sentencevalues.
            if (element_self.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValues = new List<Object>();
                StringFormatValueWrapper valueWrapper = element_self.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> innerValueWrapper in valueWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        SentenceCode = string.Empty,
                        DefaultValue = innerValueWrapper.HasValue ? innerValueWrapper.Value : string.Empty
                    });
                }

                element_self.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            {
                // Ajax GET to ProcedureRequestOpeningPhasesConfig/RemovePhase in AREA_NAME that
                // blocks the form while it runs. phaseId and phaseIndex are read from item.Value
                // when the link is built, not when it is clicked. The confirmation text is looked
                // up by screen code as an internal message, with the English sentence as default.
                var element_self_event = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "ProcedureRequestOpeningPhasesConfig", ActionName = "RemovePhase", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection { new MVCViewArgument { Name = "phaseId", Value = item.Value.Id }, new MVCViewArgument { Name = "phaseIndex", Value = item.Value.Index } }, ConfirmationMessage = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = $"BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.confMsg_RemovePhaseP3Gen", ScopeCode = SentenceTypeDataContract.InternalMessage, DefaultValue = new StringValueWrapper("Do you really want to remove this phase?") } };
                // Registering the trigger in OnClick ties the RemovePhase call to clicks on this
                // link.
                element_self.OnClick.Add(element_self_event);
                // The link is passed with the action key
                // "ProcedureRequestOpeningPhasesConfig.RemovePhase" so the service action
                // configuration for that action is applied to this element.
                this.GetServiceActionConfiguration(new List<string>() { "ProcedureRequestOpeningPhasesConfig.RemovePhase" }, element_self);
            }

            return element_self;
        }
        #endregion

        #region Containers
        /// <summary>
        /// Title row of the content region, styled SubTitleRow, holding a single cell with the
        /// heading span.
        /// </summary>
        public virtual MVCViewTableRow InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionTitleElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            var element_self = new MVCViewTableRow(null) { Controller = this, Id = $"tblPhaseItem_{rowIdxPhases}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trTitle", CssClass = "SubTitleRow", ParentElement = parent };
            // Rows keep their children in Cells rather than ChildElements, so the cell is added
            // there.
            element_self.Cells = new MVCViewTableCellCollection();
            var element_0 = this.InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionTitleCell1Element(element_self, item, rowIdxPhases);
            element_self.Cells.Add(element_0);
            return element_self;
        }
        
        /// <summary>
        /// Content region table with three children added in order: title row, content row, button
        /// row. The order of the Add calls is the order they hold in the collection, so reordering
        /// the calls reorders the children.
        /// </summary>
        public virtual MVCViewTable InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            var element_self = new MVCViewTable(null) { Controller = this, Id = $"tblPhaseItem_{rowIdxPhases}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion", CssClass = "Form", ParentElement = parent };
            element_self.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var element_0 = this.InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionTitleElement(element_self, item, rowIdxPhases);
            element_self.ChildElements.Add(element_0);
            // The content and button rows get the same parent, item and rowIdxPhases, so their Ids
            // share this table's prefix.
            var element_1 = this.InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionContentRowElement(element_self, item, rowIdxPhases);
            element_self.ChildElements.Add(element_1);
            var element_2 = this.InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionButtonRowElement(element_self, item, rowIdxPhases);
            element_self.ChildElements.Add(element_2);
            return element_self;
        }

        /// <summary>
        /// Cell of the third phase-content row that wraps the whole content region table.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseItemRow2Cell1PhaseContentRow3Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            var element_self = new MVCViewTableCell(null) { Controller = this, Id = $"tblPhaseItem_{rowIdxPhases}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1", ParentElement = parent };
            element_self.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var element_0 = this.InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionElement(element_self, item, rowIdxPhases);
            element_self.ChildElements.Add(element_0);
            return element_self;
        }

        /// <summary>
        /// Third row of the phase content table; like the title row it stores its single cell in
        /// Cells.
        /// </summary>
        public virtual MVCViewTableRow InitializePhaseItemRow2Cell1PhaseContentRow3Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            var element_self = new MVCViewTableRow(null) { Controller = this, Id = $"tblPhaseItem_{rowIdxPhases}_trRow2_tdCell1_tblPhaseContent_trRow3", ParentElement = parent };
            element_self.Cells = new MVCViewTableCellCollection();
            var element_0 = this.InitializePhaseItemRow2Cell1PhaseContentRow3Cell1Element(element_self, item, rowIdxPhases);
            element_self.Cells.Add(element_0);
            return element_self;
        }
                
        /// <summary>
        /// Phase content table, styled Form, whose only child is the third row; the content region
        /// sits below it.
        /// </summary>
        public virtual MVCViewTable InitializePhaseItemRow2Cell1PhaseContentElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            var element_self = new MVCViewTable(null) { Controller = this, Id = $"tblPhaseItem_{rowIdxPhases}_trRow2_tdCell1_tblPhaseContent", CssClass = "Form", ParentElement = parent };
            element_self.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var element_0 = this.InitializePhaseItemRow2Cell1PhaseContentRow3Element(element_self, item, rowIdxPhases);
            element_self.ChildElements.Add(element_0);
            return element_self;
        }

        /// <summary>
        /// Only cell of the phase item's second row, wrapping the phase content table.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseItemRow2Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            var element_self = new MVCViewTableCell(null) { Controller = this, Id = $"tblPhaseItem_{rowIdxPhases}_trRow2_tdCell1", ParentElement = parent };
            element_self.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var element_0 = this.InitializePhaseItemRow2Cell1PhaseContentElement(element_self, item, rowIdxPhases);
            element_self.ChildElements.Add(element_0);
            return element_self;
        }
        /// <summary>
        /// Top of this chain: the second row of a phase item. Calling it builds the whole subtree
        /// down to the heading span, with every Id carrying rowIdxPhases.
        /// </summary>
        public virtual MVCViewTableRow InitializePhaseItemRow2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, System.Int32 rowIdxPhases)
        {
            var element_self = new MVCViewTableRow(null) { Controller = this, Id = $"tblPhaseItem_{rowIdxPhases}_trRow2", ParentElement = parent };
            element_self.Cells = new MVCViewTableCellCollection();
            var element_0 = this.InitializePhaseItemRow2Cell1Element(element_self, item, rowIdxPhases);
            element_self.Cells.Add(element_0);
            return element_self;
        }
        #endregion
    }
    #endregion
}
