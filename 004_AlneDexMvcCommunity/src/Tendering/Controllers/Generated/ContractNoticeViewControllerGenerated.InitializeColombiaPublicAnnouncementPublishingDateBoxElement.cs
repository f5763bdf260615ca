/*
 * Lazily builds the view elements of three table rows in the contract-notice scheduling detail
 * table: the date box for PublicAnnouncementPublishingDate, the whole
 * PublicAnnouncementForPreQualificationPublishingDate row, and the first cell of the legal
 * announcement row. Each Initialize method checks its backing field for null, creates the element
 * once, sets its controller, id, CSS class and parent, and stores it, so later calls reuse that
 * instance. Row methods store the row, create its cell collection, then call each cell initializer
 * in order and add the resulting field. Cell initializers in turn build the label or date box they
 * contain, and each date box reads its value from the model's current notice.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Base;
    using Fenlalio.CommonLibrary.Common.Consts;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controls;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Configurations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Values;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renders;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Controller class for ContractNotice view
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        
        /// <summary>
        /// Builds the disabled date box shown in cell 2 of the public announcement row. It stores
        /// the element in its field before setting AssociatedLabel and ValidateWorkingHours,
        /// because both steps read the element back through that field. AssociatedLabel takes
        /// whatever the label field holds at that moment, so the label should already exist.
        /// </summary>
        public virtual void InitializeColombiaPublicAnnouncementPublishingDateBoxElement()
        {
            if ((this._dtmbColombiaPublicAnnouncementPublishingDateBox == null))
            {
                // One empty wrapper serves as both HelpText and Title, so the box carries no
                // tooltip or help text of its own.
                StringValueWrapper __label = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated __current = this;
                MVCViewDateTimeBox __dateTimeBoxElement = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbColombiaPublicAnnouncementPublishingDateBox");
                __dateTimeBoxElement.Controller = this;
                __dateTimeBoxElement.Id = "dtmbColombiaPublicAnnouncementPublishingDateBox";
                __dateTimeBoxElement.Name = "dtmbColombiaPublicAnnouncementPublishingDateBox";
                MVCViewDateTimeBox __current1 = __dateTimeBoxElement;
                // ValueNode is a delegate, so the model node is looked up again each time it is
                // invoked. By contrast, the Value assignment below copies the node as it is at
                // creation time.
                __current1.ValueNode = () => this.Model.CurrentNotice.Value.PublicAnnouncementPublishingDate;
                // The box is created disabled. The model node's own IsEnabled flag is checked
                // separately further down and only decides whether a NodeId is attached.
                __dateTimeBoxElement.IsEnabled = false;
                // The parent is cell 2 of the row. The cell 2 initializer stores that cell before
                // calling this method, so on that path the parent is already set.
                __dateTimeBoxElement.ParentElement = this._trColombiaPublicAnnouncementPublishingDateRowTdCell2;
                __dateTimeBoxElement.HelpText = __label;
                __dateTimeBoxElement.Title = __label;
                __dateTimeBoxElement.Value = this.Model.CurrentNotice.Value.PublicAnnouncementPublishingDate;
                // __current is this, so this stores the element in its field. From then on the
                // null check at the top skips any repeated calls.
                __current.@_dtmbColombiaPublicAnnouncementPublishingDateBox = __dateTimeBoxElement;
                this._dtmbColombiaPublicAnnouncementPublishingDateBox.AssociatedLabel = this._lblColombiaPublicAnnouncementPublishingDateLabel;
                // ValidateWorkingHours runs once here with the element and the model path written
                // with underscores. Its result is wrapped in a fixed BooleanValueWrapper, so later
                // model changes do not re-evaluate it.
                this._dtmbColombiaPublicAnnouncementPublishingDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbColombiaPublicAnnouncementPublishingDateBox, "Model_CurrentNotice_PublicAnnouncementPublishingDate"));
                // A NodeId is attached only when all three hold: CurrentNotice has a value, the
                // date node is non-null (ReferenceEquals bypasses any overloaded ==), and the node
                // is enabled. Otherwise the model node is left unchanged.
                if ((this.Model.CurrentNotice.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.PublicAnnouncementPublishingDate, null) && this.Model.CurrentNotice.Value.PublicAnnouncementPublishingDate.IsEnabled)))
                {
                    // The identifier wraps the model node. Its name is the box id plus "_txt", and
                    // its label text and sentence code match those of the row's label element.
                    MVCViewElementNodeIdentifier __nodeId1 = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.PublicAnnouncementPublishingDate);
                    __nodeId1.Name = "dtmbColombiaPublicAnnouncementPublishingDateBox_txt";
                    __nodeId1.Label = new StringValueWrapper("Public Announcement Publishing Date");
                    __nodeId1.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblColombiaPublicAnnouncementPublishingDateLabel");
                    // This writes the identifier back onto the model node, linking the data to the
                    // element that displays it.
                    this.Model.CurrentNotice.Value.PublicAnnouncementPublishingDate.NodeId = __nodeId1;
                }
            }
        }
        
        /// <summary>
        /// Cell 3 of the public announcement row uses the "Validation" CSS class. Unlike cells 1
        /// and 2, it is given no ChildElements collection and holds no child element.
        /// </summary>
        public virtual void InitializeColombiaPublicAnnouncementPublishingDateRowCell3Element()
        {
            if ((this._trColombiaPublicAnnouncementPublishingDateRowTdCell3 == null))
            {
                this._trColombiaPublicAnnouncementPublishingDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trColombiaPublicAnnouncementPublishingDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trColombiaPublicAnnouncementPublishingDateRow};
            }
        }
        
        /// <summary>
        /// Builds the pre-qualification publishing date row inside the scheduling detail table and
        /// fills it with three cells. The order of steps matters: the row field is stored before
        /// the cell initializers run, because each cell takes that field as its ParentElement.
        /// </summary>
        public virtual void InitializePublicAnnouncementForPreQualificationPublishingDateRowElement()
        {
            if ((this._trPublicAnnouncementForPreQualificationPublishingDateRow == null))
            {
                ContractNoticeViewControllerGenerated __current = this;
                MVCViewTableRow __tableRowElement = new MVCViewTableRow(null);
                __tableRowElement.Controller = this;
                __tableRowElement.Id = "trPublicAnnouncementForPreQualificationPublishingDateRow";
                MVCViewTableRow __current1 = __tableRowElement;
                // Visibility is a delegate, so it is evaluated whenever it is read. For example,
                // if the pre-qualification date has no value, HasValue returns false and the row
                // is hidden.
                __current1.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.PublicAnnouncementForPreQualificationPublishingDate.HasValue);
                __tableRowElement.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
                __current.@_trPublicAnnouncementForPreQualificationPublishingDateRow = __tableRowElement;
                // This is a fresh collection, but a cell initializer whose field is already set
                // skips creation, so the existing cell instance is added here. The order of the
                // three Add calls sets the column order: label, field, validation.
                this._trPublicAnnouncementForPreQualificationPublishingDateRow.Cells = new MVCViewTableCellCollection();
                this.InitializePublicAnnouncementForPreQualificationPublishingDateRowCell1Element();
                this._trPublicAnnouncementForPreQualificationPublishingDateRow.Cells.Add(this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell1);
                this.InitializePublicAnnouncementForPreQualificationPublishingDateRowCell2Element();
                this._trPublicAnnouncementForPreQualificationPublishingDateRow.Cells.Add(this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell2);
                this.InitializePublicAnnouncementForPreQualificationPublishingDateRowCell3Element();
                this._trPublicAnnouncementForPreQualificationPublishingDateRow.Cells.Add(this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell3);
            }
        }
        
        /// <summary>
        /// Cell 1 uses the "Label" class. The cell is stored in its field before the label
        /// initializer runs, so the label's ParentElement picks up this cell.
        /// </summary>
        public virtual void InitializePublicAnnouncementForPreQualificationPublishingDateRowCell1Element()
        {
            if ((this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell1 == null))
            {
                this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trPublicAnnouncementForPreQualificationPublishingDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trPublicAnnouncementForPreQualificationPublishingDateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                this.InitializePublicAnnouncementForPreQualificationPublishingDateLabelElement();
                this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell1.ChildElements.Add(this._lblPublicAnnouncementForPreQualificationPublishingDateLabel);
            }
        }
        
        /// <summary>
        /// Builds the label for the pre-qualification date. Text, Title and HelpText share one
        /// literal wrapper. The label points to its date box only by the string id in
        /// AssociatedElementId, while the box holds a reference to this label object.
        /// </summary>
        public virtual void InitializePublicAnnouncementForPreQualificationPublishingDateLabelElement()
        {
            if ((this._lblPublicAnnouncementForPreQualificationPublishingDateLabel == null))
            {
                StringValueWrapper __label = new StringValueWrapper("Public Announcement For Pre Qualification Publishing Date");
                this._lblPublicAnnouncementForPreQualificationPublishingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblPublicAnnouncementForPreQualificationPublishingDateLabel")
                {
                    Controller = this,
                    Id = "lblPublicAnnouncementForPreQualificationPublishingDateLabel",
                    ParentElement = this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell1,
                    HelpText = __label,
                    Title = __label,
                    Text = __label,
                    AssociatedElementId = "dtmbPublicAnnouncementForPreQualificationPublishingDateBox"};
                // This branch runs only when the label text's runtime type is
                // StringFormatValueWrapper. It collects one object per format value, with an empty
                // type and that value's text.
                if ((this._lblPublicAnnouncementForPreQualificationPublishingDateLabel.Text is StringFormatValueWrapper))
                {
                    List<object> __elementContexts = new List<object>();
                    StringFormatValueWrapper __stringFormatValueWrapper = (this._lblPublicAnnouncementForPreQualificationPublishingDateLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> __value in __stringFormatValueWrapper.Values)
                    {
                        // A value without HasValue contributes an empty string. For example, the
                        // values "A" and an unset wrapper become
                        // [{type:"",text:"A"},{type:"",text:""}].
                        __elementContexts.Add(new {
                            type = "",
                            text = (__value.HasValue ? __value.Value : string.Empty)});
                    }
                    // The list is serialized to JSON suitable for an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    this._lblPublicAnnouncementForPreQualificationPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(__elementContexts);
                }
            }
        }
        
        /// <summary>
        /// Cell 2 uses the "Field" class and holds the date box. It is stored in its field before
        /// the box initializer runs, so the box's ParentElement refers to this cell.
        /// </summary>
        public virtual void InitializePublicAnnouncementForPreQualificationPublishingDateRowCell2Element()
        {
            if ((this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell2 == null))
            {
                this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trPublicAnnouncementForPreQualificationPublishingDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trPublicAnnouncementForPreQualificationPublishingDateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                this.InitializePublicAnnouncementForPreQualificationPublishingDateBoxElement();
                this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell2.ChildElements.Add(this._dtmbPublicAnnouncementForPreQualificationPublishingDateBox);
            }
        }
        
        /// <summary>
        /// This date box mirrors the one above, but for
        /// PublicAnnouncementForPreQualificationPublishingDate. Within the row initializer, cell 1
        /// is built before cell 2, so the label already exists when AssociatedLabel is set here.
        /// </summary>
        public virtual void InitializePublicAnnouncementForPreQualificationPublishingDateBoxElement()
        {
            if ((this._dtmbPublicAnnouncementForPreQualificationPublishingDateBox == null))
            {
                StringValueWrapper __label = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated __current = this;
                MVCViewDateTimeBox __dateTimeBoxElement = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbPublicAnnouncementForPreQualificationPublishingDateBox");
                __dateTimeBoxElement.Controller = this;
                __dateTimeBoxElement.Id = "dtmbPublicAnnouncementForPreQualificationPublishingDateBox";
                __dateTimeBoxElement.Name = "dtmbPublicAnnouncementForPreQualificationPublishingDateBox";
                MVCViewDateTimeBox __current1 = __dateTimeBoxElement;
                // The lambda re-reads the current notice each time it is invoked. The Value
                // assignment a few lines down captures the node only once, at creation time.
                __current1.ValueNode = () => this.Model.CurrentNotice.Value.PublicAnnouncementForPreQualificationPublishingDate;
                __dateTimeBoxElement.IsEnabled = false;
                __dateTimeBoxElement.ParentElement = this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell2;
                __dateTimeBoxElement.HelpText = __label;
                __dateTimeBoxElement.Title = __label;
                __dateTimeBoxElement.Value = this.Model.CurrentNotice.Value.PublicAnnouncementForPreQualificationPublishingDate;
                __current.@_dtmbPublicAnnouncementForPreQualificationPublishingDateBox = __dateTimeBoxElement;
                this._dtmbPublicAnnouncementForPreQualificationPublishingDateBox.AssociatedLabel = this._lblPublicAnnouncementForPreQualificationPublishingDateLabel;
                // The working-hours check is evaluated once, and its result is frozen in a
                // BooleanValueWrapper.
                this._dtmbPublicAnnouncementForPreQualificationPublishingDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbPublicAnnouncementForPreQualificationPublishingDateBox, "Model_CurrentNotice_PublicAnnouncementForPreQualificationPublishingDate"));
                // The NodeId is set only for a present, non-null and enabled model node. In any
                // other case the model is left untouched.
                if ((this.Model.CurrentNotice.HasValue && (!object.ReferenceEquals(this.Model.CurrentNotice.Value.PublicAnnouncementForPreQualificationPublishingDate, null) && this.Model.CurrentNotice.Value.PublicAnnouncementForPreQualificationPublishingDate.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier __nodeId1 = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.PublicAnnouncementForPreQualificationPublishingDate);
                    __nodeId1.Name = "dtmbPublicAnnouncementForPreQualificationPublishingDateBox_txt";
                    __nodeId1.Label = new StringValueWrapper("Public Announcement For Pre Qualification Publishing Date");
                    __nodeId1.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblPublicAnnouncementForPreQualificationPublishingDateLabel");
                    // This writes the identifier back onto the model node, tying it to the "_txt"
                    // name and the label's sentence code.
                    this.Model.CurrentNotice.Value.PublicAnnouncementForPreQualificationPublishingDate.NodeId = __nodeId1;
                }
            }
        }
        
        /// <summary>
        /// Cell 3 of the pre-qualification row uses the "Validation" class. It has no child
        /// collection, so nothing can be added to it as built.
        /// </summary>
        public virtual void InitializePublicAnnouncementForPreQualificationPublishingDateRowCell3Element()
        {
            if ((this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell3 == null))
            {
                this._trPublicAnnouncementForPreQualificationPublishingDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trPublicAnnouncementForPreQualificationPublishingDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trPublicAnnouncementForPreQualificationPublishingDateRow};
            }
        }
        
        /// <summary>
        /// Builds the legal announcement row with the same order as the other rows: store the row,
        /// create its cells, then add cells 1 to 3. Visibility depends on
        /// LegalAnnouncementPublishingDate having a value and is re-evaluated each time it is read.
        /// </summary>
        public virtual void InitializeColombiaLegalAnnouncementPublishingDateRowElement()
        {
            if ((this._trColombiaLegalAnnouncementPublishingDateRow == null))
            {
                ContractNoticeViewControllerGenerated __current = this;
                MVCViewTableRow __tableRowElement = new MVCViewTableRow(null);
                __tableRowElement.Controller = this;
                __tableRowElement.Id = "trColombiaLegalAnnouncementPublishingDateRow";
                MVCViewTableRow __current1 = __tableRowElement;
                __current1.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.LegalAnnouncementPublishingDate.HasValue);
                __tableRowElement.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
                // The row is stored before its cells are built, because the cell initializers read
                // this field as their ParentElement.
                __current.@_trColombiaLegalAnnouncementPublishingDateRow = __tableRowElement;
                this._trColombiaLegalAnnouncementPublishingDateRow.Cells = new MVCViewTableCellCollection();
                this.InitializeColombiaLegalAnnouncementPublishingDateRowCell1Element();
                this._trColombiaLegalAnnouncementPublishingDateRow.Cells.Add(this._trColombiaLegalAnnouncementPublishingDateRowTdCell1);
                this.InitializeColombiaLegalAnnouncementPublishingDateRowCell2Element();
                this._trColombiaLegalAnnouncementPublishingDateRow.Cells.Add(this._trColombiaLegalAnnouncementPublishingDateRowTdCell2);
                this.InitializeColombiaLegalAnnouncementPublishingDateRowCell3Element();
                this._trColombiaLegalAnnouncementPublishingDateRow.Cells.Add(this._trColombiaLegalAnnouncementPublishingDateRowTdCell3);
            }
        }
        
        /// <summary>
        /// Cell 1 of the legal announcement row uses the "Label" class and gets its own child
        /// collection. The cell is stored before the label initializer runs, so the label can
        /// reference it as its parent.
        /// </summary>
        public virtual void InitializeColombiaLegalAnnouncementPublishingDateRowCell1Element()
        {
            if ((this._trColombiaLegalAnnouncementPublishingDateRowTdCell1 == null))
            {
                this._trColombiaLegalAnnouncementPublishingDateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trColombiaLegalAnnouncementPublishingDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trColombiaLegalAnnouncementPublishingDateRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // The label initializer skips creation if its field is already set. In either
                // case, whatever instance the field holds afterwards is added as the cell's child.
                this.InitializeColombiaLegalAnnouncementPublishingDateLabelElement();
                this._trColombiaLegalAnnouncementPublishingDateRowTdCell1.ChildElements.Add(this._lblColombiaLegalAnnouncementPublishingDateLabel);
            }
        }
    }
}
