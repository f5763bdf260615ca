/*
 * Builds part of the view-element tree for one row of the Changes repeater on the Request
 * Amendment View screen. The first group of methods makes the second cell of the
 * justification-type-of-contract row, holding a span that describes a changed value. The second
 * group makes the matching free-text row, with an icon cell and a text cell. Each method creates
 * its element, links it to the controller and to the parent passed in, and gives it an Id that
 * embeds the repeater row index. It then calls the initializer for each child and appends the
 * result, so the row index and the item flow down unchanged. All methods are virtual, so a derived
 * controller can replace any single element without rebuilding the rest of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.LinkActions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.WidgetMenu;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.MvcLib.ValueCollections;
    using AlneDex.BusinessItemLibrary.MVC.Framework;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    /// <summary>
    /// The generated controller class for the Request Amendment View screen.
    /// NOTE: This is not meant to be modified. The 'RequestAmendmentViewController' class should be used instead
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Initializes and returns the tdCell2 element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // A new cell is created on every call, so each repeater row gets its own instance
            // rather than a shared one.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            retVal.Controller = this;
            // The row index is the only variable part of the Id, which keeps the cells of
            // different rows distinct; for row 2 the Id ends in "_2_tdCell2".
            retVal.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContract_trChangedOCJustificationTypeOfContract_{0}_tdCell2", rowIdxRepeaterChanges);
            retVal.ParentElement = parent;
            // The child collection must exist before the span is added below. The new cell is
            // passed to the span initializer as its parent, so once Add runs the link is recorded
            // both on the child and in this collection.
            retVal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Initialize and add the child elements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan TheDossiersJustificationTypeOfContractGenElement = this.InitializeTheDossiersJustificationTypeOfContractGenElement(retVal, item, rowIdxRepeaterChanges);
            // The span is the cell's only child.
            retVal.ChildElements.Add(TheDossiersJustificationTypeOfContractGenElement);
            return retVal;
        }
        
        /// <summary>
        /// Initializes and returns the spnTheDossiersJustificationTypeOfContractGen@ element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheDossiersJustificationTypeOfContractGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The repeater node's Value is the change record whose target field name, old value
            // and new value feed every wrapper built in this method.
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModel bindingModel = item.Value;
            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper SpnTheDossiersJustificationTypeOfContractGenElement_TooltipTranslatorValueWrapper = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper();
            // The translator key is the fixed prefix plus the target field name's text, so each
            // changed field looks up its own label. TargetFieldName.Value.Value is read here with
            // no HasValue check, unlike OldValue and NewValue in the attribute code further down.
            SpnTheDossiersJustificationTypeOfContractGenElement_TooltipTranslatorValueWrapper.ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + bindingModel.TargetFieldName.Value.Value.ToString();
            // The lookup is scoped to a label sentence, and the raw target field name is given as
            // the wrapper's DefaultValue through its string value-wrapper interface.
            SpnTheDossiersJustificationTypeOfContractGenElement_TooltipTranslatorValueWrapper.ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label;
            SpnTheDossiersJustificationTypeOfContractGenElement_TooltipTranslatorValueWrapper.DefaultValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(bindingModel.TargetFieldName));
            // The three slots line up with the placeholders {0}, {1} and {2} of the format string
            // below, in that order: translated field label, old value, new value. Reordering them
            // would swap the words in the sentence.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] SpnTheDossiersJustificationTypeOfContractGenElement_TooltipArgumentValueWrappers = new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[3];
            SpnTheDossiersJustificationTypeOfContractGenElement_TooltipArgumentValueWrappers[0] = SpnTheDossiersJustificationTypeOfContractGenElement_TooltipTranslatorValueWrapper;
            SpnTheDossiersJustificationTypeOfContractGenElement_TooltipArgumentValueWrappers[1] = bindingModel.OldValue;
            SpnTheDossiersJustificationTypeOfContractGenElement_TooltipArgumentValueWrappers[2] = bindingModel.NewValue;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper SpnTheDossiersJustificationTypeOfContractGenElement_TooltipStringFormatValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            // With a label of Type of contract, an old value of Open and a new value of
            // Restricted, the sentence would read: The dossier's Type of contract was changed from
            // 'Open' to 'Restricted'.
            SpnTheDossiersJustificationTypeOfContractGenElement_TooltipStringFormatValueWrapper.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The dossier's {0} was changed from \'{1}\' to \'{2}\'");
            // The argument array is wrapped in a CustomList that the format wrapper holds as its
            // Values.
            SpnTheDossiersJustificationTypeOfContractGenElement_TooltipStringFormatValueWrapper.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(SpnTheDossiersJustificationTypeOfContractGenElement_TooltipArgumentValueWrappers);
            // A second wrapper with the same format string and argument order is built for the
            // span's text. It has its own new translator wrapper, so the text and the tooltip do
            // not share wrapper instances.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper SpnTheDossiersJustificationTypeOfContractGenElement_TextStringFormatValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper();
            SpnTheDossiersJustificationTypeOfContractGenElement_TextStringFormatValueWrapper.FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The dossier\'s {0} was changed from \'{1}\' to \'{2}\'");
            SpnTheDossiersJustificationTypeOfContractGenElement_TextStringFormatValueWrapper.Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                        new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                                // Same key, scope and default as the tooltip's translator wrapper,
                                // so the text and the tooltip show the same label.
                                ScreenCode = ("Marketplace.Tendering.RequestAmendmentDetailFieldType." + bindingModel.TargetFieldName.Value.Value.ToString()), 
                                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, 
                                DefaultValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(bindingModel.TargetFieldName))}, 
                        bindingModel.OldValue, 
                        bindingModel.NewValue});
            // The span's sentence code is fixed and ends in "@"; only the Id below carries the
            // row-specific part.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDossiersJustificationTypeOfContractGen@");
            retVal.Controller = this;
            // For row index 3 this gives "spnTheDossiersJustificationTypeOfContractGen_3".
            retVal.Id = string.Format("spnTheDossiersJustificationTypeOfContractGen_{0}", rowIdxRepeaterChanges);
            retVal.ParentElement = parent;
            // HelpText and Title are set to the very same tooltip wrapper instance, so both always
            // show the same formatted sentence.
            retVal.HelpText = SpnTheDossiersJustificationTypeOfContractGenElement_TooltipStringFormatValueWrapper;
            retVal.Title = SpnTheDossiersJustificationTypeOfContractGenElement_TooltipStringFormatValueWrapper;
            // The text uses the separate wrapper built above, with the same wording as the
            // tooltip.
            retVal.Text = SpnTheDossiersJustificationTypeOfContractGenElement_TextStringFormatValueWrapper;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan SpnTheDossiersJustificationTypeOfContractGenElement = retVal;
            // Text was set to a StringFormatValueWrapper just above, so as written this branch
            // always runs. The type test keeps the attribute code tied to format-based text if an
            // override or later edit assigns another wrapper.
            if (SpnTheDossiersJustificationTypeOfContractGenElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                // The attribute stores the three format arguments already resolved to strings,
                // serialized for use in an HTML attribute, in placeholder order. Each entry is an
                // anonymous object with an empty Key and the argument's Value.
                SpnTheDossiersJustificationTypeOfContractGenElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(new List<object>() {
                            new {
                                    // For the label entry, a fresh translator wrapper with the
                                    // same settings is built twice: once to test HasValue and once
                                    // to read Value. Any argument without a value, here or in the
                                    // old and new value entries, is written as an empty string.
                                    Key = string.Empty, 
                                    Value = (new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = ("Marketplace.Tendering.RequestAmendmentDetailFieldType." + bindingModel.TargetFieldName.Value.Value.ToString()), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(bindingModel.TargetFieldName))}.HasValue ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode = ("Marketplace.Tendering.RequestAmendmentDetailFieldType." + bindingModel.TargetFieldName.Value.Value.ToString()), ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, DefaultValue = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(bindingModel.TargetFieldName))}.Value.ToString() : string.Empty)}, 
                            new {
                                    Key = string.Empty, 
                                    Value = bindingModel.OldValue.HasValue ? bindingModel.OldValue.Value.ToString() : string.Empty}, 
                            new {
                                    Key = string.Empty, 
                                    Value = bindingModel.NewValue.HasValue ? bindingModel.NewValue.Value.ToString() : string.Empty}});
            }
            // This is the same object as retVal, now carrying the sentence-values attribute.
            return SpnTheDossiersJustificationTypeOfContractGenElement;
        }
        
        /// <summary>
        /// Initializes and returns the trChangedOCJustificationTypeOfContractFreeText element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The free-text row is built from the same item and row index that are passed on to
            // both of its cells.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            retVal.Controller = this;
            // The Id follows the same scheme as the cell Ids, without a cell suffix; the cells
            // append "_tdCell1" or "_tdCell2" to it.
            retVal.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContractFreeText_trChangedOCJustificationTypeOfContractFreeText_{0}", rowIdxRepeaterChanges);
            retVal.ParentElement = parent;
            // Rows hold their children in Cells rather than ChildElements, and this collection
            // must exist before the two Add calls below.
            retVal.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Initialize and add the child elements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell1Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell1Element(retVal, item, rowIdxRepeaterChanges);
            // The icon cell is added first, so it comes before the text cell in the Cells
            // collection.
            retVal.Cells.Add(tdCell1Element);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell2Element = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell2Element(retVal, item, rowIdxRepeaterChanges);
            // The text cell is added second.
            retVal.Cells.Add(tdCell2Element);
            return retVal;
        }
        
        /// <summary>
        /// Initializes and returns the tdCell1 element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Left-hand cell of the free-text row; its only content is the change icon.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            retVal.Controller = this;
            // For row 0 the Id ends in "_0_tdCell1". The image below extends this Id with
            // "_imgImgChange".
            retVal.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContractFreeText_trChangedOCJustificationTypeOfContractFreeText_{0}_tdCell1", rowIdxRepeaterChanges);
            retVal.ParentElement = parent;
            // The child collection is created empty and receives the image element below.
            retVal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Initialize and add the child elements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChangeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell1ImgChangeElement(retVal, item, rowIdxRepeaterChanges);
            // The image is the cell's only child.
            retVal.ChildElements.Add(imgChangeElement);
            return retVal;
        }
        
        /// <summary>
        /// Initializes and returns the imgImgChange element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The image is built the same way as the other elements: controller, row-indexed Id,
            // parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage();
            retVal.Controller = this;
            retVal.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContractFreeText_trChangedOCJustificationTypeOfContractFreeText_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            retVal.ParentElement = parent;
            // The icon path is passed through GenerateContentUrl and the result is wrapped as a
            // constant StringValueWrapper. The source therefore does not depend on the item; only
            // the Id varies per row.
            retVal.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return retVal;
        }
        
        /// <summary>
        /// Initializes and returns the tdCell2 element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Right-hand cell of the free-text row; it holds the free-text span, mirroring the
            // tdCell2 cell built at the top of this part.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            retVal.Controller = this;
            // Same Id scheme as the icon cell, ending in "_tdCell2" after the row index.
            retVal.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContractFreeText_trChangedOCJustificationTypeOfContractFreeText_{0}_tdCell2", rowIdxRepeaterChanges);
            retVal.ParentElement = parent;
            // The collection must exist before the span is added below.
            retVal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Initialize and add the child elements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan TheDossiersJustificationTypeOfContractFreeTextGenElement = this.InitializeTheDossiersJustificationTypeOfContractFreeTextGenElement(retVal, item, rowIdxRepeaterChanges);
            // The free-text span comes from
            // InitializeTheDossiersJustificationTypeOfContractFreeTextGenElement, called with this
            // cell as its parent and the same item and row index.
            retVal.ChildElements.Add(TheDossiersJustificationTypeOfContractFreeTextGenElement);
            return retVal;
        }
    }
}
