/*
 * Builds view elements for rows of the changes table repeater on the request amendment view: the
 * text cell of a removed-attestation-document row, and complete rows for added and removed
 * contract documents. Each row builder creates a row with an empty cell collection, then calls a
 * cell-1 builder that adds an icon image and a cell-2 builder that adds a sentence span filled
 * from the item's NewValue. Every element gets this controller as Controller and the element
 * passed in as ParentElement, so a child is linked to its parent before it is added to it. Each Id
 * embeds rowIdxRepeaterChanges, so the same element in different repeater rows gets a different
 * id. The span builders also copy NewValue into a data-sentencevalues attribute, and all builders
 * are virtual so a subclass can replace any single element.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Genererated controller for the view "BusinessLine.Tendering.RequestAmendmentView"
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Creates the second cell of a removed-attestation-document row and fills it with one
        /// sentence span; the row index is passed down unchanged so the span's Id uses the same row
        /// number as the cell's Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            // ChildElements starts empty and only the span below is added; for row index 3 the Id
            // ends with "_trRemovedAttestationDocument_3_tdCell2".
            var __result = result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedAttestationDocument_trRemovedAttestationDocument_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            MVCViewSpan spnTheAttestationDocument0WasRemoGen;
            // The cell itself is passed as parent, so the span's ParentElement already points to
            // this cell when it is added to ChildElements on the next line.
            var __spnTheAttestationDocument0WasRemoGen = spnTheAttestationDocument0WasRemoGen = InitializeTheAttestationDocument0WasRemoGenElement(
                __result, item, rowIdxRepeaterChanges);
            __result.ChildElements.Add(spnTheAttestationDocument0WasRemoGen);
            return result;
        }

        /// <summary>
        /// Builds the span reading "The attestation document {0} was removed", with {0} bound to
        /// the item's NewValue; item.Value is cast to RequestAmendmentDetailModelGenerated, so a
        /// Value of any other type throws InvalidCastException here.
        /// </summary>
        public virtual MVCViewSpan InitializeTheAttestationDocument0WasRemoGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper object is created for the help text and assigned to both HelpText and
            // Title, so those two properties share an instance, while Text below gets its own
            // wrapper with the same format string and value.
            var __helpText = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("The attestation document {0} was removed"),
                Values = new CustomList<IValueWrapper<string>>(
                        new IValueWrapper<string>[] { ((RequestAmendmentDetailModelGenerated)item.Value).NewValue })
            };
            MVCViewSpan result;
            var __result = result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheAttestationDocument0WasRemoGen@")
            {
                Controller = this,
                Id = string.Format("spnTheAttestationDocument0WasRemoGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = __helpText,
                Title = __helpText,
                Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("The attestation document {0} was removed"),
                    Values = new CustomList<IValueWrapper<string>>(
                        new IValueWrapper<string>[] { ((RequestAmendmentDetailModelGenerated)item.Value).NewValue })
                },
            };

            // Text was just set to a StringFormatValueWrapper, so this block runs for spans built
            // here; it records the placeholder values separately from the formatted sentence.
            if (__result.Text is StringFormatValueWrapper)
            {
                // Holds one entry for the single {0} placeholder, with an empty Label; if NewValue
                // has no value the entry's Value is an empty string, and if it holds "Spec.pdf"
                // the entry's Value is "Spec.pdf".
                List<object> sentenceValues =
                    new List<object>
                    {
                        new { Label = "", Value= ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty}
                    };
                // The list is serialized with JsonHelper for use as an HTML attribute value and
                // stored under the data-sentencevalues key of the span's attributes.
                __result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(
                    sentenceValues);
            }
            return result;
        }

        /// <summary>
        /// Builds the added-contract-document row; cell 1 is added before cell 2, so the icon cell
        /// comes before the text cell in Cells, and both cells receive this row as parent and the
        /// same row index.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;
            var __result = result = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedContractDocument_trAddedContractDocument_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };

            MVCViewTableCell cell1;
            var __cell1 = cell1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell1Element(
                __result, item, rowIdxRepeaterChanges);
            __result.Cells.Add(cell1);
            MVCViewTableCell cell2;
            var __cell2 = cell2 = InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell2Element(
                __result, item, rowIdxRepeaterChanges);
            __result.Cells.Add(cell2);
            return result;
        }

        /// <summary>
        /// Creates the first cell of an added-contract-document row and puts a single image in it;
        /// for row index 0 the Id ends with "_trAddedContractDocument_0_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            var __result = result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedContractDocument_trAddedContractDocument_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            MVCViewImage imgAdded;
            // The image is built with this cell as its parent before being added, matching the
            // parent link used by the other builders.
            var __imgAdded = imgAdded = InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell1ImgAddedElement(
                __result, item, rowIdxRepeaterChanges);
            __result.ChildElements.Add(imgAdded);
            return result;
        }

        /// <summary>
        /// Creates the icon image for an added contract document; its Id extends the cell Id with
        /// "_imgImgAdded", and its source is the plus icon path passed through GenerateContentUrl.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell1ImgAddedElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result;
            var __result = result = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedContractDocument_trAddedContractDocument_{0}_tdCell1_imgImgAdded", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\plus.png")),
            };
            return result;
        }

        /// <summary>
        /// Creates the second cell of an added-contract-document row and adds the sentence span
        /// built for the same item and row index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            var __result = result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedContractDocument_trAddedContractDocument_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            MVCViewSpan spnAddedANewContractDocument0Gen;
            var __spnAddedANewContractDocument0Gen = spnAddedANewContractDocument0Gen = InitializeAddedANewContractDocument0GenElement(
                __result, item, rowIdxRepeaterChanges);
            __result.ChildElements.Add(spnAddedANewContractDocument0Gen);
            return result;
        }

        /// <summary>
        /// Builds the span reading "Added a new contract document: {0}" with {0} bound to NewValue,
        /// following the same steps as the attestation span: shared HelpText and Title wrapper, a
        /// separate Text wrapper, then the data-sentencevalues attribute.
        /// </summary>
        public virtual MVCViewSpan InitializeAddedANewContractDocument0GenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Assigned to both HelpText and Title below, so changing this wrapper affects both
            // properties.
            var __helpText = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("Added a new contract document: {0}"),
                Values = new CustomList<IValueWrapper<string>>(
                        new IValueWrapper<string>[] { ((RequestAmendmentDetailModelGenerated)item.Value).NewValue })
            };
            MVCViewSpan result;
            var __result = result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewContractDocument0Gen@")
            {
                Controller = this,
                Id = string.Format("spnAddedANewContractDocument0Gen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = __helpText,
                Title = __helpText,
                Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("Added a new contract document: {0}"),
                    Values = new CustomList<IValueWrapper<string>>(
                        new IValueWrapper<string>[] { ((RequestAmendmentDetailModelGenerated)item.Value).NewValue })
                },
            };

            // Text was assigned a StringFormatValueWrapper just above, so this block runs for
            // spans built here.
            if (__result.Text is StringFormatValueWrapper)
            {
                // One entry for the single placeholder: Label is empty and Value is NewValue's
                // text, or an empty string when NewValue has no value.
                List<object> sentenceValues =
                    new List<object>
                    {
                        new { Label = "", Value= ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty}
                    };
                __result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(
                    sentenceValues);
            }
            return result;
        }

        /// <summary>
        /// Builds the removed-contract-document row in the same order as the added row: cell 1 with
        /// the icon, then cell 2 with the sentence, each parented to this row.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;
            var __result = result = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedContractDocument_trRemovedContractDocument_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };

            MVCViewTableCell cell1;
            var __cell1 = cell1 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell1Element(
                __result, item, rowIdxRepeaterChanges);
            __result.Cells.Add(cell1);
            MVCViewTableCell cell2;
            var __cell2 = cell2 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell2Element(
                __result, item, rowIdxRepeaterChanges);
            __result.Cells.Add(cell2);
            return result;
        }

        /// <summary>
        /// Creates the first cell of a removed-contract-document row holding only the removal icon;
        /// the Id uses "rpteRemovedContractDocument" and "trRemovedContractDocument" so it does not
        /// collide with the added row's cells for the same index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            var __result = result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedContractDocument_trRemovedContractDocument_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            MVCViewImage imgRemoved;
            var __imgRemoved = imgRemoved = InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell1ImgRemovedElement(
                __result, item, rowIdxRepeaterChanges);
            __result.ChildElements.Add(imgRemoved);
            return result;
        }

        /// <summary>
        /// Creates the removal icon image; it has the same structure as the added icon but points
        /// to the cross icon path and its Id ends with "_imgImgRemoved".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell1ImgRemovedElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result;
            var __result = result = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedContractDocument_trRemovedContractDocument_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\cross.png")),
            };
            return result;
        }

        /// <summary>
        /// Creates the second cell of a removed-contract-document row; for row index 2 the Id ends
        /// with "_trRemovedContractDocument_2_tdCell2".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            var __result = result = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedContractDocument_trRemovedContractDocument_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };

            MVCViewSpan spnTheContractDocument0WasRemovedGen;
            // The sentence span is built with this cell as parent and the same item and row index,
            // then added as the cell's only child.
            var __spnTheContractDocument0WasRemovedGen = spnTheContractDocument0WasRemovedGen = InitializeTheContractDocument0WasRemovedGenElement(
                __result, item, rowIdxRepeaterChanges);
            __result.ChildElements.Add(spnTheContractDocument0WasRemovedGen);
            return result;
        }
    }
}
