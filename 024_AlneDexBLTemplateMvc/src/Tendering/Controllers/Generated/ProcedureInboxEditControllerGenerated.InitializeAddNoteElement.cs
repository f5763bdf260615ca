/*
 * Builds the view elements for the notes and non-conformity area of one envelope row within one
 * opening phase of the inbox edit screen: an add-note link, a "|" separator span, the " (" and ")"
 * spans with a non-conformity count span, and an add-non-conformity link. Each virtual method
 * takes the parent element, the envelope node with its row index and the opening phase node with
 * its row index, and returns one element tied to this controller and to that parent. Element ids
 * put the phase index before the envelope index, so each envelope and phase pair gets its own ids.
 * The two link builders attach a modal trigger that sends the envelope id, envelope index and
 * phase index to a support controller's action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions.Helpers.Constructors;
    using Fenlalio.CommonLibrary.MetaModels.Objects;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Shared;
    using Fenlalio.CommonLibrary.MvcLib.Metamodels;
    using Fenlalio.CommonLibrary.MvcLib.Metamodels.Objects;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Lookup;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts.Search;
    using AlneDex.Services.Marketplace.Contracts;

    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {
        /// <summary>
        /// Bus methods
        /// </summary>
        /// <returns>MVCViewLink</returns>
        public virtual MVCViewLink InitializeAddNoteElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // One wrapper instance, converted implicitly from the literal, feeds HelpText, Title
            // and Text below, so tooltip, title and visible label always show the same string.
            StringValueWrapper addNoteHelpText = "Notes ";

            // The id puts the phase row first even though the envelope parameters come first in
            // the signature: phase row 1 and envelope row 3 give "lnkAddNote_1_3".
            MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.ProcedureInboxEdit.lnkAddNote@@")
            {
                Controller = this,
                Id = String.Format("lnkAddNote_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                CssClass = "FenlalioBlueButton pull-right SmallerText",
                ParentElement = parent,
                HelpText = addNoteHelpText,
                Title = addNoteHelpText,
                Text = addNoteHelpText,

                OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    // The delegate is evaluated on demand and returns false every time, so the
                    // link never opens a new window; the click behaviour comes from the modal
                    // trigger added below.
                    return false;
                }),
            };

            // Runs only when Text is a StringFormatValueWrapper; for any other wrapper type, or a
            // null Text, no data-sentencevalues attribute is written.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var textSentence = element.Text as StringFormatValueWrapper;
                // Each format value becomes an object with an empty Attribute and its value, or an
                // empty string when the wrapper reports no value, so the list keeps one entry per
                // placeholder in order.
                foreach (var sentenceValueIdx in textSentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Attribute = string.Empty,
                        Value = ((IValueWrapper)sentenceValueIdx).HasValue ? sentenceValueIdx.Value : string.Empty
                    });
                }

                // The list is serialized into an HTML attribute so the rendered element carries
                // the format values next to its text.
                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The modal is fixed at 500 high by 600 wide, with no outer scroll bar and an iframe
            // scroll bar. Escape does not close it, but the modal close option is on and the title
            // is shown.
            element.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = "AddNoteToEnvelopeModal",

                DialogHeight = 500,
                DialogWidth = 600,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,

                AreaName = AREA_NAME,
                ControllerName = "AddNoteToEnvelopeSupport",
                ActionName = "AddNote",
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "envelopeId",
                        Value = envelopesItem.Value.Id
                    },
                    new MVCViewArgument
                    {
                        Name = "envelopeIndex",
                        Value = envelopesItem.Value.EnvelopeIndex
                    },
                    new MVCViewArgument
                    {
                        Name = "phaseIndex",
                        Value = item.Value.PhaseIndex
                    }
                )
            });

            // The element is returned without being added to parent here; only ParentElement links
            // it back, so the caller decides where it is placed.
            return element;
        }

        /// <summary>
        /// Bus methods
        /// </summary>
        /// <returns>MVCViewSpan</returns>
        public virtual MVCViewSpan InitializeNotesAndCompliancesSeperatorElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The separator is a literal "|" used as text, title and help text alike.
            StringValueWrapper spnNotesAndCompliancesSeperatorHelpText = "|";

            // Same id scheme as the other builders: phase row 0 and envelope row 2 give
            // "spnNotesAndCompliancesSeperator_0_2".
            MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnNotesAndCompliancesSeperator@@")
            {
                Controller = this,
                Id = String.Format("spnNotesAndCompliancesSeperator_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                CssClass = "pull-right InboxSeparator GrayFont SmallerText",
                ParentElement = parent,
                HelpText = spnNotesAndCompliancesSeperatorHelpText,
                Title = spnNotesAndCompliancesSeperatorHelpText,
                Text = spnNotesAndCompliancesSeperatorHelpText,
            };

            // Same sentence-values step as in the other builders; it adds the attribute only for a
            // format wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var textSentence = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueIdx in textSentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Attribute = string.Empty,
                        Value = ((IValueWrapper)sentenceValueIdx).HasValue ? sentenceValueIdx.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The separator has no click trigger, so it stays static text.
            return element;
        }

        /// <summary>
        /// Bus methods
        /// </summary>
        /// <returns>MVCViewSpan</returns>
        public virtual MVCViewSpan InitializeCellNotesAndNonCompliancesNonCompliance2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // Built with a null key, unlike the keyed spans, so its ")" text is set directly on
            // Text rather than through a shared help-text wrapper, and no title or help text is
            // set.
            MVCViewSpan element = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = String.Format("tdCellNotesAndNonCompliances_{0}_{1}_spnNonCompliance2", rowIdxOpeningPhases, rowIdxEnvelopes),
                CssClass = "GrayFont SmallerText pull-right",
                ParentElement = parent,
                Text = new StringValueWrapper(")"),
            };

            // Same sentence-values step as above; with a plain ")" wrapper the attribute is
            // written only if that wrapper is a format wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var textSentence = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueIdx in textSentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Attribute = string.Empty,
                        Value = ((IValueWrapper)sentenceValueIdx).HasValue ? sentenceValueIdx.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Returned with no trigger; it only closes the parenthesis around the count.
            return element;
        }

        /// <summary>
        /// Bus methods
        /// </summary>
        /// <returns>MVCViewSpan</returns>
        public virtual MVCViewSpan InitializeNonCompliancesNumberElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // Null key, so no title or help text is set; only the id, classes and Text are set.
            MVCViewSpan element = new MVCViewSpan((string)null)
            {
                Controller = this,
                Id = String.Format("spnNonCompliancesNumber_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                CssClass = "GrayFont SmallerText pull-right",
                ParentElement = parent,
                Text = envelopesItem.HasValue && envelopesItem.Value.NonConformityCount.HasValue ? envelopesItem.Value.NonConformityCount : null,
            };

            // Skipped whenever Text came out null in the step above, because the type test fails
            // on null.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var textSentence = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueIdx in textSentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Attribute = string.Empty,
                        Value = ((IValueWrapper)sentenceValueIdx).HasValue ? sentenceValueIdx.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // No click trigger; the span only displays the count.
            return element;
        }

        /// <summary>
        /// Bus methods
        /// </summary>
        /// <returns>MVCViewSpan</returns>
        public virtual MVCViewSpan InitializeNonCompliance1GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // Opening part of the parenthesised count; the literal includes a leading space before
            // "(".
            StringValueWrapper spnNonCompliance1GenHelpText = " (";

            // Keyed like the note link and the separator, so text, title and help text come from
            // the one " (" wrapper.
            MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.ProcedureInboxEdit.spnNonCompliance1Gen@@")
            {
                Controller = this,
                Id = String.Format("spnNonCompliance1Gen_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                CssClass = "GrayFont SmallerText pull-right",
                ParentElement = parent,
                HelpText = spnNonCompliance1GenHelpText,
                Title = spnNonCompliance1GenHelpText,
                Text = spnNonCompliance1GenHelpText,
            };

            // Same sentence-values step as the other builders.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var textSentence = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueIdx in textSentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Attribute = string.Empty,
                        Value = ((IValueWrapper)sentenceValueIdx).HasValue ? sentenceValueIdx.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Returned as plain text with no trigger.
            return element;
        }

        /// <summary>
        /// Bus methods
        /// </summary>
        /// <returns>MVCViewLink</returns>
        public virtual MVCViewLink InitializeAddNonComplianceElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            // The label keeps its trailing space, as in the add-note label.
            StringValueWrapper addNonComplianceHelpText = "Non-Conformity ";

            // Mirrors the add-note link; only the key, id prefix, label, class order and the modal
            // target differ.
            MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.ProcedureInboxEdit.lnkAddNonCompliance@@")
            {
                Controller = this,
                Id = String.Format("lnkAddNonCompliance_{0}_{1}", rowIdxOpeningPhases, rowIdxEnvelopes),
                CssClass = "FenlalioBlueButton SmallerText pull-right",
                ParentElement = parent,
                HelpText = addNonComplianceHelpText,
                Title = addNonComplianceHelpText,
                Text = addNonComplianceHelpText,

                OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    // Always false, so navigation in a new window is never used; the modal trigger
                    // handles the click.
                    return false;
                }),
            };

            // Same sentence-values step; the attribute appears only for a format wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var textSentence = element.Text as StringFormatValueWrapper;
                foreach (var sentenceValueIdx in textSentence.Values)
                {
                    sentenceValues.Add(new
                    {
                        Attribute = string.Empty,
                        Value = ((IValueWrapper)sentenceValueIdx).HasValue ? sentenceValueIdx.Value : string.Empty
                    });
                }

                element.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Same dialog size and close settings as the add-note modal, but this one targets the
            // Add action of the non-conformity support controller under its own modal id.
            element.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = "AddNonComplianceToEnvelopeModal",

                DialogHeight = 500,
                DialogWidth = 600,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,

                AreaName = AREA_NAME,
                ControllerName = "AddNonComplianceToEnvelopeSupport",
                ActionName = "Add",
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "envelopeId",
                        Value = envelopesItem.Value.Id
                    },
                    new MVCViewArgument
                    {
                        Name = "envelopeIndex",
                        Value = envelopesItem.Value.EnvelopeIndex
                    },
                    new MVCViewArgument
                    {
                        Name = "phaseIndex",
                        Value = item.Value.PhaseIndex
                    }
                 )
            });

            // The caller receives the configured link; the modal opens only when the rendered link
            // is clicked.
            return element;
        }

    }
}
