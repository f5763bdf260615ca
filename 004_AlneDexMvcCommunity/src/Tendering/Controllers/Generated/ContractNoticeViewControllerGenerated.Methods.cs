/*
 * Builds, on demand, part of the view element tree for a contract notice page: two table rows in
 * the scheduling detail table, one for the international official publishing date and one for the
 * public announcement publishing date, each split into a label cell and a field cell. Each
 * Initialize method creates its element only while its backing field is null, sets Controller, Id
 * and ParentElement, then runs each child's initializer and adds the child field to its own
 * collection, so calling a row initializer builds the whole subtree under it. A parent's field
 * must be assigned before its child initializers run, because each child copies that field into
 * its ParentElement.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Class

    
    
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Host;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Trans=Fenlalio.Translator.Services.Contracts.Translation;
    using Fenlalio.ReferenceData.Services.Contracts;    
    using Fenlalio.CommonBusiness.Mvc;
    using System.Web;
    using System.Web.Mvc;  
    using Contracts=AlneDex.Services.Community.Contracts;
    
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<Models.ContractNoticeViewModel>
    {
        #region Members
    
    
    
    
    
    
    
    
            #endregion
        #region Methods
        /// <summary>
        /// Builds the fourth row of the scheduling detail table. Its visibility is given as a
        /// lambda over the current notice's InternationalOfficialPublishingDate.HasValue rather
        /// than as a computed bool, so the row shows only while that date is set.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow4Element()
        {
            // The null guard makes repeated calls harmless: a second call leaves the existing row
            // and its cells alone, so no duplicate cells are added.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4 == null)
            {
                // The row field is assigned, and its Cells collection created, before any child
                // initializer runs, because the cells read this field as their ParentElement and
                // the Add calls below need a collection.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4 = new MVCViewTableRow
                {
                    Controller = this,Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow4",IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate.HasValue),ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail};this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4.Cells = new MVCViewTableCellCollection();

                // The child initializer must run before its Add, or the Add would insert a
                // still-null field. The order of the two Adds sets the column order: label cell
                // first, field cell second.
                InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow4Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell1);

                InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow4Cell2Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell2);
            }
        }

        /// <summary>
        /// Label-column cell of row 4, styled with the "Label" CSS class, holding only the caption
        /// label.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow4Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow4_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4 };this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeInternationalOfficialPublishinGenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell1.ChildElements.Add(this._lblInternationalOfficialPublishinGen);
            }
        }

        /// <summary>
        /// Creates the caption label. One StringValueWrapper with fixed English text is shared as
        /// Text, Title and HelpText, so all three always show the same wording.
        /// </summary>
        public virtual void InitializeInternationalOfficialPublishinGenElement()
        {
            if (_lblInternationalOfficialPublishinGen == null)
            {
                StringValueWrapper txtInternationalOfficialPublishinGen = new StringValueWrapper("International official publishing date and time (JOUE)");
this._lblInternationalOfficialPublishinGen = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblInternationalOfficialPublishinGen")
                {
                    Controller = this,
                    Id = "lblInternationalOfficialPublishinGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell1,
                    HelpText = txtInternationalOfficialPublishinGen,
                    Title = txtInternationalOfficialPublishinGen,
                    Text = txtInternationalOfficialPublishinGen
                };
// Only when Text is a format wrapper does the label get a data-sentencevalues attribute. Each
// format value becomes an entry with an empty Id and the value's text, or an empty string when the
// value has none. For example, values "A" and an unset one give
// [{Id:"",Value:"A"},{Id:"",Value:""}].
if (this._lblInternationalOfficialPublishinGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper wrap = this._lblInternationalOfficialPublishinGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrap.Values)
                    {
                        sentencevalues.Add(new {Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    // The list is serialized through JsonHelper's HTML-attribute method before
                    // being stored as the attribute value.
                    this._lblInternationalOfficialPublishinGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }

            }
        }

        /// <summary>
        /// Field-column cell of row 4, styled with the "Field" CSS class, holding the read-only
        /// date-time box.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow4Cell2Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell2 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow4_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4 };this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeInternationalOfficialPublishin1GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell2.ChildElements.Add(this._dtmbInternationalOfficialPublishin1Gen);
            }
        }

        /// <summary>
        /// Creates the date-time box for the international publishing date. IsEnabled is false, so
        /// it only displays the date. ValueNode is a lambda that reads the model later, while Value
        /// is read from the current notice at creation time. Title and HelpText share an empty-text
        /// wrapper.
        /// </summary>
        public virtual void InitializeInternationalOfficialPublishin1GenElement()
        {
            if (_dtmbInternationalOfficialPublishin1Gen == null)
            {
                StringValueWrapper txtInternationalOfficialPublishin1Gen = new StringValueWrapper("");
this._dtmbInternationalOfficialPublishin1Gen = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbInternationalOfficialPublishin1Gen")
                {
                    Controller = this,
                    Id = "dtmbInternationalOfficialPublishin1Gen",
                    Name = "dtmbInternationalOfficialPublishin1Gen",
                    ValueNode = () => this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate,
                    IsEnabled = false,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell2,
                    HelpText = txtInternationalOfficialPublishin1Gen,
                    Title = txtInternationalOfficialPublishin1Gen,
                    Value = this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate
                };
// The working-hours flag is computed once here by the controller's ValidateWorkingHours, given the
// box and the model path key "Model_CurrentNotice_InternationalOfficialPublishingDate", and then
// fixed in a BooleanValueWrapper.
_dtmbInternationalOfficialPublishin1Gen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbInternationalOfficialPublishin1Gen, "Model_CurrentNotice_InternationalOfficialPublishingDate"));
// The node identifier is set only when a current notice exists, its date node is not null and that
// node is enabled. ReferenceEquals tests for null without going through any overloaded equality
// operator.
if(this.Model.CurrentNotice.HasValue && !ReferenceEquals(this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate, null) && this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate.IsEnabled)
                {
                    // The identifier wraps the model's date node and is renamed to the box Id plus
                    // "_txt". It is stored back on the node as NodeId, linking the model value to
                    // that element name.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate);
                    identifier.Name = "dtmbInternationalOfficialPublishin1Gen_txt";
                    this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate.NodeId = identifier;
                }

            }
        }

        /// <summary>
        /// Second conditional row in the same scheduling detail table as row 4, so the two rows are
        /// siblings. It shows only while PublicAnnouncementPublishingDate has a value and has three
        /// cells, added in order.
        /// </summary>
        public virtual void InitializeColombiaPublicAnnouncementPublishingDateRowElement()
        {
            if (_trColombiaPublicAnnouncementPublishingDateRow == null)
            {
                this._trColombiaPublicAnnouncementPublishingDateRow = new MVCViewTableRow
                {
                    Controller = this,Id = "trColombiaPublicAnnouncementPublishingDateRow",IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.PublicAnnouncementPublishingDate.HasValue),ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail};this._trColombiaPublicAnnouncementPublishingDateRow.Cells = new MVCViewTableCellCollection();

                // Each cell initializer runs before its Add, so the added field is populated. The
                // Add order fixes the column order: label, field, then the third cell.
                InitializeColombiaPublicAnnouncementPublishingDateRowCell1Element();
                this._trColombiaPublicAnnouncementPublishingDateRow.Cells.Add(this._trColombiaPublicAnnouncementPublishingDateRowTdCell1);

                InitializeColombiaPublicAnnouncementPublishingDateRowCell2Element();
                this._trColombiaPublicAnnouncementPublishingDateRow.Cells.Add(this._trColombiaPublicAnnouncementPublishingDateRowTdCell2);

                InitializeColombiaPublicAnnouncementPublishingDateRowCell3Element();
                this._trColombiaPublicAnnouncementPublishingDateRow.Cells.Add(this._trColombiaPublicAnnouncementPublishingDateRowTdCell3);
            }
        }

        /// <summary>
        /// Label-column cell of the public announcement row, "Label" CSS class, holding the row's
        /// caption label.
        /// </summary>
        public virtual void InitializeColombiaPublicAnnouncementPublishingDateRowCell1Element()
        {
            if (_trColombiaPublicAnnouncementPublishingDateRowTdCell1 == null)
            {
                this._trColombiaPublicAnnouncementPublishingDateRowTdCell1 = new MVCViewTableCell { Controller = this, Id = "trColombiaPublicAnnouncementPublishingDateRow_tdCell1", CssClass = "Label", ParentElement = _trColombiaPublicAnnouncementPublishingDateRow };this._trColombiaPublicAnnouncementPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeColombiaPublicAnnouncementPublishingDateLabelElement();
                this._trColombiaPublicAnnouncementPublishingDateRowTdCell1.ChildElements.Add(this._lblColombiaPublicAnnouncementPublishingDateLabel);
            }
        }

        /// <summary>
        /// Caption label for the public announcement date, with one fixed-text wrapper used as
        /// Text, Title and HelpText.
        /// </summary>
        public virtual void InitializeColombiaPublicAnnouncementPublishingDateLabelElement()
        {
            if (_lblColombiaPublicAnnouncementPublishingDateLabel == null)
            {
                StringValueWrapper txtColombiaPublicAnnouncementPublishingDateLabel = new StringValueWrapper("Public Announcement Publishing Date");
// AssociatedElementId names "dtmbColombiaPublicAnnouncementPublishingDateBox", the Id of the date
// box placed in the next cell, which ties the caption to that box.
this._lblColombiaPublicAnnouncementPublishingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblColombiaPublicAnnouncementPublishingDateLabel")
                {
                    Controller = this,
                    Id = "lblColombiaPublicAnnouncementPublishingDateLabel",
                    ParentElement = _trColombiaPublicAnnouncementPublishingDateRowTdCell1,
                    AssociatedElementId = @"dtmbColombiaPublicAnnouncementPublishingDateBox",
                    HelpText = txtColombiaPublicAnnouncementPublishingDateLabel,
                    Title = txtColombiaPublicAnnouncementPublishingDateLabel,
                    Text = txtColombiaPublicAnnouncementPublishingDateLabel
                };
// Same data-sentencevalues handling as the international date label: runs only when Text is a
// format wrapper, and each value that has none is written as an empty string.
if (this._lblColombiaPublicAnnouncementPublishingDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper wrap = this._lblColombiaPublicAnnouncementPublishingDateLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrap.Values)
                    {
                        sentencevalues.Add(new {Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblColombiaPublicAnnouncementPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }

            }
        }

        /// <summary>
        /// Field-column cell of the public announcement row, "Field" CSS class. Its only child is
        /// the date box built by InitializeColombiaPublicAnnouncementPublishingDateBoxElement.
        /// </summary>
        public virtual void InitializeColombiaPublicAnnouncementPublishingDateRowCell2Element()
        {
            if (_trColombiaPublicAnnouncementPublishingDateRowTdCell2 == null)
            {
                this._trColombiaPublicAnnouncementPublishingDateRowTdCell2 = new MVCViewTableCell { Controller = this, Id = "trColombiaPublicAnnouncementPublishingDateRow_tdCell2", CssClass = "Field", ParentElement = _trColombiaPublicAnnouncementPublishingDateRow };this._trColombiaPublicAnnouncementPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The box initializer runs before the Add so that the box field exists when the
                // cell collects it.
                InitializeColombiaPublicAnnouncementPublishingDateBoxElement();
                this._trColombiaPublicAnnouncementPublishingDateRowTdCell2.ChildElements.Add(this._dtmbColombiaPublicAnnouncementPublishingDateBox);
            }
        }

        #endregion
    }

    #endregion
}
