/*
 * Builds the view elements for the "Request amendment" screen: a span that describes one changed
 * field of an amendment, and a table row for a contract end date change with an icon cell and a
 * text cell. Each Initialize method creates an element, sets its Controller to this controller,
 * gives it an Id that ends in the repeater row index, links it to the parent it was given, and
 * returns it. The row method calls the two cell methods, and each cell method calls the method for
 * its child, so the tree is built from the top down with the parent passed along. Every builder is
 * virtual, so a derived controller can replace any single piece without rebuilding the rest.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Faults;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Dictionaries;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Enums;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AttachmentModel = AlneDex.Mvc.Marketplace.Tendering.Models.AttachmentModel;
    using DossierModel = AlneDex.Mvc.Marketplace.Tendering.Models.DossierModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    /// <summary>
    /// Representation of BLTAutoView 'Request amendment (RequestAmendmentView)'.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Screen Code.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // A fixed string that names this screen; the getter returns the same value on
                // every call.
                return "BusinessLineArea.Tendering.RequestAmendmentView";
            }
        }
        
        /// <summary>
        /// Method used to generate MVCViewSpan with identifier 'spnTheDossiersJustificationTypeOfContractFreeTextGen'.
        /// </summary>
        /// <param name="parent">The element rendering theDossiersJustificationTypeOfContractFreeTextGen rplItemChanges item.</param>
        /// <param name="item">Element rendering the information for rplItemChanges.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the row at rplRepeaterChanges_rtrItemChanges.</param>
        /// <returns>The generated MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeTheDossiersJustificationTypeOfContractFreeTextGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewSpan theDossiersJustificationTypeOfContractFreeTextGenElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDossiersJustificationTypeOfContractFreeTextGen@");
            theDossiersJustificationTypeOfContractFreeTextGenElement.Controller = this;
            // Adding the row index keeps the Id unique across repeater rows; for example, row 3
            // gives "spnTheDossiersJustificationTypeOfContractFreeTextGen_3".
            theDossiersJustificationTypeOfContractFreeTextGenElement.Id = string.Format("spnTheDossiersJustificationTypeOfContractFreeTextGen_{0}", rowIdxRepeaterChanges);
            theDossiersJustificationTypeOfContractFreeTextGenElement.ParentElement = parent;
            // The format string has three placeholders, filled in order. {0} is a translator
            // lookup whose key is the prefix plus the ToString of TargetFieldName's inner value,
            // with the raw TargetFieldName as the fallback. {1} is OldValue and {2} is NewValue.
            // Because the inner value is read directly to build the key,
            // item.Value.TargetFieldName must carry a value. For example, an inner value
            // "ContractEndDate" yields the key
            // "Marketplace.Tendering.RequestAmendmentDetailFieldType.ContractEndDate".
            IValueWrapper<string> theDossiersJustificationTypeOfContractFreeTextGenHelpText = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"), Values = new CustomList<IValueWrapper<string>> { new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ActionTypeSentence, DefaultValue = item.Value.TargetFieldName}, item.Value.OldValue, item.Value.NewValue } };
            theDossiersJustificationTypeOfContractFreeTextGenElement.HelpText = theDossiersJustificationTypeOfContractFreeTextGenHelpText;
            // HelpText and Title share one wrapper instance, so the tooltip and the help text
            // always resolve to the same sentence.
            theDossiersJustificationTypeOfContractFreeTextGenElement.Title = theDossiersJustificationTypeOfContractFreeTextGenHelpText;
            // Text gets its own wrapper, built with the same format string and values as the help
            // text, so it is a separate instance with equal content.
            theDossiersJustificationTypeOfContractFreeTextGenElement.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"), Values = new CustomList<IValueWrapper<string>> { new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ActionTypeSentence, DefaultValue = item.Value.TargetFieldName}, item.Value.OldValue, item.Value.NewValue } };
            
            // DataSentenceValues Changes
            if (theDossiersJustificationTypeOfContractFreeTextGenElement.Text is StringFormatValueWrapper)
            {
                // Holds one entry per placeholder, in the order {0}, {1}, {2}, so the entries line
                // up with the format string's argument positions.
                List<object> sentenceValues = new List<object>();
                // The translator wrapper is built twice here: one instance answers HasValue and a
                // new instance supplies Value. If no translation value is present, the entry's
                // Value falls back to an empty string. Key is left empty for every entry.
                sentenceValues.Add(new 
                {
                    Key = string.Empty,
                    Value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ActionTypeSentence, DefaultValue = item.Value.TargetFieldName}.HasValue ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ActionTypeSentence, DefaultValue = item.Value.TargetFieldName}.Value.ToString() : string.Empty
                });
                // Second entry, for placeholder {1}. It holds the old value as a string, or an
                // empty string when OldValue has no value.
                sentenceValues.Add(new 
                {
                    Key = string.Empty,
                    Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
                });
                // Third entry, for placeholder {2}. It holds the new value as a string, or an
                // empty string when NewValue has no value.
                sentenceValues.Add(new 
                {
                    Key = string.Empty,
                    Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                });

                // The resolved values are serialized into the data-sentencevalues attribute. The
                // rendered markup then carries each placeholder's value next to the formatted
                // text.
                theDossiersJustificationTypeOfContractFreeTextGenElement.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
            }
            // Returned with both Text and the data attribute set. The caller is responsible for
            // adding it to the parent's child collection.
            return theDossiersJustificationTypeOfContractFreeTextGenElement;
        }
        
        /// <summary>
        /// Method used to generate MVCViewTableRow with identifier 'tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractEndDate_trChangedOCContractEndDate'.
        /// </summary>
        /// <param name="parent">The element rendering rpteChangedObjectClassificationContractEndDate rplRepeaterChanges.</param>
        /// <param name="item">Element rendering the information for rplRepeaterChanges.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the row at rplRepeaterChanges_rpteChangedObjectClassificationContractEndDate.</param>
        /// <returns>The generated MVCViewTableRow.</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Unlike the span, the row is constructed with a null argument instead of a key
            // string.
            MVCViewTableRow changedOCContractEndDateElement = new MVCViewTableRow(null);
            changedOCContractEndDateElement.Controller = this;
            // This row Id is the prefix of both cell Ids and the image Id; for example, row index
            // 0 gives "..._trChangedOCContractEndDate_0", and its first cell is
            // "..._trChangedOCContractEndDate_0_tdCell1".
            changedOCContractEndDateElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractEndDate_trChangedOCContractEndDate_{0}", rowIdxRepeaterChanges);
            changedOCContractEndDateElement.ParentElement = parent;
            // The cell collection is created before any Add call. The cells are appended to it
            // next.
            changedOCContractEndDateElement.Cells = new MVCViewTableCellCollection();
            // Each cell is built with this row as its parent and receives the same item and row
            // index. The row's elements therefore all describe the same amendment detail.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell1Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell1Element(changedOCContractEndDateElement, item, rowIdxRepeaterChanges);
            changedOCContractEndDateElement.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell1Element);
            // Cells are added in call order, so Cell1 (the icon) comes before Cell2 (the text) in
            // the row.
            MVCViewTableCell changesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell2Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell2Element(changedOCContractEndDateElement, item, rowIdxRepeaterChanges);
            changedOCContractEndDateElement.Cells.Add(changesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell2Element);
            return changedOCContractEndDateElement;
        }
        
        /// <summary>
        /// Method used to generate MVCViewTableCell with identifier 'tdCell1'.
        /// </summary>
        /// <param name="parent">The element rendering trChangedOCContractEndDate rpteChangedObjectClassificationContractEndDate item.</param>
        /// <param name="item">Element rendering the information for rpteChangedObjectClassificationContractEndDate.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the row at rplRepeaterChanges_rpteChangedObjectClassificationContractEndDate.</param>
        /// <returns>The generated MVCViewTableCell.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell cell1Element = new MVCViewTableCell(null);
            cell1Element.Controller = this;
            // The cell Id repeats the row Id and appends "_tdCell1", so it stays tied to the same
            // row index.
            cell1Element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractEndDate_trChangedOCContractEndDate_{0}_tdCell1", rowIdxRepeaterChanges);
            cell1Element.ParentElement = parent;
            // The child collection must exist before the image is added to it.
            cell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage cell1ImgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell1ImgChangeElement(cell1Element, item, rowIdxRepeaterChanges);
            cell1Element.ChildElements.Add(cell1ImgChangeElement);
            return cell1Element;
        }
        
        /// <summary>
        /// Method used to generate MVCViewImage with identifier 'tdCell1_imgImgChange'.
        /// </summary>
        /// <param name="parent">The element rendering tdCell1 trChangedOCContractEndDate rpteChangedObjectClassificationContractEndDate.</param>
        /// <param name="item">Element rendering the information for rpteChangedObjectClassificationContractEndDate.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the row at rplRepeaterChanges_rpteChangedObjectClassificationContractEndDate.</param>
        /// <returns>The generated MVCViewImage.</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage imgChangeElement = new MVCViewImage(null);
            imgChangeElement.Controller = this;
            // The image Id extends the cell Id with "_tdCell1_imgImgChange", so each row's icon
            // has its own Id.
            imgChangeElement.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractEndDate_trChangedOCContractEndDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            imgChangeElement.ParentElement = parent;
            // A fixed relative path, written with backslashes, is passed to GenerateContentUrl.
            // The resulting URL is wrapped as a constant string, so the icon is the same for every
            // row and does not depend on item.
            imgChangeElement.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return imgChangeElement;
        }
        
        /// <summary>
        /// Method used to generate MVCViewTableCell with identifier 'tdCell2'.
        /// </summary>
        /// <param name="parent">The element rendering trChangedOCContractEndDate rpteChangedObjectClassificationContractEndDate item.</param>
        /// <param name="item">Element rendering the information for rpteChangedObjectClassificationContractEndDate.</param>
        /// <param name="rowIdxRepeaterChanges">The index of the row at rplRepeaterChanges_rpteChangedObjectClassificationContractEndDate.</param>
        /// <returns>The generated MVCViewTableCell.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractEndDateChangedOCContractEndDateCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell cell2Element = new MVCViewTableCell(null);
            cell2Element.Controller = this;
            // Same Id pattern as the first cell, ending in "_tdCell2" for the text column.
            cell2Element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractEndDate_trChangedOCContractEndDate_{0}_tdCell2", rowIdxRepeaterChanges);
            cell2Element.ParentElement = parent;
            cell2Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell itself is passed as the span's parent, together with the same item and row
            // index. The span's Id and text therefore follow the same repeater row as this cell.
            MVCViewSpan theDossiersContractEndDateGenElement = this.InitializeTheDossiersContractEndDateGenElement(cell2Element, item, rowIdxRepeaterChanges);
            cell2Element.ChildElements.Add(theDossiersContractEndDateGenElement);
            return cell2Element;
        }
    }
}
