#region Using, Ony add your usings under this line

// DO NOT REMOVE THIS LINE

#endregion

using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents a Mvc View Controller for View RequestAmendmentViewController. Created in class: RequestAmendmentView, for process: P2Gen 
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.BLTemplate.Mvc.Tendering.Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Represents the initialization for the tr element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{itemIndex}
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the table row for an added-question entry of the changes repeater and returns
            // it with two cells, icon first and text second. Every child builder gets this row as
            // its parent, and the same item and row index are passed down unchanged. Like every
            // builder here it is virtual, so a subclass can replace one piece of the tree without
            // rebuilding the rest.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            viewTableRow.Controller = this;
            // The repeater row index keeps ids apart between rows. With rowIdxRepeaterChanges = 3
            // the id is
            // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_3".
            // Ids are distinct only as long as the indices passed in are distinct.
            viewTableRow.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{0}", rowIdxRepeaterChanges);
            // The child points up to its parent here, and the parent lists the child in its
            // collection. Together these link the tree both ways.
            viewTableRow.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retValue = viewTableRow;
 
            // Initializing the row cells
            retValue.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
 
            // Initializing cell element InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1Element
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell initializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionElement = InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1Element(retValue, item, rowIdxRepeaterChanges);
            // The cells keep the order in which they are added. Adding Cell1 before Cell2 puts the
            // plus icon in front of the description text in the row.
            retValue.Cells.Add(initializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionElement);

            // Initializing cell element InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell2Element
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell initializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionElement1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell2Element(retValue, item, rowIdxRepeaterChanges);
            retValue.Cells.Add(initializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionElement1);
 
            // The returned row already holds both fully built cells, so the caller only has to
            // attach it to its own parent.
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the td element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{itemIndex}_tdCell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the first cell of the added-question row, which holds only the plus icon. The
            // cell's children are reached through a cast to the composite element type. A fresh
            // child collection is assigned before the image is added to it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            viewTableCell.Controller = this;
            // This id is the row id with "_tdCell1" appended. Row index 3 gives
            // "..._trAddedQuestion_3_tdCell1", so the cell id can always be traced back to its
            // row.
            viewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{0}_tdCell1", rowIdxRepeaterChanges);
            // The parent here is the row passed in by the row builder, not the collection the cell
            // is later added to.
            viewTableCell.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retValue = viewTableCell;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retValue).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 
            // Initializing element InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1ImgAddElement
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage initializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1ImgAddElement = InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1ImgAddElement(retValue, item, rowIdxRepeaterChanges);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retValue).ChildElements.Add(initializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1ImgAddElement);
 
            // After the call above, the child collection holds exactly one element, the image
            // built for this row index.
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the img element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{itemIndex}_tdCell1_imgImgAdd
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the icon image that marks an entry as an addition. Only the parent and the
            // row index shape the result, and the source path is fixed.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage viewImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            viewImage.Controller = this;
            // The image id extends the cell id with "_imgImgAdd". For index 3 that is
            // "..._trAddedQuestion_3_tdCell1_imgImgAdd".
            viewImage.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges);
            viewImage.ParentElement = parent;
            // GenerateContentUrl turns the backslash-separated relative content path into the URL
            // the image uses. The result is wrapped in a StringValueWrapper because Source takes a
            // value wrapper, not a plain string. The added-section icon uses the same path.
            viewImage.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage retValue = viewImage;
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the td element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{itemIndex}_tdCell2
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the second cell of the added-question row, which holds the sentence
            // describing the change. It follows the same steps as Cell1: set the id, link the
            // parent, assign a new child collection, then add the one span.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            viewTableCell.Controller = this;
            // The suffix is "_tdCell2", so the cells of one row differ only in that last part, for
            // example "..._3_tdCell1" and "..._3_tdCell2".
            viewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{0}_tdCell2", rowIdxRepeaterChanges);
            viewTableCell.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retValue = viewTableCell;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retValue).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 
            // Initializing element InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell2SpnAddedANewQuestionOfType0WithCoGenElement
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan initializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell2SpnAddedANewQuestionOfType0WithCoGenElement = InitializeAddedANewQuestionOfType0WithCoGenElement(retValue, item, rowIdxRepeaterChanges);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retValue).ChildElements.Add(initializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell2SpnAddedANewQuestionOfType0WithCoGenElement);
 
            // The span inside this cell takes its id from its own builder. That id does not carry
            // this cell's id as a prefix.
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the span element with id spnAddedANewQuestionOfType0WithCoGen_{itemIndex}
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedANewQuestionOfType0WithCoGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The wrapper fills "Added a new question of type {0} with content {1}" from the
            // item's values in array order. QuestionType fills {0} and NewValue fills {1}, so
            // swapping the array entries swaps the two values in the sentence. This one instance
            // is given to both HelpText and Title below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper StringFormatValueWrapperLocalVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new question of type {0} with content {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.Value.QuestionType, item.Value.NewValue}),
            };
 
            // Unlike the row, cell and image builders, which pass null, the span constructor is
            // given a string argument that is specific to this element.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewQuestionOfType0WithCoGen@");
            viewSpan.Controller = this;
            // The span id is flat, not built from the repeater path. Row index 3 gives
            // "spnAddedANewQuestionOfType0WithCoGen_3", so it depends only on the index.
            viewSpan.Id = string.Format("spnAddedANewQuestionOfType0WithCoGen_{0}", rowIdxRepeaterChanges);
            viewSpan.ParentElement = parent;
            // HelpText and Title refer to the same wrapper object. Changing that object later
            // affects both of them.
            viewSpan.HelpText = StringFormatValueWrapperLocalVar;
            viewSpan.Title = StringFormatValueWrapperLocalVar;
            // Text gets its own wrapper, built with the same format string and the same two values
            // in the same order as the shared one. It is a separate object from the HelpText/Title
            // wrapper.
            viewSpan.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new question of type {0} with content {1}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.Value.QuestionType, item.Value.NewValue}),
            };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retValue = viewSpan;
            // The check tests the runtime type of Text. Because Text was just set to a
            // StringFormatValueWrapper above, this branch runs in every call shown here.
            if (retValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each value becomes an entry with an empty ObjectName and its string form, in the
                // same order as the format placeholders. A wrapper without a value becomes an
                // empty string instead of being read. For example, a missing QuestionType with a
                // present NewValue gives entries "" and the text of NewValue.
                System.Collections.Generic.List<object> compiledValues = new System.Collections.Generic.List<object>()
                {
                    new { ObjectName = string.Empty, ObjectValue=item.Value.QuestionType.HasValue ? item.Value.QuestionType.Value.ToString() : string.Empty},
                    new { ObjectName = string.Empty, ObjectValue=item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
                };
 
                // The value list is serialized by JsonHelper into a form meant for an HTML
                // attribute and stored under "data-sentencevalues". This puts the raw sentence
                // values on the rendered span next to its formatted text.
                retValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(compiledValues);
            }
 
            // The span goes back to the Cell2 builder, which adds it as that cell's only child.
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the tr element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{itemIndex}
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the row for an added-section entry. It has the same structure as the
            // added-question row: an icon cell, then a text cell. Only the
            // "rpteAddedSection_trAddedSection" part of the ids and the sentence builder used by
            // Cell2 differ.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            viewTableRow.Controller = this;
            // Row index 5 gives
            // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_5".
            // This keeps it apart from an added-question row with the same index.
            viewTableRow.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{0}", rowIdxRepeaterChanges);
            viewTableRow.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retValue = viewTableRow;
 
            // Initializing the row cells
            retValue.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
 
            // Initializing cell element InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1Element
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell initializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionElement = InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1Element(retValue, item, rowIdxRepeaterChanges);
            // The icon cell is added first, so it comes before the description cell in the row.
            retValue.Cells.Add(initializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionElement);

            // Initializing cell element InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell2Element
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell initializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionElement1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell2Element(retValue, item, rowIdxRepeaterChanges);
            // Both cells are built with this row as their parent. They also receive the item and
            // the index, which only the text cell's span reads.
            retValue.Cells.Add(initializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionElement1);
 
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the td element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{itemIndex}_tdCell1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the icon cell of the added-section row. The fresh child collection must exist
            // before the image is added to it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            viewTableCell.Controller = this;
            // The cell id is the added-section row id with "_tdCell1" appended, for example
            // "..._trAddedSection_5_tdCell1".
            viewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{0}_tdCell1", rowIdxRepeaterChanges);
            viewTableCell.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retValue = viewTableCell;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retValue).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 
            // Initializing element InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1ImgAddElement
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage initializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1ImgAddElement = InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1ImgAddElement(retValue, item, rowIdxRepeaterChanges);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retValue).ChildElements.Add(initializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1ImgAddElement);
 
            // The cell holds only the plus image created for this row.
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the img element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{itemIndex}_tdCell1_imgImgAdd
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the same plus icon as the added-question row, under an id that belongs to the
            // section row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage viewImage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            viewImage.Controller = this;
            // For index 5 the id is "..._trAddedSection_5_tdCell1_imgImgAdd".
            viewImage.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges);
            viewImage.ParentElement = parent;
            // The content URL is resolved through GenerateContentUrl from the same relative path
            // as the added-question icon. Changing that path here affects only section rows.
            viewImage.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"));
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage retValue = viewImage;
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the td element with id fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{itemIndex}_tdCell2
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the text cell of the added-section row and places the section sentence span
            // in it as its single child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            viewTableCell.Controller = this;
            // The "_tdCell2" suffix distinguishes this cell from the icon cell of the same row.
            viewTableCell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{0}_tdCell2", rowIdxRepeaterChanges);
            viewTableCell.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retValue = viewTableCell;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retValue).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
 
            // Initializing element InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell2SpnAddedANewSectionWithTitle0GenElement
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan initializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell2SpnAddedANewSectionWithTitle0GenElement = InitializeAddedANewSectionWithTitle0GenElement(retValue, item, rowIdxRepeaterChanges);
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retValue).ChildElements.Add(initializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell2SpnAddedANewSectionWithTitle0GenElement);
 
            // The cell returns with one child, the span built for this row's item and index.
            return retValue;
        }
        /// <summary>
        /// Represents the initialization for the span element with id spnAddedANewSectionWithTitle0Gen_{itemIndex}
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedANewSectionWithTitle0GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This format string has one placeholder, filled from NewValue. QuestionType is not
            // read for section entries. The wrapper instance is shared by HelpText and Title
            // below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper StringFormatValueWrapperLocalVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new section with title {0}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.Value.NewValue}),
            };
 
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewSectionWithTitle0Gen@");
            viewSpan.Controller = this;
            // Row index 5 gives "spnAddedANewSectionWithTitle0Gen_5", which depends only on the
            // index and not on the repeater path.
            viewSpan.Id = string.Format("spnAddedANewSectionWithTitle0Gen_{0}", rowIdxRepeaterChanges);
            viewSpan.ParentElement = parent;
            viewSpan.HelpText = StringFormatValueWrapperLocalVar;
            viewSpan.Title = StringFormatValueWrapperLocalVar;
            // Text gets its own wrapper with the same format string and the same single value,
            // separate from the one shared by HelpText and Title.
            viewSpan.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
            {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Added a new section with title {0}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {item.Value.NewValue}),
            };
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retValue = viewSpan;
            // As in the question span, Text was just set to a StringFormatValueWrapper, so this
            // block always runs here.
            if (retValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // A single entry with an empty ObjectName carries NewValue as a string, or an
                // empty string when NewValue has no value. This matches the single {0}
                // placeholder.
                System.Collections.Generic.List<object> compiledValues = new System.Collections.Generic.List<object>()
                {
                    new { ObjectName = string.Empty, ObjectValue=item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
                };
 
                // The one-entry list is serialized with JsonHelper into the "data-sentencevalues"
                // attribute. The attribute name is the same one the question span uses.
                retValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(compiledValues);
            }
 
            // The returned span becomes the only child of the section row's Cell2.
            return retValue;
        }
    }
 
}
