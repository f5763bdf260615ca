/*
 * Builds the view elements for rows of the changes repeater on the amendment request view. One
 * family of methods builds a table row with an icon cell and a text cell; another builds the span
 * that gives the sentence describing one added or removed document. Each builder takes the parent
 * element, the change item and the repeater row index. It sets ParentElement itself and leaves it
 * to the caller to add the result to the parent's collection. The item's Value.NewValue fills the
 * sentence placeholder and is also written into a JSON data attribute, and the row index is
 * appended to every Id so each repeater row keeps its own ids.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.CertificateValidator.Client;
using AlneDex.CertificateValidator.Client.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
{
    public abstract partial class RequestAmendmentViewControllerGenerated: CommunityControllerBase<RequestAmendmentViewModel>
    {        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheAttestationDocument0WasRemoGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the removal sentence span for an attestation document. HelpText, Title and
            // Text each get their own format wrapper built from the same format string and a fresh
            // read of item.Value.NewValue, so the tooltip, title and visible text all show the
            // same sentence. The Id takes the row index as its suffix, so row 3 gets
            // "spnTheAttestationDocument0WasRemoGen_3", keeping spans distinct across repeated
            // rows.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElementSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheAttestationDocument0WasRemoGen@")
            {
                Controller = this,
                Id = string.Format("spnTheAttestationDocument0WasRemoGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The attestation document {0} was removed") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
            },
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The attestation document {0} was removed") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
            },
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The attestation document {0} was removed") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
                }
            };
            // Text was assigned a StringFormatValueWrapper just above, so this branch runs
            // whenever the property returns the stored wrapper; the attribute is only meaningful
            // for formatted text.
            if (viewElementSpan.Text is StringFormatValueWrapper)
            {
                // Holds one entry per placeholder in the format string; this sentence has only
                // {0}, so the list has exactly one element.
                List<object> sentenceValues = new List<object>
				{
					                    new 
					                    {
						                        // The key is left empty and the value is the
						                        // rendered NewValue, or an empty string when the
						                        // wrapper reports no value, so the attribute never
						                        // carries a null.
						                        Key = string.Empty,
						                        Value = ((AmendmentNoticeDetailModelValueNode)item).Value.NewValue.HasValue? ((AmendmentNoticeDetailModelValueNode)item).Value.NewValue.Value.ToString(): string.Empty
					                    }
					                    
				};
                // Writes the values as JSON encoded for an HTML attribute, e.g.
                // [{"Key":"","Value":"Spec.pdf"}] when NewValue renders as Spec.pdf, so client
                // code can see the raw placeholder values next to the finished sentence.
                viewElementSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned without being attached to parent's children; the caller is
            // expected to add it, as the cell builders below do.
            return viewElementSpan;
        }

        /// <summary>
        /// Builds the table row for a change that added a contract document: cell 1 holds the plus
        /// icon and cell 2 holds the sentence span. The row is the parent passed to both cell
        /// builders, which gives them their ParentElement link.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id chains the fieldset, table, repeater, repeater entry and row names, then
            // appends the row index; cell and image ids below extend this same string.
            var viewElementTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedContractDocument_trAddedContractDocument_{0}", rowIdxRepeaterChanges), ParentElement = parent};
            // The cell collection must exist before the Add calls below, since it is created here
            // rather than by the constructor call shown.
            viewElementTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            var viewElementTableCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell1Element(viewElementTableRow, item, rowIdxRepeaterChanges);
            // Cells are added in order, so the icon cell comes before the text cell.
            viewElementTableRow.Cells.Add(viewElementTableCell1);

            var viewElementTableCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell2Element(viewElementTableRow, item, rowIdxRepeaterChanges);
            viewElementTableRow.Cells.Add(viewElementTableCell2);
            // The finished row carries both cells; attaching it to parent is left to the caller.
            return viewElementTableRow;
        }

        /// <summary>
        /// Builds the first cell of the added contract document row, whose only child is the plus
        /// icon image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id is the row Id plus "_tdCell1", e.g. "..._trAddedContractDocument_0_tdCell1"
            // for row 0.
            var viewElementTableCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedContractDocument_trAddedContractDocument_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent};
            // The child collection is created before the image is added to it.
            viewElementTableCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            var viewElementImageImgAdded = InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell1ImgAddedElement(viewElementTableCell1, item, rowIdxRepeaterChanges);
            // The image sets its own ParentElement to this cell, and this Add also puts it in the
            // cell's children, so the link runs both ways.
            viewElementTableCell1.ChildElements.Add(viewElementImageImgAdded);
            return viewElementTableCell1;
        }

        /// <summary>
        /// Builds the plus icon for an added contract document. The item is passed in to match the
        /// other builders but is not read here, so every added row shows the same icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell1ImgAddedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // GenerateContentUrl turns the relative content path into the URL used as the image
            // Source; the Id extends the cell Id with "_imgImgAdded".
            var viewElementImageImgAdded = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedContractDocument_trAddedContractDocument_{0}_tdCell1_imgImgAdded", rowIdxRepeaterChanges), ParentElement = parent, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"))};
            return viewElementImageImgAdded;
        }

        /// <summary>
        /// Builds the second cell of the added contract document row, which holds the "Added a new
        /// contract document" sentence span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedContractDocumentAddedContractDocumentCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElementTableCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedContractDocument_trAddedContractDocument_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent};
            viewElementTableCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The span builder gets this cell as its parent and the same item and row index, so
            // the sentence describes the same change as the row.
            var viewElementSpanAddedANewContractDocument0Gen = InitializeAddedANewContractDocument0GenElement(viewElementTableCell2, item, rowIdxRepeaterChanges);
            viewElementTableCell2.ChildElements.Add(viewElementSpanAddedANewContractDocument0Gen);
            return viewElementTableCell2;
        }

        /// <summary>
        /// Builds the span for an added contract document in the same way as the attestation
        /// removal span, with a different format string. The Id suffix is the row index, e.g.
        /// "spnAddedANewContractDocument0Gen_2" for row 2.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedANewContractDocument0GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText, Title and Text each get their own format wrapper holding the same
            // sentence, with {0} filled from item.Value.NewValue.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElementSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddedANewContractDocument0Gen@")
            {
                Controller = this,
                Id = string.Format("spnAddedANewContractDocument0Gen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new contract document: {0}") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
            },
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new contract document: {0}") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
            },
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new contract document: {0}") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
                }
            };
            // As in the attestation span, this branch depends on Text being the format wrapper
            // assigned just above.
            if (viewElementSpan.Text is StringFormatValueWrapper)
            {
                // One entry matches the single {0} placeholder in "Added a new contract document:
                // {0}".
                List<object> sentenceValues = new List<object>
				{
					                    new 
					                    {
						                        // When NewValue has no value the entry's Value is an
						                        // empty string, so the JSON shows "" rather than
						                        // null.
						                        Key = string.Empty,
						                        Value = ((AmendmentNoticeDetailModelValueNode)item).Value.NewValue.HasValue? ((AmendmentNoticeDetailModelValueNode)item).Value.NewValue.Value.ToString(): string.Empty
					                    }
					                    
				};
                // Stores the encoded values in the data-sentencevalues attribute next to the
                // rendered sentence.
                viewElementSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return viewElementSpan;
        }

        /// <summary>
        /// Builds the row for a removed contract document; it has the same layout as the added row,
        /// but cell 1 shows the cross icon and cell 2 shows the removal sentence.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id uses the removed contract document row names plus the row index, so it cannot
            // collide with the added row ids for the same index.
            var viewElementTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedContractDocument_trRemovedContractDocument_{0}", rowIdxRepeaterChanges), ParentElement = parent};
            // The cell collection must exist before either Add below.
            viewElementTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            var viewElementTableCell1 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell1Element(viewElementTableRow, item, rowIdxRepeaterChanges);
            // Cell 1, holding the icon, is added first so it renders before the text cell.
            viewElementTableRow.Cells.Add(viewElementTableCell1);

            var viewElementTableCell2 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell2Element(viewElementTableRow, item, rowIdxRepeaterChanges);
            viewElementTableRow.Cells.Add(viewElementTableCell2);
            // The row is returned unattached, and the caller adds it under parent.
            return viewElementTableRow;
        }

        /// <summary>
        /// Builds the icon cell of the removed contract document row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElementTableCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedContractDocument_trRemovedContractDocument_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent};
            // The child collection is created before the image is added.
            viewElementTableCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            var viewElementImageImgRemoved = InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell1ImgRemovedElement(viewElementTableCell1, item, rowIdxRepeaterChanges);
            // The image points to this cell through ParentElement and is also listed among its
            // children.
            viewElementTableCell1.ChildElements.Add(viewElementImageImgRemoved);
            return viewElementTableCell1;
        }

        /// <summary>
        /// Builds the cross icon for a removed contract document; the item is not read, so every
        /// removed row gets the same image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell1ImgRemovedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Source comes from GenerateContentUrl on the cross.png content path, and the Id
            // extends the cell Id with "_imgImgRemoved".
            var viewElementImageImgRemoved = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedContractDocument_trRemovedContractDocument_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges), ParentElement = parent, Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"))};
            return viewElementImageImgRemoved;
        }

        /// <summary>
        /// Builds the text cell of the removed contract document row, holding the "The contract
        /// document {0} was removed" span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedContractDocumentRemovedContractDocumentCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElementTableCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedContractDocument_trRemovedContractDocument_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent};
            viewElementTableCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // The span gets this cell as parent and the same item and row index, so its Id suffix
            // matches the row's.
            var viewElementSpanTheContractDocument0WasRemovedGen = InitializeTheContractDocument0WasRemovedGenElement(viewElementTableCell2, item, rowIdxRepeaterChanges);
            viewElementTableCell2.ChildElements.Add(viewElementSpanTheContractDocument0WasRemovedGen);
            return viewElementTableCell2;
        }

        /// <summary>
        /// Builds the contract document removal sentence. Text, Title and HelpText all format
        /// item.Value.NewValue into {0}, and the Id is "spnTheContractDocument0WasRemovedGen_"
        /// followed by the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheContractDocument0WasRemovedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewElementSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheContractDocument0WasRemovedGen@")
            {
                Controller = this,
                Id = string.Format("spnTheContractDocument0WasRemovedGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The contract document {0} was removed") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
            },
                Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The contract document {0} was removed") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
            },
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The contract document {0} was removed") ,
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{((AmendmentNoticeDetailModelValueNode)item).Value.NewValue})
                }
            };
            // This runs when Text holds the format wrapper set above, and adds the raw placeholder
            // values as a data attribute.
            if (viewElementSpan.Text is StringFormatValueWrapper)
            {
                // A single entry, because the sentence has one placeholder.
                List<object> sentenceValues = new List<object>
				{
					                    new 
					                    {
						                        // An empty string stands in when NewValue reports no
						                        // value; otherwise the wrapped value's ToString
						                        // result is used.
						                        Key = string.Empty,
						                        Value = ((AmendmentNoticeDetailModelValueNode)item).Value.NewValue.HasValue? ((AmendmentNoticeDetailModelValueNode)item).Value.NewValue.Value.ToString(): string.Empty
					                    }
					                    
				};
                // The JSON is encoded for safe placement inside an HTML attribute value.
                viewElementSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return viewElementSpan;
        }

        /// <summary>
        /// Builds the row for an added warranty document using the same two-cell pattern as the
        /// contract document rows, with the row Id naming the warranty document repeater entry.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElementTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_{0}", rowIdxRepeaterChanges), ParentElement = parent};
            // The collection is created before cells are added, as in the other row builders.
            viewElementTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            var viewElementTableCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell1Element(viewElementTableRow, item, rowIdxRepeaterChanges);
            // Cell 1 is added before cell 2, keeping the icon column first.
            viewElementTableRow.Cells.Add(viewElementTableCell1);

            var viewElementTableCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell2Element(viewElementTableRow, item, rowIdxRepeaterChanges);
            // Cell 2 gets this row as its parent, like cell 1, before it is added.
            viewElementTableRow.Cells.Add(viewElementTableCell2);
            // The warranty row is returned for the caller to attach to parent.
            return viewElementTableRow;
        }        
    }
}
