/*
 * Builds part of the view-element tree for one entry of the amendment changes repeater. It covers
 * the text cell for a changed basic evaluation criterion, and a full row for a changed
 * evaluation-criteria-publication flag, made of an image cell and a text cell. Each Initialize
 * method creates one element, points it at this controller, gives it an Id that embeds
 * rowIdxRepeaterChanges and links it to the given parent. It then calls the method for the next
 * level down and appends the result. Every method receives the same item and row index, and the
 * spans read their old and new values from item.Value. Because the methods are public virtual and
 * are called through this, a derived controller can replace any single element and the rest of the
 * tree still uses it.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using AlneDex.Mvc.Community.Tendering.Models.Generated;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Permissions;
    using Fenlalio.CommonLibrary.MvcLib.ViewData;
    using Fenlalio.CommonLibrary.MvcLib.ViewParameters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.Core;
    using Fenlalio.ReferenceData.Mvc.Elements;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Initialize Cell2 element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedBasicEvaluationCriterionChangedBasicEvaluationCriterionRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell is created with a null constructor argument and is set up entirely through
            // its properties below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            // The Id is unique only through the row index; for row 3 it ends in
            // "_trChangedBasicEvaluationCriterionRow_3_tdCell2", so two repeater entries with the
            // same index would get the same Id.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBasicEvaluationCriterion_trChangedBasicEvaluationCriterionRow_{0}_tdCell2", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // The collection must exist before the child is added below, because the cell starts
            // without one.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childElement0;
            // The span receives this cell as its parent and the same item and row index, so its
            // own Id and text line up with this row.
            childElement0 = this.InitializeChangedBasicEvaluationCriterionDescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);
            return element;
        }
        
        /// <summary>
        /// Initialize ChangedBasicEvaluationCriterionDesc element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedBasicEvaluationCriterionDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is shared by HelpText and Title below, so both show the same
            // formatted sentence with the translated old and new criterion in place of {0} and
            // {1}.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextWrapper;
            helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The Evaluation Criterion was changed from “{0}” to “{1}”."), 
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                                    // The translation key is the fixed prefix plus the old value's
                                    // text, for example a Value of "Price" gives
                                    // "Marketplace.Tendering.EvaluationConfigDefinitionType.Price".
                                    // DefaultValue is the old value node itself. The key is
                                    // concatenated when this method runs, not when the page
                                    // renders, so item.Value and OldValue must be present at this
                                    // point.
                                    ScreenCode = ("Marketplace.Tendering.EvaluationConfigDefinitionType." + item.Value.OldValue.Value.ToString()), 
                                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MENU, 
                                    DefaultValue = item.Value.OldValue}, 
                                new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                                    ScreenCode = ("Marketplace.Tendering.EvaluationConfigDefinitionType." + item.Value.NewValue.Value.ToString()), 
                                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MENU, 
                                    DefaultValue = item.Value.NewValue}})};
            // Unlike the cells, the span is built with a resource-style name string that is passed
            // exactly as written.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedBasicEvaluationCriterionDesc@");
            element.Controller = this;
            // The span Id carries only the control name and the row index, with no table path in
            // front, for example "spnChangedBasicEvaluationCriterionDesc_3".
            element.Id = string.Format("spnChangedBasicEvaluationCriterionDesc_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // HelpText and Title point at the same object, so anything that changes that wrapper
            // later changes both.
            element.HelpText = helpTextWrapper;
            element.Title = helpTextWrapper;
            // Text gets its own wrapper instance. It has the same format string and the same two
            // translator wrappers, old value first and new value second, so the visible text and
            // the tooltip resolve the same way without sharing state.
            element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The Evaluation Criterion was changed from “{0}” to “{1}”."), 
                        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                                    ScreenCode = ("Marketplace.Tendering.EvaluationConfigDefinitionType." + item.Value.OldValue.Value.ToString()), 
                                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MENU, 
                                    DefaultValue = item.Value.OldValue}, 
                                new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
                                    ScreenCode = ("Marketplace.Tendering.EvaluationConfigDefinitionType." + item.Value.NewValue.Value.ToString()), 
                                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MENU, 
                                    DefaultValue = item.Value.NewValue}})};
            // Text was assigned a StringFormatValueWrapper just above, so this branch is taken and
            // the arguments of the sentence are exported as an attribute.
            if ((element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                // Entries are added in placeholder order, so index 0 matches {0} (the old
                // criterion) and index 1 matches {1} (the new criterion).
                System.Collections.Generic.List<object> sentenceValueAttribute = new System.Collections.Generic.List<object>();
                // The value is produced by building a new translator wrapper for the old value,
                // checking HasValue and, if it has one, reading Value from a second new wrapper
                // with the same settings. When there is no value the entry holds an empty string.
                // Each entry's id is always an empty string.
                sentenceValueAttribute.Add(new { id = string.Empty,
                            value = ((new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper 
                                    {
                                            ScreenCode = ("Marketplace.Tendering.EvaluationConfigDefinitionType." + item.Value.OldValue.Value.ToString()), 
                                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MENU, 
                                            DefaultValue = item.Value.OldValue}).HasValue ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper 
                                    {
                                            ScreenCode = ("Marketplace.Tendering.EvaluationConfigDefinitionType." + item.Value.OldValue.Value.ToString()), 
                                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MENU, 
                                            DefaultValue = item.Value.OldValue}.Value.ToString() : string.Empty)});
                // This mirrors the entry above for the new value, so the list always has exactly
                // two entries in old-then-new order.
                sentenceValueAttribute.Add(new { id = string.Empty,
                            value = ((new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper 
                                    {
                                            ScreenCode = ("Marketplace.Tendering.EvaluationConfigDefinitionType." + item.Value.NewValue.Value.ToString()), 
                                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MENU, 
                                            DefaultValue = item.Value.NewValue}).HasValue ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper 
                                    {
                                            ScreenCode = ("Marketplace.Tendering.EvaluationConfigDefinitionType." + item.Value.NewValue.Value.ToString()), 
                                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.MENU, 
                                            DefaultValue = item.Value.NewValue}.Value.ToString() : string.Empty)});
                // The two-entry list is serialized with JsonHelper for use in an HTML attribute
                // and stored under data-sentencevalues on the span.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueAttribute);
            }
            // The span comes back with its text, tooltip, help text and attribute already set. The
            // caller only adds it to the cell.
            return element;
        }
        
        /// <summary>
        /// Initialize Row element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row is the parent of both cells that follow; its Id uses the same table path as
            // the cell Ids, without the "_tdCellN" suffix.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriteriaPublication_trChangedEvaluationCriteriaPublicationRow_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // A row holds its children in Cells rather than ChildElements, and the collection is
            // created empty here before any cell is added.
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Cell1 is built with this row as parent, so its Id and image sit under this row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell1);
            // Cell2 is added after Cell1, so the order of these two Add calls is the column order:
            // image first, then the description text.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell2);
            return element;
        }
        
        /// <summary>
        /// Initialize Cell1 element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This cell holds a single image child and no text of its own.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            // For row index 3 the Id ends in
            // "_trChangedEvaluationCriteriaPublicationRow_3_tdCell1", which the image Id below
            // extends with "_imgImgChange".
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriteriaPublication_trChangedEvaluationCriteriaPublicationRow_{0}_tdCell1", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage childElement0;
            // The image is created with this cell as its parent before it is added, so
            // ParentElement and ChildElements agree.
            childElement0 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);
            return element;
        }
        
        /// <summary>
        /// Initialize ImgChange element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image does not depend on item; only its Id changes from row to row, so every
            // publication-change row shows the same picture.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriteriaPublication_trChangedEvaluationCriteriaPublicationRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // GenerateContentUrl is called once, at build time, with a relative path that uses
            // backslashes, and the result is stored as a constant string wrapper for Source.
            element.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return element;
        }
        
        /// <summary>
        /// Initialize Cell2 element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriteriaPublicationChangedEvaluationCriteriaPublicationRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This cell always receives both description spans, and each span's IsVisible decides
            // which one is shown.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriteriaPublication_trChangedEvaluationCriteriaPublicationRow_{0}_tdCell2", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childElement0;
            // The "to NO" span is added first and the "to YES" span second. Because at most one of
            // them is visible, the order only matters for the markup.
            childElement0 = this.InitializeChangedEvaluationCriteriaPublicationToNODescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childElement1;
            // Both spans get this cell as parent and the same item, so they test the same new
            // value.
            childElement1 = this.InitializeChangedEvaluationCriteriaPublicationToYESDescElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement1);
            return element;
        }
        
        /// <summary>
        /// Initialize ChangedEvaluationCriteriaPublicationToNODesc element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedEvaluationCriteriaPublicationToNODescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This text is a fixed sentence with no placeholders, unlike the basic criterion span.
            // The one wrapper is used for HelpText, Title and Text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper;
            helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The question “Publish evaluation criteria to bidders?” changed from yes to no");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedEvaluationCriteriaPublicationToNODesc@");
            element.Controller = this;
            element.Id = string.Format("spnChangedEvaluationCriteriaPublicationToNODesc_{0}", rowIdxRepeaterChanges);
            // The delegate captures item and runs when visibility is evaluated, not now, so it
            // reads the value current at that time.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
            {
                // ToLower makes the check ignore case, so "False" or "FALSE" become "false" and
                // show this span. Any other text, such as "true", "0" or an empty string, hides
                // it. A null NewValue.Value would throw at evaluation rather than hide the span.
                return object.Equals(item.Value.NewValue.Value.ToLower(), "false");
            });
            element.ParentElement = parent;
            element.HelpText = helpTextWrapper;
            element.Title = helpTextWrapper;
            // Text, HelpText and Title all refer to the same StringValueWrapper instance.
            element.Text = helpTextWrapper;
            // The sentence-values attribute is written only when Text is a
            // StringFormatValueWrapper. Here Text is the wrapper assigned just above, so the
            // outcome depends on that wrapper's type.
            if ((element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValueAttribute = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValueAttributeDto = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Each format argument becomes one attribute entry, in the same order as Values,
                // so entry n matches placeholder {n}.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempSentenceValueAttributeDto in sentenceValueAttributeDto.Values)
                {
                    // An argument with no value is written as an empty string instead of being
                    // left out, which keeps the entry positions aligned with the placeholders.
                    sentenceValueAttribute.Add(new { id = string.Empty,
                                value = (tempSentenceValueAttributeDto.HasValue ? tempSentenceValueAttributeDto.Value : string.Empty)});
                }
                // The list is serialized with JsonHelper and stored under data-sentencevalues, the
                // same attribute name the basic criterion span uses.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueAttribute);
            }
            // Whether or not the attribute was written, the span is returned with its visibility
            // delegate attached.
            return element;
        }
        
        /// <summary>
        /// Initialize ChangedEvaluationCriteriaPublicationToYESDesc element
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedEvaluationCriteriaPublicationToYESDescElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This span is the counterpart of the "to NO" span. It uses the same structure, and
            // only its sentence, control name, Id and tested value differ.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper;
            helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The question “Publish evaluation criteria to bidders?” changed from no to yes.");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedEvaluationCriteriaPublicationToYESDesc@");
            element.Controller = this;
            element.Id = string.Format("spnChangedEvaluationCriteriaPublicationToYESDesc_{0}", rowIdxRepeaterChanges);
            // As in the "to NO" span, the visibility test is deferred and reads
            // item.Value.NewValue at evaluation time.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
            {
                // The value must lower-case to exactly "true". "True" qualifies, while "yes", "1"
                // or text with surrounding spaces hides this span, and since "false" also does not
                // qualify, a value that is neither hides both spans.
                return object.Equals(item.Value.NewValue.Value.ToLower(), "true");
            });
            element.ParentElement = parent;
            element.HelpText = helpTextWrapper;
            element.Title = helpTextWrapper;
            // Text shares the helpTextWrapper instance with HelpText and Title, as in the "to NO"
            // span.
            element.Text = helpTextWrapper;
            // This is the same conditional export as in the "to NO" span. It runs only when Text
            // is a StringFormatValueWrapper.
            if ((element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValueAttribute = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceValueAttributeDto = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // One entry is added per format argument, in order, so the attribute lines up with
                // the sentence's placeholders.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempSentenceValueAttributeDto in sentenceValueAttributeDto.Values)
                {
                    sentenceValueAttribute.Add(new { id = string.Empty,
                                value = (tempSentenceValueAttributeDto.HasValue ? tempSentenceValueAttributeDto.Value : string.Empty)});
                }
                // The attribute name and JSON shape, an array of objects with id and value, match
                // those of the other spans in this tree.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueAttribute);
            }
            // The span is returned for the Cell2 method to add after the "to NO" span.
            return element;
        }
    }
}
