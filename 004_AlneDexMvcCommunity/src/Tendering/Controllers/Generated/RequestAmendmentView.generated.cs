/*
 * Builds the tree of view elements for one row of a repeated list of amendment changes: a changed
 * schedule date, a changed small-company limit, and the row for a changed documents-type entry.
 * Row and cell methods create a container, link it to the controller and to the given parent, then
 * call the next initializer down and add what it returns, so control flows from row to cells to
 * images and spans. Every method takes the same parent, item and row index and puts the index into
 * the element Id, so each repeated row gets distinct Ids. Spans take their text from the item's
 * AuxiliaryText, OldValue and NewValue, and two spans carry a visibility test on NewValue. All
 * methods are virtual, so a subclass can replace any level of the tree.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel> {
        /// <summary>
        /// Builds the first cell of the changed-schedule-date row, whose only child is the change
        /// icon. The cell gets a fresh child collection before the icon is created, so the icon can
        /// be added to it. The icon receives this cell as its parent, which links the two in both
        /// directions.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            // Each element built here holds a reference to this controller through Controller.
            result.Controller = this;
            // The row index fills the {0} slot, so for rowIdxRepeaterChanges = 3 the Id ends in
            // "_trChangedScheduleDate_3_tdCell1". Without the index, every repeated row would
            // share one Id.
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedScheduleDate_trChangedScheduleDate_{0}_tdCell1", rowIdxRepeaterChanges);
            // ParentElement only links the element back up. Adding the element to the parent's
            // collection is left to the caller, and this method does not do it.
            result.ParentElement = parent;
            // The collection must exist before the Add below. Creating a new one per call keeps
            // cells of different rows from sharing children.
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell itself is passed as parent, not the outer parent, so the image points at
            // the cell that will hold it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1ImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1ImgChange);
            return result;
        }
        /// <summary>
        /// Builds the change icon inside the first cell of the schedule-date row. Its Id is the
        /// cell Id plus "_imgImgChange", so for row 3 it ends in "_3_tdCell1_imgImgChange".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedScheduleDate_trChangedScheduleDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // The relative path, written with backslashes, goes through GenerateContentUrl, and
            // the string result is wrapped as a constant for the image source. The icon in the
            // small-company row uses the same path.
            result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return result;
        }
        /// <summary>
        /// Builds the second cell of the schedule-date row, whose only child is the sentence span
        /// from InitializeChangedScheduleDateElement. It follows the same steps as the first cell:
        /// create, set the controller, the Id with the row index and the parent, create a fresh
        /// child collection, then add the child it builds with itself as the child's parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedScheduleDate_trChangedScheduleDate_{0}_tdCell2", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is built with this cell as parent and the same item and index. Its own Id,
            // "spnChangedScheduleDate_" plus the index, therefore stays unique per row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1Changed = this.InitializeChangedScheduleDateElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedScheduleDateChangedScheduleDateCell1Changed);
            return result;
        }
        /// <summary>
        /// Builds the span that states the schedule-date change as a sentence with three
        /// placeholders. {0} comes from AuxiliaryText, and {1} and {2} come from OldValue and
        /// NewValue, each passed through FormatToHowLongDateTimePattern. HelpText and Title share
        /// one wrapper, while Text gets a second wrapper built the same way. The three values are
        /// also written as JSON into a data-sentencevalues attribute on the span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedScheduleDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This instance is shared by HelpText and Title, so both read the same format string
            // and the same list of values.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s {0} was changed from \'{1}\' to \'{2}\'"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.AuxiliaryText,
                            this.FormatToHowLongDateTimePattern(item.Value.OldValue),
                            this.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            // The span is constructed with a dotted name string ending in "@". The other spans
            // here use the same shape of string with their own element name.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedScheduleDate@");
            result.Controller = this;
            // Span Ids carry only the element name and the row index, for example
            // "spnChangedScheduleDate_0" for the first row.
            result.Id = string.Format("spnChangedScheduleDate_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.HelpText = wrapper;
            result.Title = wrapper;
            // Text gets its own wrapper instance, separate from the one shared by HelpText and
            // Title but with the same format string and the same three sources. As a result,
            // FormatToHowLongDateTimePattern is called again for each date here.
            result.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s {0} was changed from \'{1}\' to \'{2}\'"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.AuxiliaryText,
                            this.FormatToHowLongDateTimePattern(item.Value.OldValue),
                            this.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            // Text was assigned a format wrapper just above, so this test passes and the attribute
            // block runs.
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                // Holds one entry per placeholder, in placeholder order, each with an empty
                // Localization. Each Text is the wrapped value when HasValue is true and an empty
                // string otherwise. The list therefore always has three entries, even when some
                // values are missing.
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>() {
                        new {
                                // The date values are evaluated again for these entries, apart
                                // from the ones inside the Text wrapper, so each date is formatted
                                // once more per entry.
                                Localization = string.Empty,
                                Text = (item.Value.AuxiliaryText).HasValue ? (item.Value.AuxiliaryText).Value.ToString() : string.Empty},
                        new {
                                Localization = string.Empty,
                                Text = (this.FormatToHowLongDateTimePattern(item.Value.OldValue)).HasValue ? (this.FormatToHowLongDateTimePattern(item.Value.OldValue)).Value.ToString() : string.Empty},
                        new {
                                Localization = string.Empty,
                                Text = (this.FormatToHowLongDateTimePattern(item.Value.NewValue)).HasValue ? (this.FormatToHowLongDateTimePattern(item.Value.NewValue)).Value.ToString() : string.Empty}};
                // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute value.
                // Assigning by key replaces any earlier data-sentencevalues value on this span.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
            }
            return result;
        }
        /// <summary>
        /// Builds the row for a changed small-company limit, with two cells added to Cells in
        /// order: the icon cell first, then the text cell. Each cell is built with the row as its
        /// parent. The Id ends in the row index, so row 2 gets
        /// "..._trChangedLimitProcedureToSmallCompanies_2".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // Rows keep their children in Cells rather than ChildElements. The collection is
            // created here so the two Add calls below have a target.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1Element(result, item, rowIdxRepeaterChanges);
            // The order of the Add calls fixes the order of the cells in the row: the icon cell,
            // then the text cell.
            result.Cells.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2);
            return result;
        }
        /// <summary>
        /// Builds the first cell of the small-company row, which holds only the change icon. It is
        /// built the same way as the first cell of the schedule-date row, differing only in its Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies_{0}_tdCell1", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The image gets this cell as its parent, and its Id extends the cell Id with
            // "_imgImgChange".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1ImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1ImgChange);
            return result;
        }
        /// <summary>
        /// Builds the change icon for the small-company row. Apart from its Id, it matches the
        /// schedule-date icon and uses the same image path.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            return result;
        }
        /// <summary>
        /// Builds the second cell of the small-company row, which always holds two spans, one for a
        /// true and one for a false new value. Both are added, in that order, whatever the data.
        /// Which one applies is left to each span's IsVisible test.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            result.Controller = this;
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLimitProcedureToSmallCompanies_trChangedLimitProcedureToSmallCompanies_{0}_tdCell2", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Both spans receive the same item and index, so their visibility tests read the same
            // NewValue.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2True = this.InitializeLimitProcedureToSmallCompaniesTrueElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2True);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2False = this.InitializeLimitProcedureToSmallCompaniesFalseElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedLimitProcedureToSmallCompaniesChangedLimitProcedureToSmallCompaniesCell2False);
            return result;
        }
        /// <summary>
        /// Builds the span saying the request is now limited to small companies. One constant
        /// wrapper supplies HelpText, Title and Text, so the sentence has no placeholders. Its
        /// IsVisible wrapper tests whether the item's new value equals the string "True".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLimitProcedureToSmallCompaniesTrueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The sentence is fixed text, so one wrapper instance can serve all three text
            // properties.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request is now limited to small companies");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnLimitProcedureToSmallCompaniesTrue@");
            result.Controller = this;
            // For row 1 the Id is "spnLimitProcedureToSmallCompaniesTrue_1". The False span in the
            // same cell uses its own prefix with the same index, so the two never collide.
            result.Id = string.Format("spnLimitProcedureToSmallCompaniesTrue_{0}", rowIdxRepeaterChanges);
            // The test sits inside a delegate, so it runs when the wrapper invokes it, not while
            // the tree is being built. The closure captures item and reads item.Value at each
            // call.
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                        // object.Equals needs an exact match with "True". A string value such as
                        // "true" or " True" makes the test return false.
                        return object.Equals((item.Value.NewValue).Value, "True");
                    });
            result.ParentElement = parent;
            result.HelpText = wrapper;
            result.Title = wrapper;
            result.Text = wrapper;
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper76 = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                for (int i = 0; (i < stringFormatValueWrapper76.Values.Count); i = (i + 1)) {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatValueWrapper76Value30036 = stringFormatValueWrapper76.Values[i];
                    values.Add(new {
                                Localization = string.Empty,
                                Text = (stringFormatValueWrapper76Value30036.HasValue ? stringFormatValueWrapper76Value30036.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
            }
            return result;
        }
        /// <summary>
        /// Builds the span saying the request is now not limited to small companies. It mirrors the
        /// True span except for its text, its Id and its visibility test.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLimitProcedureToSmallCompaniesFalseElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request is now not limited to small companies");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnLimitProcedureToSmallCompaniesFalse@");
            result.Controller = this;
            // For row 1 this gives "spnLimitProcedureToSmallCompaniesFalse_1", which sits beside
            // the True span's Id for the same row.
            result.Id = string.Format("spnLimitProcedureToSmallCompaniesFalse_{0}", rowIdxRepeaterChanges);
            result.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
                        // This test compares with "False". A value cannot equal both "True" and
                        // "False", so at most one of the two spans in the cell passes its test. If
                        // NewValue is neither string, both tests return false.
                        return object.Equals((item.Value.NewValue).Value, "False");
                    });
            result.ParentElement = parent;
            result.HelpText = wrapper;
            result.Title = wrapper;
            result.Text = wrapper;
            if ((result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper77 = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                for (int i = 0; (i < stringFormatValueWrapper77.Values.Count); i = (i + 1)) {
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatValueWrapper77Value30037 = stringFormatValueWrapper77.Values[i];
                    values.Add(new {
                                Localization = string.Empty,
                                Text = (stringFormatValueWrapper77Value30037.HasValue ? stringFormatValueWrapper77Value30037.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
            }
            return result;
        }
        /// <summary>
        /// Builds the row for a changed documents-type entry, with the same two-cell shape as the
        /// small-company row. Its two cell initializers are called with this row as parent and the
        /// same item and index, and are added to Cells in order.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            result.Controller = this;
            // For row 0 the Id ends in "_trChangedasDocumentsTypeClass_0", and the cell
            // initializers extend this row's Id pattern with the same index.
            result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass_{0}", rowIdxRepeaterChanges);
            result.ParentElement = parent;
            // As in the other rows, Cells must be created before the Add calls below.
            result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(alneDexMvcCommunityTenderingControllersAlneDexMvcCommunityTenderingControllersRequestAmendmentViewModelElement_fdsChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell2);
            return result;
        }
    }
}
