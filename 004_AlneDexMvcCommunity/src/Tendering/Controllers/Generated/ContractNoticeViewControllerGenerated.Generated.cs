/*
 * Builds, on demand, the object tree for a small detail table in the contract notice view: a table
 * with rows, cells, labels and a span that shows the publish date of the current
 * published-interested entry. Each initializer creates its element once, guarded by a null check
 * on its backing field. It sets the controller, an HTML id, a CSS class and a parent link, then
 * calls the initializers of its children and adds them to its own child or cell collection. The
 * table initializer is the entry point: rows build their cells, and cells build their labels or
 * span, so the whole branch is built in one depth-first pass. The publish-date span also reads the
 * controller's model to set its text and to stamp a node identifier onto the model value.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  
    public abstract partial class ContractNoticeViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        

        /// <summary>
        /// Inicializator for: _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailElement()
        {
            // The null guard makes this idempotent. A second call changes nothing and does not add
            // the rows again, so the table's child list cannot get duplicates from repeated calls.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail == null))
            {
                // The new table is stored in the field before any child initializer runs. The rows
                // read this field to set their ParentElement, so this order is what gives them a
                // non-null parent.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                // Each element holds a reference back to this controller, which owns all the
                // fields in this branch.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail.Controller = this;
                // The two literals join into one id made of underscore-separated segments that
                // mirror the nesting path. Every child id below is this id plus one more segment,
                // for example this id plus "_trRow1" for the first row.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell" +
                    "1_sumPublishedInterestedSummaryinfo_tblDetail";
                // The "Form" class goes on the table only. Rows get no class, and cells get
                // "Label" or "Field".
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail.CssClass = "Form";
                // The parent is the summary element held in the matching field. That field is not
                // set here, so it must already be initialized when this runs, or the parent link
                // will be null.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo;
                // A fresh, empty collection is created only on first build. It is filled below in
                // row order.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
                // Each row is built and then added right away, so the order of these calls sets
                // the order of the rows in the table: row 1, then row 2, then row 3.
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow1Element();
                // The row's own initializer is null-guarded. If it ran earlier, the existing row
                // is added here rather than a new one.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1);
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2);
                // The third row follows the same build-then-add pattern as the first two.
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow3Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3);
            }
        }


        /// <summary>
        /// Inicializator for: _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow1Element()
        {
            // This is the same once-only guard as the table. If the row is built before the table,
            // its ParentElement captures whatever the table field holds at that moment, which can
            // be null, so build rows through the table initializer.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1 == null))
            {
                // Rows are table-row elements, and their children go into Cells rather than
                // ChildElements.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell" +
                    "1_sumPublishedInterestedSummaryinfo_tblDetail_trRow1";
                // The parent is the detail table. The table has already been stored by the time
                // the table initializer calls this method.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail;
                // This cell collection starts empty and gets exactly two cells below: a label cell
                // and a field cell.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
                // Cell 1 is built and added before cell 2, so the label column comes before the
                // value column.
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1);
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow1Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2);
            }
        }


        /// <summary>
        /// Inicializator for: _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow1Cell1Element()
        {
            // The once-only guard matches the row. Cells rely on the row field being set first for
            // their parent link.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1 == null))
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell" +
                    "1_sumPublishedInterestedSummaryinfo_tblDetail_trRow1_tdCell1";
                // "Label" marks the caption column. The sibling cell in this row uses "Field" for
                // the value.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1.CssClass = "Label";
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1;
                // Cells hold general view elements, here one label, in ChildElements rather than
                // Cells.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
                // The label is built and then placed as the only child of this cell.
                InitializePublishedInterestedDateLabelElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1.ChildElements.Add(_lblPublishedInterestedDateLabel);
            }
        }


        /// <summary>
        /// Inicializator for: _lblPublishedInterestedDateLabel
        /// </summary>
        public virtual void InitializePublishedInterestedDateLabelElement()
        {
            // This label is built only once. Its ParentElement reads the cell field, so the cell
            // must exist first, which holds when this is called from the cell's initializer.
            if ((_lblPublishedInterestedDateLabel == null))
            {
                // One wrapper around the fixed caption text is created and shared below by the
                // help text, the title and the displayed text.
                var titleStringWrapper = 
					new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Publishing Date");
                // The constructor argument is a dotted key built from the namespace, the view and
                // the label id. It is separate from the short HTML Id set next.
                _lblPublishedInterestedDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblPublishedInterestedDateLabel");
                _lblPublishedInterestedDateLabel.Controller = this;
                // This id is short and not path-based, unlike the table, row and cell ids. It must
                // stay unique in the view.
                _lblPublishedInterestedDateLabel.Id = "lblPublishedInterestedDateLabel";
                _lblPublishedInterestedDateLabel.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1;
                // HelpText, Title and Text all point at the same wrapper instance, so all three
                // show "Publishing Date".
                _lblPublishedInterestedDateLabel.HelpText = titleStringWrapper;
                _lblPublishedInterestedDateLabel.Title = titleStringWrapper;
                _lblPublishedInterestedDateLabel.Text = titleStringWrapper;
				{
					// This block runs only when the text is a format wrapper whose parts are
					// listed in Values. For any other wrapper type, no data-sentencevalues
					// attribute is added.
					if (_lblPublishedInterestedDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentenceValues = new System.Collections.Generic.List<object>();
	               
						// Each part of the format wrapper is visited in order. The order is kept
						// in the list, so the serialized array matches the order of the parts.
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringValue in (_lblPublishedInterestedDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
						{
							// Each part becomes an object with an empty BaseName. A part without a
							// value gives an empty Sentence rather than null, so the array has one
							// entry per part even when some are missing.
							sentenceValues.Add(new { BaseName = string.Empty, Sentence = stringValue.HasValue ? stringValue.Value : string.Empty });
						}
	               
						// The list is serialized through the library's HTML-attribute helper and
						// stored as the data-sentencevalues attribute. It overwrites any earlier
						// value under that key.
						_lblPublishedInterestedDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
            }
        }


        /// <summary>
        /// Inicializator for: _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow1Cell2Element()
        {
            // This is the same guard as the label cell. The value cell is created once, and its
            // parent link depends on row 1 already existing.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2 == null))
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell" +
                    "1_sumPublishedInterestedSummaryinfo_tblDetail_trRow1_tdCell2";
                // "Field" marks the value column that holds the publish-date span.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2.CssClass = "Field";
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
                // The span is the only child of this cell. It is built and then added.
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow1Cell2PublishDateElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate);
            }
        }


        /// <summary>
        /// Inicializator for: _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow1Cell2PublishDateElement()
        {
            // The span is built only once, so the model reads below run once per controller
            // instance unless the field is cleared.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate == null))
            {
                // A span element is used to display the value as text.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate.Controller = this;
                // The lambda captures the controller's model, not the current value. Whatever
                // entry is current when the lambda is invoked is read, and it goes through .Value
                // with no HasValue check of its own.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate.ValueNode = () => base.Model.CurrentPublishedInterestedList.Value.PublishDate;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell" +
                    "1_sumPublishedInterestedSummaryinfo_tblDetail_trRow1_tdCell2_spnPublishDate";
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2;
				// Text is taken from the model once, at build time. If there is no current entry
				// or its PublishDate has no value, Text is null. Otherwise the PublishDate wrapper
				// itself is cast and used as the text.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(base.Model.CurrentPublishedInterestedList.HasValue && base.Model.CurrentPublishedInterestedList.Value.PublishDate.HasValue ? base.Model.CurrentPublishedInterestedList.Value.PublishDate : null);
				{
					// This is the same sentence-values step as the labels. When Text is null, the
					// type test fails and no attribute is written.
					if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentenceValues = new System.Collections.Generic.List<object>();
	               
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringValue in (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
						{
							// Empty or missing parts become empty strings, so the count of entries
							// matches the count of format parts.
							sentenceValues.Add(new { BaseName = string.Empty, Sentence = stringValue.HasValue ? stringValue.Value : string.Empty });
						}
	               
						// The attribute is set on the span. It is written only on first build,
						// because the whole block sits inside the null guard.
						_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
				// A node id is attached only when all three hold: there is a current entry, its
				// PublishDate reference is not null, and that date is enabled. If any fails, the
				// model value keeps whatever NodeId it had before.
				if (base.Model.CurrentPublishedInterestedList.HasValue && !object.ReferenceEquals(base.Model.CurrentPublishedInterestedList.Value.PublishDate, null) && base.Model.CurrentPublishedInterestedList.Value.PublishDate.IsEnabled)
				{
					// The identifier is created from the PublishDate model value itself, which
					// ties the tree node to that value.
					var publishDateNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentPublishedInterestedList.Value.PublishDate);
					// This name equals the span's Id set above, the two literals joined. For
					// example, both end in "_trRow1_tdCell2_spnPublishDate", so the model node and
					// the span can be matched by id. Keep the two in step if either changes.
					publishDateNodeId.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell1_sumPublishedInterestedSummaryinfo_tblDetail_trRow1_tdCell2_spnPublishDate";
	               
					// This writes back into the model. The view build changes the current entry's
					// PublishDate and does not only read it.
					base.Model.CurrentPublishedInterestedList.Value.PublishDate.NodeId = publishDateNodeId;
				}
            }
        }


        /// <summary>
        /// Inicializator for: _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow2Element()
        {
            // Row 2 follows the same guarded pattern as row 1. It must be built through the table
            // initializer so that its parent link sees the stored table.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2 == null))
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell" +
                    "1_sumPublishedInterestedSummaryinfo_tblDetail_trRow2";
                // This row also hangs off the detail table. It is added to the table after row 1,
                // so it renders second.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail;
                // Row 2 also gets a label cell and a field cell, in that order.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
                // The label cell for row 2 is built and added first.
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow2Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1);
                // The second cell's initializer is called and its field is added here. The field
                // is populated by that initializer, so if it never sets the field, a null entry
                // would be added.
                InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow2Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2);
            }
        }


        /// <summary>
        /// Inicializator for: _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowPublishedInterestedListCell1PublishedInterestedSummaryinfoDetailRow2Cell1Element()
        {
            // This is the once-only guard for the label cell of row 2, with its parent taken from
            // the row 2 field.
            if ((_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1 == null))
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1.Controller = this;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowPublishedInterestedList_tdCell" +
                    "1_sumPublishedInterestedSummaryinfo_tblDetail_trRow2_tdCell1";
                // "Label" gives this cell the same caption styling as row 1's first cell.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1.CssClass = "Label";
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
                // The cell's only child is the realized-lottery label.
                InitializeRealizedLotteryLabelElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1.ChildElements.Add(_lblRealizedLotteryLabel);
            }
        }


        /// <summary>
        /// Inicializator for: _lblRealizedLotteryLabel
        /// </summary>
        public virtual void InitializeRealizedLotteryLabelElement()
        {
            // The label is built once. Its parent link reads the row 2 label cell field, which is
            // set when this is called from that cell's initializer.
            if ((_lblRealizedLotteryLabel == null))
            {
                // The caption wrapper is shared by HelpText, Title and Text, so all three show
                // "Realized Lottery".
                var titleStringWrapper = 
					new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Realized Lottery");
                // The key follows the same namespace-view-id pattern as the publishing-date label,
                // ending in this label's id.
                _lblRealizedLotteryLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblRealizedLotteryLabel");
                _lblRealizedLotteryLabel.Controller = this;
                _lblRealizedLotteryLabel.Id = "lblRealizedLotteryLabel";
                _lblRealizedLotteryLabel.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1;
                _lblRealizedLotteryLabel.HelpText = titleStringWrapper;
                _lblRealizedLotteryLabel.Title = titleStringWrapper;
                _lblRealizedLotteryLabel.Text = titleStringWrapper;
				{
					// This runs only for a format wrapper. A plain caption wrapper adds no
					// data-sentencevalues attribute.
					if (_lblRealizedLotteryLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var sentenceValues = new System.Collections.Generic.List<object>();
	               
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringValue in (_lblRealizedLotteryLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
						{
							// Missing part values become empty strings, and BaseName is always
							// empty.
							sentenceValues.Add(new { BaseName = string.Empty, Sentence = stringValue.HasValue ? stringValue.Value : string.Empty });
						}
	               
						// The serialized list is stored as an HTML attribute on the label,
						// replacing any previous value under that key.
						_lblRealizedLotteryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
            }
        }
    }
}
