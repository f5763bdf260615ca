/*
 * Builds the view-element subtree for one repeated entry of the changes table, showing a removed
 * question, a removed section or a removed line. Each row method creates a table row, then calls
 * its cell methods in order and passes the new row as their parent. Each cell method here then
 * adds one child, either an image or a text span. The same item and row index flow down unchanged,
 * and the index is folded into every generated Id so that repeated rows do not collide. All
 * methods are public virtual, so a derived controller can replace any single node while the rest
 * of the chain still calls it.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.SecurityContext;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.DataUpload;
using Fenlalio.CommonLibrary.Services.Contracts.Calendar;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Interfaces.Search;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.DTO;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.ProcessExecution.Runtime;
using CustomColumn = Fenlalio.CommonLibrary.Common.DTO.Column;
using Fenlalio.CommonLibrary.MvcLib.Decorators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        // Element: tableChanges.repeaterChanges.removedQuestion -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow -- Parent element: fdsChangesP2Gen.tblTableChanges
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row is built with a null constructor argument, unlike the text spans further
            // down, which receive a string key. Controller and ParentElement then link the element
            // back to this controller and to its container.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            element.Controller = this;
            // The row index keeps Ids distinct across repeated rows: for rowIdxRepeaterChanges 3
            // this Id ends in "_trRemovedQuestion_3", and its cells append "_tdCell1" or
            // "_tdCell2" to that same prefix.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // The cast targets the type that was just created, so model is the same object as
            // element, and later steps can use either name.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
            // A fresh cell collection is assigned before any Add below, so each call to this
            // method builds its own list of cells rather than sharing one.
            model.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            //Sub-elements
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trRemovedQuestionCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1Element(model, item, rowIdxRepeaterChanges);
            // Cells are stored in call order, so cell 1 (the cross icon) sits before cell 2 (the
            // text). Swapping these statements would swap their order in Cells.
            model.Cells.Add(trRemovedQuestionCell1Element);
            
            // Like cell 1, the second cell receives the new row as its parent, not the caller's
            // parent, so its ParentElement points at this row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trRemovedQuestionCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell2Element(model, item, rowIdxRepeaterChanges);
            model.Cells.Add(trRemovedQuestionCell2Element);
            
            
            
            // This method only sets ParentElement and never adds the row to parent's children, so
            // the caller must place it, just as this method places its own cells.
            return model;
        }

        // Element: trRemovedQuestion.tdCell1 -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedQuestion
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Cell 1 of the removed-question row is built the same way as the row: a null
            // constructor argument, this controller and the given parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            // The cell Id extends the row Id: for index 0 it is the row Id ending in
            // "_trRemovedQuestion_0" followed by "_tdCell1", which keeps it unique per row.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_{0}_tdCell1", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
            // Cells hold their content in ChildElements rather than Cells, and a new collection is
            // assigned before the image is added.
            model.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            //Sub-elements
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage tdCell1ImgRemovedElement = InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1ImgRemovedElement(model, item, rowIdxRepeaterChanges);
            // The only child is the cross image. item is passed down, but the image method does
            // not read it.
            model.ChildElements.Add(tdCell1ImgRemovedElement);
            
            
            return model;
        }

        // Element: tdCell1.imgImgRemoved -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedQuestion.trRemovedQuestion.tdCell1
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1ImgRemovedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Apart from Id and parent, the icon's only setting is its image source.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            element.Controller = this;
            // The Id is the cell Id plus "_imgImgRemoved", so it also varies with the row index.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // GenerateContentUrl turns the relative content path into a URL, and the result is
            // wrapped because Source takes a value wrapper rather than a plain string. The
            // removed-section icon uses the same path.
            element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage;
            // Returned to the cell method, which adds it to ChildElements.
            return model;
        }

        // Element: trRemovedQuestion.tdCell2 -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedQuestion
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Cell 2 holds the sentence that describes the removed question.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            // The Id uses the same prefix as cell 1 but ends in "_tdCell2", so the two cells of
            // one row differ only in this suffix.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_{0}_tdCell2", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
            model.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            //Sub-elements
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdCell2TheQuestion0WasRemovedGenElement = InitializeTheQuestion0WasRemovedGenElement(model, item, rowIdxRepeaterChanges);
            // The span is the cell's only child.
            model.ChildElements.Add(tdCell2TheQuestion0WasRemovedGenElement);
            
            
            return model;
        }

        // Element: tdCell2.spnTheQuestion0WasRemovedGen -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedQuestion.trRemovedQuestion.tdCell2
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheQuestion0WasRemovedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // A single wrapper is created with fixed English text and no format values. It does
            // not read item, so every removed-question row shows the same sentence.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("One question was removed");
            // Unlike rows, cells and images, the span is constructed with a string key rather than
            // null.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheQuestion0WasRemovedGen@");
            element.Controller = this;
            // The span Id carries only the element name and row index, not the full path used by
            // the row and cells. For index 2 it is "spnTheQuestion0WasRemovedGen_2".
            element.Id = string.Format("spnTheQuestion0WasRemovedGen_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // HelpText, Title and Text all reference the same wrapper object, so a change made
            // through that object shows in all three.
            element.HelpText = defaultHelpText;
            element.Title = defaultHelpText;
            element.Text = defaultHelpText;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
            // The sentence-values attribute is written only when Text is a
            // StringFormatValueWrapper. Otherwise no such attribute is added for this span.
            if (model.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The list gets one entry per format value, in the same order as Values.
                List<object> objectValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper strFormatWrapper = model.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in strFormatWrapper.Values)
                {
                    // Each entry has an empty key and the value's text, and an unset value becomes
                    // an empty string rather than null. For example, values "A" and unset give
                    // KeyValueValue "A" and "".
                    objectValues.Add(new { KeyValueKey = string.Empty, KeyValueValue = (val.HasValue ? val.Value : string.Empty) });
                }
                // The list is serialized for an HTML attribute and stored under
                // "data-sentencevalues", replacing any value already set for that key.
                model.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectValues);
            }
            return model;
        }

        // Element: tableChanges.repeaterChanges.removedSection -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow -- Parent element: fdsChangesP2Gen.tblTableChanges
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The removed-section row has the same shape as the removed-question row, with an icon
            // in cell 1 and text in cell 2, but its text includes a value from item.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            element.Controller = this;
            // The path segment "rpteRemovedSection_trRemovedSection" means a section row and a
            // question row with the same index still get different Ids.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
            // As in the question row, the collection is assigned before the two Add calls below.
            model.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            //Sub-elements
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trRemovedSectionCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1Element(model, item, rowIdxRepeaterChanges);
            // Cell 1 is added first and cell 2 second, which keeps the icon before the text.
            model.Cells.Add(trRemovedSectionCell1Element);
            
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trRemovedSectionCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell2Element(model, item, rowIdxRepeaterChanges);
            // item and the row index reach the cell unchanged, and only the section text span
            // actually reads item.
            model.Cells.Add(trRemovedSectionCell2Element);
            
            
            
            // As with the question row, the caller is responsible for adding this row to parent.
            return model;
        }

        // Element: trRemovedSection.tdCell1 -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedSection
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            // For index 4 this gives an Id ending in "_trRemovedSection_4_tdCell1".
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_{0}_tdCell1", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
            // The child collection receives only the cross image.
            model.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            //Sub-elements
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage tdCell1ImgRemovedElement = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1ImgRemovedElement(model, item, rowIdxRepeaterChanges);
            // The icon is built by its own overridable method, separate from the question icon, so
            // each row kind can change its icon independently.
            model.ChildElements.Add(tdCell1ImgRemovedElement);
            
            
            return model;
        }

        // Element: tdCell1.imgImgRemoved -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedSection.trRemovedSection.tdCell1
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1ImgRemovedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            element.Controller = this;
            // This Id differs from the question icon's only in its path segment, so the two icons
            // never share an Id.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // Uses the same content path as the question icon.
            element.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage;
            return model;
        }

        // Element: trRemovedSection.tdCell2 -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedSection
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            // The cell 2 Id is the row Id plus "_tdCell2".
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_{0}_tdCell2", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
            model.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            //Sub-elements
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tdCell2TheSection0WasRemovedGenElement = InitializeTheSection0WasRemovedGenElement(model, item, rowIdxRepeaterChanges);
            // The span added here is the only element in the section row that reads item.
            model.ChildElements.Add(tdCell2TheSection0WasRemovedGenElement);
            
            
            return model;
        }

        // Element: tdCell2.spnTheSection0WasRemovedGen -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedSection.trRemovedSection.tdCell2
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheSection0WasRemovedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The text is a format sentence with one placeholder, {0}, and a single value,
            // item.Value.TargetOutlineId. item and item.Value must not be null, or building it
            // throws a NullReferenceException.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper defaultHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The section {0} was removed"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
            	item.Value.TargetOutlineId
            })
            };
            // Like the question span, this span is constructed with its own string key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheSection0WasRemovedGen@");
            element.Controller = this;
            // The Id is "spnTheSection0WasRemovedGen_" followed by the row index, for example
            // "spnTheSection0WasRemovedGen_5".
            element.Id = string.Format("spnTheSection0WasRemovedGen_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            // HelpText and Title share the wrapper built above.
            element.HelpText = defaultHelpText;
            element.Title = defaultHelpText;
            // Text gets a separate wrapper with the same format string and value. Replacing
            // FormatString or Values on one wrapper does not affect the other, though both hold
            // the same TargetOutlineId wrapper.
            element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The section {0} was removed"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{
            	item.Value.TargetOutlineId
            })
            };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
            // Text was just assigned a StringFormatValueWrapper above, so this check is met for
            // the value set here.
            if (model.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Unlike the question span, the list is built directly from TargetOutlineId rather
                // than by looping over Values, and it holds exactly one entry. For a value of 12,
                // KeyValueValue is "12"; when HasValue is false, it is an empty string.
                List<object> objectValues = new List<object>{ new { KeyValueKey = string.Empty, KeyValueValue = (item.Value.TargetOutlineId.HasValue ? (item.Value.TargetOutlineId.Value.ToString()) : (string.Empty)) }};
                // Serialized into the data-sentencevalues attribute, overwriting any earlier value
                // for that key.
                model.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectValues);
            }
            return model;
        }

        // Element: tableChanges.repeaterChanges.removedLine -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow -- Parent element: fdsChangesP2Gen.tblTableChanges
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The removed-line row uses the same two-cell layout as the other two row kinds.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            element.Controller = this;
            // The Id uses the "rpteRemovedLine_trRemovedLine" path plus the row index, so it stays
            // apart from question and section rows.
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_{0}", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow;
            model.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            //Sub-elements
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trRemovedLineCell1Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1Element(model, item, rowIdxRepeaterChanges);
            // Cell 1, the icon cell, is added before cell 2.
            model.Cells.Add(trRemovedLineCell1Element);
            
            // The second cell receives this row as its parent, along with the same item and row
            // index as cell 1.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell trRemovedLineCell2Element = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell2Element(model, item, rowIdxRepeaterChanges);
            model.Cells.Add(trRemovedLineCell2Element);
            
            
            
            // Returned without being attached; the caller adds it to parent.
            return model;
        }

        // Element: trRemovedLine.tdCell1 -- Class type: Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell -- Parent element: fdsChangesP2Gen.tblTableChanges.repeaterChanges.removedLine
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            element.Controller = this;
            // For index 1 this is an Id ending in "_trRemovedLine_1_tdCell1".
            element.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedLine_trRemovedLine_{0}_tdCell1", rowIdxRepeaterChanges);
            element.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell model = element as Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
            // A fresh child list is created to hold the icon.
            model.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            //Sub-elements
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage tdCell1ImgRemovedElement = InitializeChangesP2GenTableChangesRepeaterChangesRemovedLineRemovedLineCell1ImgRemovedElement(model, item, rowIdxRepeaterChanges);
            // The icon comes from its own virtual method, so it can be overridden for this row
            // kind alone.
            model.ChildElements.Add(tdCell1ImgRemovedElement);
            
            
            // Returned to the row method, which adds it to Cells ahead of cell 2.
            return model;
        }
    }
}
