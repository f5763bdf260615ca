namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    
    /// <summary>
    /// Base class for <see cref="RequestAmendmentViewController" />
    /// </summary>
    /// <remarks>
    /// There are no comments for BusinessLine.Tendering.RequestAmendmentView in the schema.
    /// </remarks>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewTableCell" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewTableCell" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as 
        /// it is automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_cell1TotalsDecimalPlaces in the schema.
        /// </remarks>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell1TotalsDecimalPlacesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Every element id here embeds rowIdxRepeaterChanges, for example row 2 gives
            // "..._trChangedTotalsDecimalPlaces_2_tdCell1TotalsDecimalPlaces". Without the index,
            // repeated rows would share ids on the page.
            MVCViewTableCell returnElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_{0}_tdCell1TotalsDecimalPlaces", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // ChildElements must be created before Add is called, because the cell is built with
            // no child collection.
            returnElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image receives this cell as its parent and the same item and row index, so its
            // id lines up with the cell's id.
            MVCViewImage ch_img_change = InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell1TotalsDecimalPlacesImgChangeElement(returnElement, item, rowIdxRepeaterChanges);
            returnElement.ChildElements.Add(ch_img_change);
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewImage" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewImage" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as it is 
        /// automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_cell1TotalsDecimalPlaces_img_change in the schema.
        /// </remarks>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell1TotalsDecimalPlacesImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage returnElement = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_{0}_tdCell1TotalsDecimalPlaces_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewTableCell" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewTableCell" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as 
        /// it is automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_cell2TotalsDecimalPlaces in the schema.
        /// </remarks>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell2TotalsDecimalPlacesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell returnElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_{0}_tdCell2TotalsDecimalPlaces", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            returnElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The second cell holds only the sentence span, and the first cell holds only the
            // icon. The row places them side by side.
            MVCViewSpan gen_span_the_document_0 = InitializeTheDocument0TotalsDecimalPlacesGenElement(returnElement, item, rowIdxRepeaterChanges);
            returnElement.ChildElements.Add(gen_span_the_document_0);
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewSpan" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewSpan" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as it is 
        /// automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_cell2TotalsDecimalPlaces_span_the_document_0 in the schema.
        /// </remarks>
        public virtual MVCViewSpan InitializeTheDocument0TotalsDecimalPlacesGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper object serves as both HelpText and Title, so the tooltip and help text
            // always read the same sentence. Text gets its own wrapper with the same format string
            // and value, so changing the wording means editing both places.
            StringFormatValueWrapper st_dynamic_sentence_0_wrapper = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("The request's field Totals Decimal Places was changed to {0}"), Values = new CustomList<IValueWrapper<String>>( new IValueWrapper<String>[] {item.Value.NewValue})};
            // The string passed to the constructor names this span in the view definition. The Id
            // gets the row index added so that each repeated row produces a distinct id.
            MVCViewSpan returnElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0TotalsDecimalPlacesGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0TotalsDecimalPlacesGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = st_dynamic_sentence_0_wrapper,
                Title = st_dynamic_sentence_0_wrapper,
                Text = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("The request's field Totals Decimal Places was changed to {0}"), Values = new CustomList<IValueWrapper<String>>( new IValueWrapper<String>[] {item.Value.NewValue})}
            };
            // Text is assigned a StringFormatValueWrapper just above, so this check always passes
            // here. It only matters if an override or later edit swaps Text for another wrapper,
            // in which case the data-sentencevalues attribute is left out.
            if (returnElement.Text is StringFormatValueWrapper)
            {
                // The JSON carries one entry with old_value always empty and new_value as the new
                // value's text, or an empty string when NewValue has no value, so a missing value
                // gives an empty string rather than a null in the attribute.
                List<object> dynamicSentenceValues = new List<object>() {new { old_value="", new_value=((item.Value.NewValue.HasValue) ? item.Value.NewValue.Value.ToString() : string.Empty)}};
                // The sentence values go into a data attribute next to the already formatted text.
                // SerializeToHtmlAttribute is used instead of a plain serializer so the JSON can
                // sit inside an HTML attribute without breaking its quoting.
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dynamicSentenceValues);
            }
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewTableRow" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewTableRow" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as 
        /// it is automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples in the schema.
        /// </remarks>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row id pattern uses the form "...trChangedRequireSubmissionOfSamples_{index}",
            // and each cell id extends it with "_tdCell1..." or "_tdCell2...".
            MVCViewTableRow returnElement = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // Cells must be created before the two Add calls. The order in which they are added is
            // the column order: the icon cell first, then the sentence cell.
            returnElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1_require_submission_of_samples = InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamplesElement(returnElement, item, rowIdxRepeaterChanges);
            returnElement.Cells.Add(cell1_require_submission_of_samples);
            MVCViewTableCell cell2_require_submission_of_samples = InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell2RequireSubmissionOfSamplesElement(returnElement, item, rowIdxRepeaterChanges);
            returnElement.Cells.Add(cell2_require_submission_of_samples);
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewTableCell" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewTableCell" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as 
        /// it is automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_cell1RequireSubmissionOfSamples in the schema.
        /// </remarks>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamplesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell returnElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_{0}_tdCell1RequireSubmissionOfSamples", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The child collection is created before the image is added, following the same
            // sequence as the Totals Decimal Places cell.
            returnElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage change = InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamplesImgChangeElement(returnElement, item, rowIdxRepeaterChanges);
            returnElement.ChildElements.Add(change);
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewImage" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewImage" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as it is 
        /// automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_cell1RequireSubmissionOfSamples_img_change in the schema.
        /// </remarks>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamplesImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage returnElement = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_{0}_tdCell1RequireSubmissionOfSamples_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewTableCell" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewTableCell" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as 
        /// it is automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_cell2RequireSubmissionOfSamples in the schema.
        /// </remarks>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell2RequireSubmissionOfSamplesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell returnElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_{0}_tdCell2RequireSubmissionOfSamples", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The collection is created first, then the sentence span for this field is added as
            // its only child.
            returnElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan gen_the_document_0_lbl = InitializeTheDocument0RequireSubmissionOfSamplesGenElement(returnElement, item, rowIdxRepeaterChanges);
            returnElement.ChildElements.Add(gen_the_document_0_lbl);
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewSpan" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewSpan" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as it is 
        /// automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_cell2RequireSubmissionOfSamples_gen_the_document_0_lbl in the schema.
        /// </remarks>
        public virtual MVCViewSpan InitializeTheDocument0RequireSubmissionOfSamplesGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same pattern as the Totals Decimal Places sentence: one wrapper shared by HelpText
            // and Title, and a separate, identical wrapper for Text. {0} is filled from
            // item.Value.NewValue.
            StringFormatValueWrapper st_dynamic_sentence_0_wrapper = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("The request's field Require Submission Of Samples was changed to {0}"), Values = new CustomList<IValueWrapper<String>>( new IValueWrapper<String>[] {item.Value.NewValue})};
            MVCViewSpan returnElement = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0RequireSubmissionOfSamplesGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0RequireSubmissionOfSamplesGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = st_dynamic_sentence_0_wrapper,
                Title = st_dynamic_sentence_0_wrapper,
                Text = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("The request's field Require Submission Of Samples was changed to {0}"), Values = new CustomList<IValueWrapper<String>>( new IValueWrapper<String>[] {item.Value.NewValue})}
            };
            // This check always holds for the Text set above and only guards against a different
            // wrapper type being used.
            if (returnElement.Text is StringFormatValueWrapper)
            {
                // As in the other sentence spans, old_value is always empty and new_value falls
                // back to an empty string when NewValue has no value. The client side receives
                // only the new value, never the previous one.
                List<object> dynamicSentenceValues = new List<object>() {new { old_value="", new_value=((item.Value.NewValue.HasValue) ? item.Value.NewValue.Value.ToString() : string.Empty)}};
                // The attribute name data-sentencevalues must match what the page script reads,
                // which is the same for every changed-field span.
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dynamicSentenceValues);
            }
            return returnElement;
        }
        
        /// <summary>
        /// Creates an instance of <see cref="MVCViewTableRow" />, initializes it and returns it. The object does not need to be 
        /// assigned to <see cref="MVCViewElement.ChildElements" />, as it is automatically called at controller intialization
        /// </summary>
        /// <param name="parent">
        /// The value assigned to <see cref="MVCViewElement.ParentElement" />
        /// </param>
        /// <param name="item">
        /// The map entity being forwarded to <see cref="AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode" />
        /// <param name="rowIdxRepeaterChanges">
        /// The index of the current element instanciated by RepeaterChanges.
        /// </param>
        /// </param>
        /// <returns>
        /// A new instance of <see cref="MVCViewTableRow" />. The object does not need to be assigned to <see cref="MVCViewElement.ChildElements" />, as 
        /// it is automatically called at controller initialization
        /// </returns>
        /// <remarks>
        /// There are no comments for ChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired in the schema.
        /// </remarks>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This row for When Will Sample Submission Be Required follows the same layout and id
            // scheme as the other changed-field rows, with the row index embedded in the id.
            MVCViewTableRow returnElement = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedWhenWillSampleSubmissionBeRequired_trChangedWhenWillSampleSubmissionBeRequired_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The cells are added in order, with the icon cell first and the sentence cell second,
            // matching the column order of the other rows in the table.
            returnElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1_when_will_sample_submission_be_required = InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell1WhenWillSampleSubmissionBeRequiredElement(returnElement, item, rowIdxRepeaterChanges);
            returnElement.Cells.Add(cell1_when_will_sample_submission_be_required);
            MVCViewTableCell cell2_when_will_sample_submission_be_required = InitializeChangesP2GenTableChangesRepeaterChangesChangedWhenWillSampleSubmissionBeRequiredChangedWhenWillSampleSubmissionBeRequiredCell2WhenWillSampleSubmissionBeRequiredElement(returnElement, item, rowIdxRepeaterChanges);
            returnElement.Cells.Add(cell2_when_will_sample_submission_be_required);
            return returnElement;
        }
    }
}
