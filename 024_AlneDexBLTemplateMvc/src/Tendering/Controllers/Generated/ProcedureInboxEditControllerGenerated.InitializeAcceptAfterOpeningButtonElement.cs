/*
 * Builds part of the view tree for the procedure inbox edit page, once for each pairing of an
 * opening phase with an envelope. Every initializer takes the parent element, the envelope node
 * and its row index, and the phase node and its row index, and passes all of them down to its
 * children, so any nested element can read the current envelope or phase. The pieces are an
 * accept-after-opening button that posts the envelope and phase keys by Ajax, and a fifth table
 * row. That row holds an empty cell and a lots cell, which nests a div and a table whose title,
 * lots and lot-actions rows come from their own initializers. Element Ids join the phase index and
 * then the envelope index, so each pairing gets distinct Ids.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.GatewayService;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;

    using Fenlalio.Translator.Model;
    using Fenlalio.Translator.Services.Contracts.TranslatorWeb;

    using Fenlalio.ReferenceData.Services.Contracts.FenlalioReferenceDataService;

    using Fenlalio.CommonLibrary.MvcLib.AgricultureFormulaElement;

    using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureProfileService;
    using AlneDex.BusinessItemLibrary.MetaModel;
    using AlneDex.Mvc.Marketplace.Shared.Authorization;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    using AlneDex.Mvc.Marketplace.Shared.Models.Enums;

    using AlneDex.Mvc.Marketplace.Shared.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    using AlneDex.Mvc.Marketplace.Tendering.Models;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using AlneDex.BLTemplate.Services.Contracts.KnowledgeQueryService;

    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureInboxEditModel>
    {
        public virtual MVCViewButton InitializeAcceptAfterOpeningButtonElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The translated text is wrapped once and the same wrapper is used for the help text,
            // title and visible text, so all three always show the same string.
            StringValueWrapper sVWFS0003 = new StringValueWrapper(ResourcesHelper.Translate(@"EW3_BtnAcceptAfterOpeningTxt"));

            MVCViewButton btnAcceptAfterOpeningButton = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnAcceptAfterOpeningButton")
            {
                Controller = this,
                Id = string.Format("btnAcceptAfterOpeningButton_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent,
                HelpText = sVWFS0003,
                Title = sVWFS0003,
                Text = sVWFS0003,
                CssClass = "ElementRightAlignWithImage FenlalioButton AcceptButton",
            };

            // The branch runs only when the button text is a format wrapper; its values are then
            // sent to the page as a JSON list in the data-sentencevalues attribute.
            if (btnAcceptAfterOpeningButton.Text is StringFormatValueWrapper)
            {
                var valuesSentence = new List<object>();
                var sentenceSource = btnAcceptAfterOpeningButton.Text as StringFormatValueWrapper;
                foreach (var value in sentenceSource.Values)
                {
                    // Each entry has an empty property name, and a value that is missing is
                    // written as an empty string rather than left out, so the list keeps one entry
                    // per format value in the same order.
                    valuesSentence.Add(new
                    {
                        property = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                btnAcceptAfterOpeningButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesSentence);
            }

            {
                // The click trigger calls AcceptEnvelopeAfterOpening on this controller in the
                // current area with an Ajax POST, and BlockForm is set so the form is blocked
                // while that request runs.
                var trigger = new MVCViewElementCallActionTrigger();
                trigger.AreaName = AREA_NAME;
                trigger.ControllerName = "ProcedureInboxEdit";
                trigger.ActionName = "AcceptEnvelopeAfterOpening";
                trigger.UseAjax = true;
                trigger.BlockForm = true;
                trigger.Method = HttpVerbs.Post;
                // The envelope id and index and the phase id and index are read from the node
                // values now, while the button is built, so each button's arguments are fixed to
                // the row pairing it was created for.
                trigger.Arguments = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument
                    {
                        Name = "envelopeId",
                        Value = envelopesItem.Value.Id,
                    },
                    new MVCViewArgument
                    {
                        Name = "envelopeIndex",
                        Value = envelopesItem.Value.EnvelopeIndex,
                    },
                    new MVCViewArgument
                    {
                        Name = "phaseId",
                        Value = item.Value.Id,
                    },
                    new MVCViewArgument
                    {
                        Name = "phaseIndex",
                        Value = item.Value.PhaseIndex,
                    },
                });

                // The trigger is added to the OnClick collection and does not replace it, so any
                // handlers already there stay attached.
                btnAcceptAfterOpeningButton.OnClick.Add(trigger);
                // The configuration lookup uses the same controller and action name as the trigger
                // and is applied to the finished button, after the trigger has been attached.
                this.GetServiceActionConfiguration(new[] { @"ProcedureInboxEdit.AcceptEnvelopeAfterOpening" }, btnAcceptAfterOpeningButton);
                return btnAcceptAfterOpeningButton;
            }
        }

        public virtual MVCViewTableRow InitializeRow5Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {

            MVCViewTableRow trRow5 = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trRow5_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent,
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Row visibility comes from a lambda and is not computed at this point, so it
                    // reads the page model's assessment flag at the time the wrapper is evaluated;
                    // the row is shown only when that flag is true.
                    return this.Model.HasAssessmentInProcedureInbox.Value.Value;
                })
            };

            // Cells are added in order: first the empty leading cell, then the lots cell, which
            // spans the remaining two columns.
            trRow5.Cells = new MVCViewTableCellCollection();
            var tdCell1 = this.InitializeRow5Cell1Element(trRow5, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            trRow5.Cells.Add(tdCell1);
            var tdLotsCell = this.InitializeRow5LotsCellElement(trRow5, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            trRow5.Cells.Add(tdLotsCell);
            return trRow5;
        }

        public virtual MVCViewTableCell InitializeRow5Cell1Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {

            // The cell Id is the row Id with a suffix, for example "trRow5_2_0_tdCell1". No child
            // elements are set, so the cell has no content and only keeps the column layout.
            MVCViewTableCell tdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trRow5_{0}_{1}_tdCell1", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent
            };

            return tdCell1;
        }

        public virtual MVCViewTableCell InitializeRow5LotsCellElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {

            MVCViewTableCell tdLotsCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trRow5_{0}_{1}_tdLotsCell", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent,
                CssClass = "MiddleCell LastCell",
                ColumnSpan = 2,
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The lots cell is visible only when the envelope has a ReplyAnalysisLots
                    // value with at least one child node. A missing value or zero lots hides the
                    // cell, and the nested lots table with it.
                    return envelopesItem.Value.ReplyAnalysisLots.HasValue && envelopesItem.Value.ReplyAnalysisLots.Value.ChildNodesCount > 0;
                })
            };

            // The child collection is created before the div is added. The div receives this cell
            // as its parent, so the nested table elements are built with the same envelope and
            // phase context.
            tdLotsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var divLots = this.InitializeDivLotsElement(tdLotsCell, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tdLotsCell.ChildElements.Add(divLots);
            tdLotsCell.ColumnSpan = 2;
            return tdLotsCell;
        }

        public virtual MVCViewDiv InitializeDivLotsElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {

            MVCViewDiv divDivLots = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("divDivLots_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent
            };

            // The div holds only the lots table and adds no styling of its own.
            divDivLots.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var tblTableLots = this.InitializeTableLotsElement(divDivLots, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            divDivLots.ChildElements.Add(tblTableLots);
            return divDivLots;
        }

        public virtual MVCViewTable InitializeTableLotsElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {

            MVCViewTable tblTableLots = new MVCViewTable()
            {
                Controller = this,
                Id = string.Format("tblTableLots_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent,
                AddAttributes = { [new StringValueWrapper(@"style")] = new StringValueWrapper(@"width:80%;") }
            };

            // The three rows are added in a fixed order: the title row first, then the lots row,
            // then the lot-actions row. All of them share the same envelope and phase arguments.
            tblTableLots.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var trRowLotsTitle = this.InitializeRowLotsTitleElement(tblTableLots, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tblTableLots.ChildElements.Add(trRowLotsTitle);
            var trRowLots = this.InitializeRowLotsElement(tblTableLots, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tblTableLots.ChildElements.Add(trRowLots);
            var trRowLotActions = this.InitializeRowLotActionsElement(tblTableLots, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tblTableLots.ChildElements.Add(trRowLotActions);
            return tblTableLots;
        }

        public virtual MVCViewTableRow InitializeRowLotsTitleElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {

            MVCViewTableRow trRowLotsTitle = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trRowLotsTitle_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent,
                CssClass = "SubTitleRow"
            };

            // The title row has a single cell, which holds the explanatory text span.
            trRowLotsTitle.Cells = new MVCViewTableCellCollection();
            var tdCell1 = this.InitializeRowLotsTitleCell1Element(trRowLotsTitle, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            trRowLotsTitle.Cells.Add(tdCell1);
            return trRowLotsTitle;
        }

        public virtual MVCViewTableCell InitializeRowLotsTitleCell1Element(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {

            MVCViewTableCell tdCell1 = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trRowLotsTitle_{0}_{1}_tdCell1", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent
            };

            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spnRowLotsTitleText = this.InitializeRowLotsTitleTextElement(tdCell1, envelopesItem, rowIdxEnvelopes, item, rowIdxOpeningPhases);
            tdCell1.ChildElements.Add(spnRowLotsTitleText);
            return tdCell1;
        }

        public virtual MVCViewSpan InitializeRowLotsTitleTextElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // This text is a literal English sentence, whereas the button text is looked up
            // through the translation helper. It is shared by the help text, title and visible
            // text in the same way.
            StringValueWrapper sVWFS0004 = new StringValueWrapper(@"Set as Qualified or Disqualified the information, to qualify or disqualify the supplier");

            MVCViewSpan spnRowLotsTitleText = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnRowLotsTitleText@@")
            {
                Controller = this,
                Id = string.Format("spnRowLotsTitleText_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                ParentElement = parent,
                HelpText = sVWFS0004,
                Title = sVWFS0004,
                Text = sVWFS0004,
                CssClass = "GrayFont Italic",
            };

            // This block is the same as the button's: format values, when there are any, go into
            // data-sentencevalues as JSON entries with empty property names and empty strings for
            // missing values.
            if (spnRowLotsTitleText.Text is StringFormatValueWrapper)
            {
                var valuesSentence = new List<object>();
                var sentenceSource = spnRowLotsTitleText.Text as StringFormatValueWrapper;
                foreach (var value in sentenceSource.Values)
                {
                    valuesSentence.Add(new
                    {
                        property = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                spnRowLotsTitleText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesSentence);
            }

            return spnRowLotsTitleText;
        }

    }
}
