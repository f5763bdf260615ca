/*
 * Builds, for each row of the changes repeater on a request amendment view, the view-element tree
 * that shows one changed value as an icon cell beside a sentence cell. Row builders create a table
 * row and call two cell builders. Cell builders create a cell and call an image or span builder,
 * passing themselves as the parent so the child records its ParentElement before being added to
 * the parent's collection. Every element id ends with the row index, so each repeated row gets
 * distinct ids. Span builders fill a sentence template with
 * base.FormatToHowLongDateTimePattern(item.Value.NewValue) and also store that value as JSON in a
 * data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.BaseModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.ServicesContracts;
    
    
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel> {
        /// <summary>
        /// Builds the first cell of a start-date row, which holds only the change icon. The parent
        /// and row index are passed straight to the image builder, so the cell and its image share
        /// the same index in their ids.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_gen;
            /* Build the view element below:
            <cell>
	            <image id="fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0:item.RowIdx}_tdCell1_imgImgChange" source="Images\BusinessItemIcons\pencil--exclamation.png" />
            </cell>
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            // Controller, Id and ParentElement are set on every element in this file before it is
            // returned, so any element can reach this controller and its place in the tree.
            localvar_cell.Controller = this;
            // With rowIdxRepeaterChanges = 3, the id becomes
            // "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_3_tdCell1",
            // which is the image id below without its "_imgImgChange" suffix.
            localvar_cell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0}_tdCell1", rowIdxRepeaterChanges);
            localvar_cell.ParentElement = parent;
            localvar_gen = localvar_cell;
            // The collection must exist before the child is added two lines down. The Add goes
            // through a cast to CustomList<MVCViewElement>, so ChildElements must hold a
            // collection of that kind, which this assignment provides.
            localvar_cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell itself, not the caller's parent, is passed as the image's parent, so the
            // image's ParentElement points at this cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage localvar_imgimgChangeHost = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1ImgChangeElement(localvar_gen, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewElement>)(localvar_gen.ChildElements)).Add(localvar_imgimgChangeHost);
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds the change icon for a start-date row. It uses only parent and the row index; item
        /// is accepted but not read.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage localvar_gen;
            /* Build the view element below:
            <image id="fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0:item.RowIdx}_tdCell1_imgImgChange" source="Images\BusinessItemIcons\pencil--exclamation.png" />
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage localvar_image = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            localvar_image.Controller = this;
            localvar_image.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            localvar_image.ParentElement = parent;
            // The backslash-separated relative path is passed as written to
            // base.GenerateContentUrl, and the URL it returns is wrapped as a fixed string value
            // for Source.
            localvar_image.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            localvar_gen = localvar_image;
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds the second cell of a start-date row, which holds the span carrying the change
        /// sentence, with the same id scheme as cell 1 but ending in "_tdCell2".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionStartDateChangedDeliveryExecutionStartDateCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_gen;
            /* Build the view element below:
            <cell>
	            <span id="spnTheRequestsDeliveryExecutionStGen_{item.RowIdx}" text="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" helpText="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" title="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" />
            </cell>
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            localvar_cell.Controller = this;
            localvar_cell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionStartDate_trChangedDeliveryExecutionStartDate_{0}_tdCell2", rowIdxRepeaterChanges);
            localvar_cell.ParentElement = parent;
            localvar_gen = localvar_cell;
            localvar_cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span builder gets this cell as its parent and the same item, and the span reads
            // item.Value.NewValue from it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan localvar_spnspnTheRequestsDeliveryExecutionStGenHost = this.InitializeTheRequestsDeliveryExecutionStGenElement(localvar_gen, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewElement>)(localvar_gen.ChildElements)).Add(localvar_spnspnTheRequestsDeliveryExecutionStGenHost);
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds the sentence span for a changed delivery execution start date. Text, Title and
        /// HelpText all show the template filled with the formatted new value. The span's id uses
        /// only the row index, unlike the long path-style ids of the cells and images.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsDeliveryExecutionStGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // One wrapper holding the template and a one-element value list. It is assigned to
            // both HelpText and Title below, so those two properties share a single instance.
            StringFormatValueWrapper FormatToHowLongDateTimePatternTemporaryStringFormatValueWrapperOverrideTemporaryVariable = new StringFormatValueWrapper {FormatString = new StringValueWrapper("The request\'s delivery execution start date was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        base.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan localvar_gen;
            /* Build the view element below:
            <span id="spnTheRequestsDeliveryExecutionStGen_{item.RowIdx}" text="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" helpText="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" title="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" />
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan localvar_span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsDeliveryExecutionStGen@");
            // The span is constructed with a dotted key string ending in '@', while the cells,
            // rows and images in this file pass null to their constructors.
            localvar_span.Controller = this;
            // With rowIdxRepeaterChanges = 3 the id is "spnTheRequestsDeliveryExecutionStGen_3".
            localvar_span.Id = string.Format("spnTheRequestsDeliveryExecutionStGen_{0}", rowIdxRepeaterChanges);
            localvar_span.ParentElement = parent;
            localvar_span.HelpText = FormatToHowLongDateTimePatternTemporaryStringFormatValueWrapperOverrideTemporaryVariable;
            localvar_span.Title = FormatToHowLongDateTimePatternTemporaryStringFormatValueWrapperOverrideTemporaryVariable;
            // Text gets its own wrapper, built the same way as the shared one, so it is a separate
            // instance with the same template and value. base.FormatToHowLongDateTimePattern is
            // called again here rather than reusing the earlier result.
            localvar_span.Text = new StringFormatValueWrapper {FormatString = new StringValueWrapper("The request\'s delivery execution start date was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        base.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            localvar_gen = localvar_span;
            // Text was just assigned a StringFormatValueWrapper, so this branch runs and the span
            // always gets the data-sentencevalues attribute.
            if (((localvar_gen.Text is StringFormatValueWrapper) 
                        == true)) {
                // The list has one entry per placeholder in the template. The template has a
                // single {0}, so the list holds exactly one anonymous object.
                System.Collections.Generic.List<object> SentenceValueObject = new System.Collections.Generic.List<object>()
                        {
                            new {
                                // Format is always empty. Value is the formatted new value as a
                                // string when the result of base.FormatToHowLongDateTimePattern
                                // reports HasValue, and an empty string otherwise. The formatter
                                // is called twice more in that expression, once for the test and
                                // once for the value.
                                Format = string.Empty,
                                Value = (base.FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? (string)base.FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty)}};
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute. If the
                // formatter yields "V", the attribute holds one object with Format "" and Value
                // "V". If it has no value, Value is "".
                localvar_gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(SentenceValueObject);
            }
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds one table row for a changed delivery execution end date. It creates the row, then
        /// appends cell 1 (the icon) and cell 2 (the sentence) in that order, which fixes their
        /// display order.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow localvar_gen;
            /* Build the view element below:
            <row>
	            <cell>
		            <image id="fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0:item.RowIdx}_tdCell1_imgImgChange" source="Images\BusinessItemIcons\pencil--exclamation.png" />
	            </cell>
	            <cell>
		            <span id="spnTheRequestsDeliveryExecutionEnGen_{item.RowIdx}" text="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" helpText="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" title="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" />
	            </cell>
            </row>
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow localvar_row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            localvar_row.Controller = this;
            // The row id is the prefix shared by its cells and image. For index 3 it ends in
            // "trChangedDeliveryExecutionEndDate_3", and the cells append "_tdCell1" or "_tdCell2"
            // to it.
            localvar_row.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0}", rowIdxRepeaterChanges);
            localvar_row.ParentElement = parent;
            localvar_gen = localvar_row;
            // Rows keep their children in Cells rather than ChildElements. The Adds below cast
            // Cells to CustomList<MVCViewTableCell>, so the collection created here must be of
            // that kind.
            localvar_row.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Each cell receives the row as its parent and the same row index, so every id in the
            // row ends with that index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_cellcell12Host = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell1Element(localvar_gen, item, rowIdxRepeaterChanges);
            ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(localvar_gen.Cells)).Add(localvar_cellcell12Host);
            // The second cell is created and appended only after the first has been added, which
            // keeps the icon cell before the sentence cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_cellcell22Host = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell2Element(localvar_gen, item, rowIdxRepeaterChanges);
            ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(localvar_gen.Cells)).Add(localvar_cellcell22Host);
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds the icon cell of an end-date row, in the same way as the start-date icon cell but
        /// with "EndDate" in the id path.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_gen;
            /* Build the view element below:
            <cell>
	            <image id="fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0:item.RowIdx}_tdCell1_imgImgChange" source="Images\BusinessItemIcons\pencil--exclamation.png" />
            </cell>
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            localvar_cell.Controller = this;
            localvar_cell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0}_tdCell1", rowIdxRepeaterChanges);
            localvar_cell.ParentElement = parent;
            localvar_gen = localvar_cell;
            localvar_cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image builder receives this cell as its parent, so the image's ParentElement is
            // the cell and not the row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage localvar_imgimgChangeHost = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell1ImgChangeElement(localvar_gen, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewElement>)(localvar_gen.ChildElements)).Add(localvar_imgimgChangeHost);
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds the change icon for an end-date row, using the same pencil image as the
        /// start-date icon. item is accepted but not read.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage localvar_gen;
            /* Build the view element below:
            <image id="fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0:item.RowIdx}_tdCell1_imgImgChange" source="Images\BusinessItemIcons\pencil--exclamation.png" />
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage localvar_image = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            localvar_image.Controller = this;
            // For index 3 the id ends in
            // "trChangedDeliveryExecutionEndDate_3_tdCell1_imgImgChange", which is the id of the
            // enclosing cell plus "_imgImgChange".
            localvar_image.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            localvar_image.ParentElement = parent;
            // Same image path and GenerateContentUrl conversion as the start-date icon, so both
            // kinds of row show an identical icon.
            localvar_image.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            localvar_gen = localvar_image;
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds the sentence cell of an end-date row. Its id is the row id plus "_tdCell2".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDeliveryExecutionEndDateChangedDeliveryExecutionEndDateCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_gen;
            /* Build the view element below:
            <cell>
	            <span id="spnTheRequestsDeliveryExecutionEnGen_{item.RowIdx}" text="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" helpText="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" title="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" />
            </cell>
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            localvar_cell.Controller = this;
            localvar_cell.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDeliveryExecutionEndDate_trChangedDeliveryExecutionEndDate_{0}_tdCell2", rowIdxRepeaterChanges);
            localvar_cell.ParentElement = parent;
            localvar_gen = localvar_cell;
            localvar_cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Hands the cell and the item to the end-date span builder, whose text depends on
            // item.Value.NewValue.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan localvar_spnspnTheRequestsDeliveryExecutionEnGenHost = this.InitializeTheRequestsDeliveryExecutionEnGenElement(localvar_gen, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewElement>)(localvar_gen.ChildElements)).Add(localvar_spnspnTheRequestsDeliveryExecutionEnGenHost);
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds the sentence span for a changed delivery execution end date. It mirrors the
        /// start-date span and differs only in the template wording, the constructor key string and
        /// the id prefix "spnTheRequestsDeliveryExecutionEnGen_".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsDeliveryExecutionEnGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Shared wrapper for HelpText and Title. The template's single {0} is filled from the
            // one value in the list, which is the formatted new end date.
            StringFormatValueWrapper FormatToHowLongDateTimePatternTemporaryStringFormatValueWrapperOverrideTemporaryVariable = new StringFormatValueWrapper {FormatString = new StringValueWrapper("The request\'s delivery execution end date was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        base.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan localvar_gen;
            /* Build the view element below:
            <span id="spnTheRequestsDeliveryExecutionEnGen_{item.RowIdx}" text="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" helpText="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" title="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" />
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan localvar_span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsDeliveryExecutionEnGen@");
            localvar_span.Controller = this;
            localvar_span.Id = string.Format("spnTheRequestsDeliveryExecutionEnGen_{0}", rowIdxRepeaterChanges);
            localvar_span.ParentElement = parent;
            // HelpText and Title refer to the same wrapper object, so a change made through one of
            // them is visible through the other.
            localvar_span.HelpText = FormatToHowLongDateTimePatternTemporaryStringFormatValueWrapperOverrideTemporaryVariable;
            localvar_span.Title = FormatToHowLongDateTimePatternTemporaryStringFormatValueWrapperOverrideTemporaryVariable;
            // A second, independent wrapper for Text with the same template and a fresh call to
            // the formatter.
            localvar_span.Text = new StringFormatValueWrapper {FormatString = new StringValueWrapper("The request\'s delivery execution end date was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        base.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            localvar_gen = localvar_span;
            // This test passes because Text was set to a StringFormatValueWrapper just above, so
            // the attribute is always written.
            if (((localvar_gen.Text is StringFormatValueWrapper) 
                        == true)) {
                // One entry for the template's single placeholder, with an empty Format and the
                // formatted value or an empty string.
                System.Collections.Generic.List<object> SentenceValueObject = new System.Collections.Generic.List<object>()
                        {
                            new {
                                Format = string.Empty,
                                Value = (base.FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? (string)base.FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty)}};
                // The formatter's result is stored as JSON next to the rendered sentence, using
                // the same shape as the start-date span.
                localvar_gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(SentenceValueObject);
            }
            return localvar_gen;
        }
        
        /// <summary>
        /// Builds one table row for a changed bid maintenance term, with the same structure as the
        /// end-date row: an icon cell followed by a sentence cell, both sharing the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow localvar_gen;
            /* Build the view element below:
            <row>
	            <cell>
		            <image id="fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0:item.RowIdx}_tdCell1_imgImgChange" source="Images\BusinessItemIcons\pencil--exclamation.png" />
	            </cell>
	            <cell>
		            <span id="spnTheRequestsBidMaintenanceTermGen_{item.RowIdx}" text="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" helpText="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" title="@FormatToHowLongDateTimePattern({item.Child.Child.NewValue})" />
	            </cell>
            </row>
            */
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow localvar_row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            localvar_row.Controller = this;
            // For index 3 the id ends in "trChangedBidMaintenanceTerm_3", and the row's cells
            // extend it with "_tdCell1" or "_tdCell2".
            localvar_row.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedBidMaintenanceTerm_trChangedBidMaintenanceTerm_{0}", rowIdxRepeaterChanges);
            localvar_row.ParentElement = parent;
            localvar_gen = localvar_row;
            // Cells must be a fresh collection before the two Adds below, which cast it to
            // CustomList<MVCViewTableCell>.
            localvar_row.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The first cell builder is called through a virtual method, so a derived controller
            // can replace the icon cell without overriding the whole row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_cellcell12Host = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell1Element(localvar_gen, item, rowIdxRepeaterChanges);
            ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(localvar_gen.Cells)).Add(localvar_cellcell12Host);
            // The second cell is appended after the first, which places the bid maintenance term
            // sentence to the right of the icon.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell localvar_cellcell22Host = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedBidMaintenanceTermChangedBidMaintenanceTermCell2Element(localvar_gen, item, rowIdxRepeaterChanges);
            ((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(localvar_gen.Cells)).Add(localvar_cellcell22Host);
            // The finished row is returned to the caller, which is responsible for attaching it to
            // the repeater's element tree.
            return localvar_gen;
        }
    }
}
