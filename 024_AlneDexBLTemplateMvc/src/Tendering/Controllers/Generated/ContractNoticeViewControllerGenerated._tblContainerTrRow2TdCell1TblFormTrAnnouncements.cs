/*
 * Builds the announcement section of the contract notice view on demand, as a tree of view
 * elements: a form-table row holds a cell, the cell holds a fieldset, and the fieldset holds a
 * table. The table's rows cover the national official platform origin, the publishing date, the
 * notice number and the selected announcement link. Each Initialize method creates its element
 * only while its field is still null, stores it, and then builds and adds its children, so calling
 * the top method builds the whole subtree once per controller instance. Row visibility comes from
 * lambdas over the current notice in the model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Defines the <see cref="ContractNoticeViewControllerGenerated" />.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<Models.ContractNoticeViewModel>
    {

        #region Properties
        /// <summary>
        /// Each field stays null until its Initialize method runs. The null check in that method is
        /// the only marker that the element has been built, so a later call keeps the element that
        /// already exists.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrAnnouncements;
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1;
        protected MVCViewFieldSet _fdsAnnouncementFieldset;
        protected MVCViewTableRow _trNationalOfficialPlatformOriginatedRow;
        protected MVCViewTableCell _trNationalOfficialPlatformOriginatedRowTdCell1;
        protected MVCViewLabel _lblNationalOfficialPlatformOriginatedLabel;
        protected MVCViewTableCell _trNationalOfficialPlatformOriginatedRowTdCell2;
        protected MVCViewTextBox _txtNationalOfficionalPlatformOrigGen;
        protected MVCViewTableCell _trNationalOfficialPlatformOriginatedRowTdCell3;
        /// <summary>
        /// Holds the table's second row. It is expected to be set by
        /// InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowElement
        /// before the row is added to the announcement table.
        /// </summary>
        protected MVCViewTableRow _fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow;
        #endregion
        #region Methods
        /// <summary>
        /// Entry point for the section. It reads _tblContainerTrRow2TdCell1TblForm as the parent,
        /// so that form table should be initialized first or the row gets a null ParentElement.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormAnnouncementsElement()
        {
            if (this._tblContainerTrRow2TdCell1TblFormTrAnnouncements == null)
            {
                // The row is visible when either NationalOfficialPlatformOriginated or
                // NationalOfficialNoticePlatform has a value. The lambda captures this, not the
                // values, so it reads the model each time the wrapper invokes it.
                MVCViewTableRow tblContainerTrRow2TdCell1TblFormTrAnnouncements = new MVCViewTableRow((string)null) { Controller = this, Id = "tblContainer_trRow2_tdCell1_tblForm_trAnnouncements", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.HasValue || this.Model.CurrentNotice.Value.NationalOfficialNoticePlatform.HasValue), ParentElement = this._tblContainerTrRow2TdCell1TblForm };
                // The field must be assigned before the cell initializer runs, because the cell
                // takes this field as its ParentElement. Reversing the order would leave the cell
                // with a null parent.
                this._tblContainerTrRow2TdCell1TblFormTrAnnouncements = tblContainerTrRow2TdCell1TblFormTrAnnouncements;
                // Cells
                this._tblContainerTrRow2TdCell1TblFormTrAnnouncements.Cells = new MVCViewTableCellCollection();
                // The collection is created first because the initializer only builds the cell.
                // Adding it to the row happens here, after the call returns.
                this.InitializeContainerRow2Cell1FormAnnouncementsCell1Element();
                this._tblContainerTrRow2TdCell1TblFormTrAnnouncements.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1);
            }
        }
        public virtual void InitializeContainerRow2Cell1FormAnnouncementsCell1Element()
        {
            if (this._tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1 == null)
            {
                // The cell carries no CSS class and exists only to host the fieldset.
                MVCViewTableCell tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1 = new MVCViewTableCell((string)null) { Controller = this, Id = "tblContainer_trRow2_tdCell1_tblForm_trAnnouncements_tdCell1", ParentElement = this._tblContainerTrRow2TdCell1TblFormTrAnnouncements };
                this._tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1 = tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1;
                // Child controls for _tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1
                this._tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The same assign-then-build-children order applies here: the fieldset's
                // ParentElement reads the field set just above.
                this.InitializeAnnouncementFieldsetElement();
                this._tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1.ChildElements.Add(this._fdsAnnouncementFieldset);
            }
        }
        public virtual void InitializeAnnouncementFieldsetElement()
        {
            if (this._fdsAnnouncementFieldset == null)
            {
                // Literal legend text. The fieldset is also given a sentence code, the same string
                // passed to its constructor.
                IValueWrapper<string> fdsAnnouncementFieldsetLegend = new StringValueWrapper("Announcement (DR Notice)");
                MVCViewFieldSet fdsAnnouncementFieldset = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsAnnouncementFieldset") { Controller = this, Id = "fdsAnnouncementFieldset", ParentElement = this._tblContainerTrRow2TdCell1TblFormTrAnnouncementsTdCell1, SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsAnnouncementFieldset" };
                this._fdsAnnouncementFieldset = fdsAnnouncementFieldset;
                // The legend is attached after the field is stored. The constructor and
                // initializer set only identity, parent and sentence code.
                this._fdsAnnouncementFieldset.Legend = fdsAnnouncementFieldsetLegend;
                // Child controls for _fdsAnnouncementFieldset
                this._fdsAnnouncementFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAnnouncementFieldsetAnnouncementTableElement();
                this._fdsAnnouncementFieldset.ChildElements.Add(this._fdsAnnouncementFieldsetTblAnnouncementTable);
            }
        }
        public virtual void InitializeAnnouncementFieldsetAnnouncementTableElement()
        {
            if (this._fdsAnnouncementFieldsetTblAnnouncementTable == null)
            {
                // The announcement table uses the "Form" CSS class. Its rows carry the "Label" and
                // "Field" cell classes used below.
                MVCViewTable fdsAnnouncementFieldsetTblAnnouncementTable = new MVCViewTable((string)null) { Controller = this, Id = "fdsAnnouncementFieldset_tblAnnouncementTable", CssClass = "Form", ParentElement = this._fdsAnnouncementFieldset };
                this._fdsAnnouncementFieldsetTblAnnouncementTable = fdsAnnouncementFieldsetTblAnnouncementTable;
                // Child controls for _fdsAnnouncementFieldsetTblAnnouncementTable
                this._fdsAnnouncementFieldsetTblAnnouncementTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The four rows are built and appended in this order, which is the order they hold
                // in the table's ChildElements. Each row's initializer reads
                // _fdsAnnouncementFieldsetTblAnnouncementTable as its parent, so the table field
                // is already assigned above.
                this.InitializeNationalOfficialPlatformOriginatedRowElement();
                this._fdsAnnouncementFieldsetTblAnnouncementTable.ChildElements.Add(this._trNationalOfficialPlatformOriginatedRow);
                this.InitializeAnnouncementFieldsetAnnouncementTableNationalOfficialPublishingDateRowElement();
                this._fdsAnnouncementFieldsetTblAnnouncementTable.ChildElements.Add(this._fdsAnnouncementFieldsetTblAnnouncementTableTrNationalOfficialPublishingDateRow);
                this.InitializeNationalOfficialNoticeNumberRowElement();
                this._fdsAnnouncementFieldsetTblAnnouncementTable.ChildElements.Add(this._trNationalOfficialNoticeNumberRow);
                this.InitializeSelectedAnnouncementLinkRowElement();
                this._fdsAnnouncementFieldsetTblAnnouncementTable.ChildElements.Add(this._trSelectedAnnouncementLinkRow);
            }
        }
        public virtual void InitializeNationalOfficialPlatformOriginatedRowElement()
        {
            if (this._trNationalOfficialPlatformOriginatedRow == null)
            {
                // This row is shown only when the notice has NationalOfficialPlatformOriginated
                // set and NationalOfficialNoticePlatform unset. For example, with originated set
                // and platform null, both this row and the outer announcements row are visible.
                // Once the platform is set, the outer row stays visible and this row is hidden.
                MVCViewTableRow trNationalOfficialPlatformOriginatedRow = new MVCViewTableRow((string)null) { Controller = this, Id = "trNationalOfficialPlatformOriginatedRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.NationalOfficialPlatformOriginated.HasValue && !this.Model.CurrentNotice.Value.NationalOfficialNoticePlatform.HasValue), ParentElement = this._fdsAnnouncementFieldsetTblAnnouncementTable };
                this._trNationalOfficialPlatformOriginatedRow = trNationalOfficialPlatformOriginatedRow;
                // Cells
                this._trNationalOfficialPlatformOriginatedRow.Cells = new MVCViewTableCellCollection();
                // The cells are appended in order: a label cell, a field cell, then a third cell.
                this.InitializeNationalOfficialPlatformOriginatedRowCell1Element();
                this._trNationalOfficialPlatformOriginatedRow.Cells.Add(this._trNationalOfficialPlatformOriginatedRowTdCell1);
                this.InitializeNationalOfficialPlatformOriginatedRowCell2Element();
                this._trNationalOfficialPlatformOriginatedRow.Cells.Add(this._trNationalOfficialPlatformOriginatedRowTdCell2);
                this.InitializeNationalOfficialPlatformOriginatedRowCell3Element();
                this._trNationalOfficialPlatformOriginatedRow.Cells.Add(this._trNationalOfficialPlatformOriginatedRowTdCell3);
            }
        }
        public virtual void InitializeNationalOfficialPlatformOriginatedRowCell1Element()
        {
            if (this._trNationalOfficialPlatformOriginatedRowTdCell1 == null)
            {
                // The "Label" class marks the left cell, which holds only the question label.
                MVCViewTableCell trNationalOfficialPlatformOriginatedRowTdCell1 = new MVCViewTableCell((string)null) { Controller = this, Id = "trNationalOfficialPlatformOriginatedRow_tdCell1", CssClass = "Label", ParentElement = this._trNationalOfficialPlatformOriginatedRow };
                this._trNationalOfficialPlatformOriginatedRowTdCell1 = trNationalOfficialPlatformOriginatedRowTdCell1;
                // Child controls for _trNationalOfficialPlatformOriginatedRowTdCell1
                this._trNationalOfficialPlatformOriginatedRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNationalOfficialPlatformOriginatedLabelElement();
                this._trNationalOfficialPlatformOriginatedRowTdCell1.ChildElements.Add(this._lblNationalOfficialPlatformOriginatedLabel);
            }
        }
        public virtual void InitializeNationalOfficialPlatformOriginatedLabelElement()
        {
            if (this._lblNationalOfficialPlatformOriginatedLabel == null)
            {
                // One wrapper instance is shared by the label's help text, title and visible text,
                // so all three show the same string.
                IValueWrapper<string> lblNationalOfficialPlatformOriginatedLabelText = new StringValueWrapper("The Announcement (DR Notice) was was made thru Fenlalio Integration with OBSALIN Platform?");
                MVCViewLabel lblNationalOfficialPlatformOriginatedLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblNationalOfficialPlatformOriginatedLabel") { Controller = this, Id = "lblNationalOfficialPlatformOriginatedLabel", ParentElement = this._trNationalOfficialPlatformOriginatedRowTdCell1, HelpText = lblNationalOfficialPlatformOriginatedLabelText, Title = lblNationalOfficialPlatformOriginatedLabelText, Text = lblNationalOfficialPlatformOriginatedLabelText };
                this._lblNationalOfficialPlatformOriginatedLabel = lblNationalOfficialPlatformOriginatedLabel;
                // Custom Merger Attributes for _lblNationalOfficialPlatformOriginatedLabel
                if (this._lblNationalOfficialPlatformOriginatedLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblNationalOfficialPlatformOriginatedLabel.Text as StringFormatValueWrapper;
                    // Builds one entry per format value, in order, so the list's positions match
                    // the format's placeholders.
                    foreach (IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // Every entry gets an empty Key. A value without HasValue becomes an empty
                        // string rather than being skipped, so three values with the second unset
                        // give entries for value one, an empty string and value three.
                        sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // Stores the list as JSON in the label's data-sentencevalues HTML attribute,
                    // using JsonHelper's attribute serialization.
                    this._lblNationalOfficialPlatformOriginatedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        public virtual void InitializeNationalOfficialPlatformOriginatedRowCell2Element()
        {
            if (this._trNationalOfficialPlatformOriginatedRowTdCell2 == null)
            {
                // The "Field" class marks the middle cell, which holds the input for the
                // originated value.
                MVCViewTableCell trNationalOfficialPlatformOriginatedRowTdCell2 = new MVCViewTableCell((string)null) { Controller = this, Id = "trNationalOfficialPlatformOriginatedRow_tdCell2", CssClass = "Field", ParentElement = this._trNationalOfficialPlatformOriginatedRow };
                this._trNationalOfficialPlatformOriginatedRowTdCell2 = trNationalOfficialPlatformOriginatedRowTdCell2;
                // Child controls for _trNationalOfficialPlatformOriginatedRowTdCell2
                this._trNationalOfficialPlatformOriginatedRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds _txtNationalOfficionalPlatformOrigGen with this cell as its parent, then
                // adds it as the cell's only child.
                this.InitializeNationalOfficionalPlatformOrigGenElement();
                this._trNationalOfficialPlatformOriginatedRowTdCell2.ChildElements.Add(this._txtNationalOfficionalPlatformOrigGen);
            }
        }
        #endregion
    }
}
