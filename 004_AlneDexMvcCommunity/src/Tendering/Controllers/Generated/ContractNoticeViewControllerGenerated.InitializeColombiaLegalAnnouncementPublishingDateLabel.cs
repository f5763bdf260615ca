/*
 * Builds, on first request, the view elements for two read-only date rows of a contract notice
 * page: the legal announcement publishing date and the draft documents publishing date. Each row
 * has three cells: a label cell, a field cell holding a disabled date-time box bound to the
 * matching date node of the current notice, and an empty validation cell. Every Initialize method
 * first checks its backing field and does nothing if the element already exists, so repeated calls
 * return the same tree. Parents are read from fields when a child is constructed, so a parent
 * field must be assigned before its children's initializers run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds the legal announcement date label once and links it through AssociatedElementId
        /// to the date box's Id, so the label points at the input in the rendered page. The same
        /// wrapper serves as help text, title and text. ParentElement is read from the first-cell
        /// field now, so it is null if that cell has not been built yet.
        /// </summary>
        public virtual void InitializeColombiaLegalAnnouncementPublishingDateLabelElement()
        {
            if (_lblColombiaLegalAnnouncementPublishingDateLabel == null)
            {
                StringValueWrapper labelText = new StringValueWrapper("Legal Announcement Publishing Date");
                _lblColombiaLegalAnnouncementPublishingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblColombiaLegalAnnouncementPublishingDateLabel")
                {
                    Controller = this, 	
                    Id = "lblColombiaLegalAnnouncementPublishingDateLabel", 	
                    ParentElement = _trColombiaLegalAnnouncementPublishingDateRowTdCell1, 	
                    HelpText = labelText, 	
                    Title = labelText, 	
                    Text = labelText, 	
                    AssociatedElementId = "dtmbColombiaLegalAnnouncementPublishingDateBox"
                };
                // Only a format-style text has placeholder values. Each one is serialized into the
                // data-sentencevalues attribute as an object with an empty name. A missing value
                // becomes an empty string, so two values where the second is missing give
                // [{name:"",value:"x"},{name:"",value:""}] rather than dropping an entry.
                if (_lblColombiaLegalAnnouncementPublishingDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatText = (_lblColombiaLegalAnnouncementPublishingDateLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty, 	
                            value = (value.HasValue ? value.Value : string.Empty)
                        }
);
                    }
                    _lblColombiaLegalAnnouncementPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the field cell for the legal announcement date and fills it with the date box.
        /// The cell field is assigned before the box initializer runs so that the box can take this
        /// cell as its parent.
        /// </summary>
        public virtual void InitializeColombiaLegalAnnouncementPublishingDateRowCell2Element()
        {
            if (_trColombiaLegalAnnouncementPublishingDateRowTdCell2 == null)
            {
                _trColombiaLegalAnnouncementPublishingDateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, 	
                    Id = "trColombiaLegalAnnouncementPublishingDateRow_tdCell2", 	
                    CssClass = "Field", 	
                    ParentElement = _trColombiaLegalAnnouncementPublishingDateRow
                };
                // The child collection must exist before the box is added; the box initializer
                // itself does not add anything to it.
                _trColombiaLegalAnnouncementPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeColombiaLegalAnnouncementPublishingDateBoxElement();
                _trColombiaLegalAnnouncementPublishingDateRowTdCell2.ChildElements.Add(_dtmbColombiaLegalAnnouncementPublishingDateBox);
            }
        }
        /// <summary>
        /// Builds the disabled date-time box for the legal announcement date, with an empty hint as
        /// help text and title.
        /// </summary>
        public virtual void InitializeColombiaLegalAnnouncementPublishingDateBoxElement()
        {
            if (_dtmbColombiaLegalAnnouncementPublishingDateBox == null)
            {
                StringValueWrapper inputHint = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated cachedController = this;
                // ValueNode is a delegate, so it reads the notice's current date node each time it
                // is invoked. Value is read once, here, from Model.CurrentNotice.Value, so it
                // captures the node present at build time.
                _dtmbColombiaLegalAnnouncementPublishingDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbColombiaLegalAnnouncementPublishingDateBox")
                {
                    Controller = this, 	
                    Id = "dtmbColombiaLegalAnnouncementPublishingDateBox", 	
                    Name = "dtmbColombiaLegalAnnouncementPublishingDateBox", 	
                    ValueNode = () => Model.CurrentNotice.Value.LegalAnnouncementPublishingDate, 	
                    IsEnabled = false, 	
                    ParentElement = _trColombiaLegalAnnouncementPublishingDateRowTdCell2, 	
                    HelpText = inputHint, 	
                    Title = inputHint, 	
                    Value = Model.CurrentNotice.Value.LegalAnnouncementPublishingDate
                };
                cachedController._dtmbColombiaLegalAnnouncementPublishingDateBox = _dtmbColombiaLegalAnnouncementPublishingDateBox;
                // Takes whatever the label field holds now. If the label initializer has not run
                // yet, the box gets a null label, so the label cell should be built first.
                _dtmbColombiaLegalAnnouncementPublishingDateBox.AssociatedLabel = _lblColombiaLegalAnnouncementPublishingDateLabel;
                // ValidateWorkingHours is evaluated once, with this box and the model path key,
                // and its result is fixed in a BooleanValueWrapper. Later changes to the node do
                // not update it.
                _dtmbColombiaLegalAnnouncementPublishingDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbColombiaLegalAnnouncementPublishingDateBox, "Model_CurrentNotice_LegalAnnouncementPublishingDate"));
                // The node identifier is attached only when a notice is present, its date node is
                // not null and that node is enabled. Otherwise the node keeps whatever NodeId it
                // already had.
                if ((Model.CurrentNotice.HasValue && (object.ReferenceEquals(Model.CurrentNotice.Value.LegalAnnouncementPublishingDate, null) == false) && Model.CurrentNotice.Value.LegalAnnouncementPublishingDate.IsEnabled))
                {
                    MVCViewElementNodeIdentifier mvcElementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.LegalAnnouncementPublishingDate);
                    // The identifier name is the box Id with "_txt" appended. The sentence code
                    // matches the label's code, so the identifier and the label share the same
                    // text key.
                    mvcElementNodeId.Name = "dtmbColombiaLegalAnnouncementPublishingDateBox_txt";
                    mvcElementNodeId.Label = new StringValueWrapper("Legal Announcement Publishing Date");
                    mvcElementNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblColombiaLegalAnnouncementPublishingDateLabel");
                    Model.CurrentNotice.Value.LegalAnnouncementPublishingDate.NodeId = mvcElementNodeId;
                }
            }
        }
        /// <summary>
        /// Creates the empty validation cell for the legal announcement row; nothing is added to it
        /// here.
        /// </summary>
        public virtual void InitializeColombiaLegalAnnouncementPublishingDateRowCell3Element()
        {
            if (_trColombiaLegalAnnouncementPublishingDateRowTdCell3 == null)
            {
                _trColombiaLegalAnnouncementPublishingDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, 	
                    Id = "trColombiaLegalAnnouncementPublishingDateRow_tdCell3", 	
                    CssClass = "Validation", 	
                    ParentElement = _trColombiaLegalAnnouncementPublishingDateRow
                };
            }
        }
        /// <summary>
        /// Builds the draft documents row once and then its three cells in order. The row field is
        /// assigned before the cell initializers run, so each cell receives this row as its parent.
        /// Cell one is built before cell two, so the label exists when the date box links to it.
        /// </summary>
        public virtual void InitializeDraftDocumentsPublishingDateRowElement()
        {
            if (_trDraftDocumentsPublishingDateRow == null)
            {
                ContractNoticeViewControllerGenerated cachedController = this;
                _trDraftDocumentsPublishingDateRow = new MVCViewTableRow(null)
                {
                    Controller = this, 	
                    Id = "trDraftDocumentsPublishingDateRow", 	
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.DraftDocumentsPublishingDate.HasValue), 	
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
                };
                // The cell collection is created before any cell is added. Cells are added in the
                // order label, field, validation, which fixes their column order.
                _trDraftDocumentsPublishingDateRow.Cells = new MVCViewTableCellCollection();
                InitializeDraftDocumentsPublishingDateRowCell1Element();
                _trDraftDocumentsPublishingDateRow.Cells.Add(_trDraftDocumentsPublishingDateRowTdCell1);
                InitializeDraftDocumentsPublishingDateRowCell2Element();
                _trDraftDocumentsPublishingDateRow.Cells.Add(_trDraftDocumentsPublishingDateRowTdCell2);
                InitializeDraftDocumentsPublishingDateRowCell3Element();
                _trDraftDocumentsPublishingDateRow.Cells.Add(_trDraftDocumentsPublishingDateRowTdCell3);
            }
        }
        /// <summary>
        /// Creates the label cell for the draft row, then builds the label and adds it. The cell
        /// field is set first so that the label's ParentElement is this cell.
        /// </summary>
        public virtual void InitializeDraftDocumentsPublishingDateRowCell1Element()
        {
            if (_trDraftDocumentsPublishingDateRowTdCell1 == null)
            {
                _trDraftDocumentsPublishingDateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 	
                    Id = "trDraftDocumentsPublishingDateRow_tdCell1", 	
                    CssClass = "Label", 	
                    ParentElement = _trDraftDocumentsPublishingDateRow
                };
                _trDraftDocumentsPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDraftDocumentsPublishingDateLabelElement();
                _trDraftDocumentsPublishingDateRowTdCell1.ChildElements.Add(_lblDraftDocumentsPublishingDateLabel);
            }
        }
        /// <summary>
        /// Builds the draft documents date label. AssociatedElementId must equal the date box Id,
        /// "dtmbDraftDocumentsPublishingDate", for the link to resolve.
        /// </summary>
        public virtual void InitializeDraftDocumentsPublishingDateLabelElement()
        {
            if (_lblDraftDocumentsPublishingDateLabel == null)
            {
                StringValueWrapper labelText = new StringValueWrapper("Draft Documents Publishing Date");
                _lblDraftDocumentsPublishingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDraftDocumentsPublishingDateLabel")
                {
                    Controller = this, 	
                    Id = "lblDraftDocumentsPublishingDateLabel", 	
                    ParentElement = _trDraftDocumentsPublishingDateRowTdCell1, 	
                    HelpText = labelText, 	
                    Title = labelText, 	
                    Text = labelText, 	
                    AssociatedElementId = "dtmbDraftDocumentsPublishingDate"
                };
                // As with the other label, only a format-style text adds the data-sentencevalues
                // attribute. Each placeholder becomes an entry with an empty name, and a missing
                // value becomes an empty string.
                if (_lblDraftDocumentsPublishingDateLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatText = (_lblDraftDocumentsPublishingDateLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatText.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty, 	
                            value = (value.HasValue ? value.Value : string.Empty)
                        }
);
                    }
                    _lblDraftDocumentsPublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the field cell for the draft row and puts the date box in it. The field is
        /// assigned before the box is built so that the box's parent is not null.
        /// </summary>
        public virtual void InitializeDraftDocumentsPublishingDateRowCell2Element()
        {
            if (_trDraftDocumentsPublishingDateRowTdCell2 == null)
            {
                _trDraftDocumentsPublishingDateRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, 	
                    Id = "trDraftDocumentsPublishingDateRow_tdCell2", 	
                    CssClass = "Field", 	
                    ParentElement = _trDraftDocumentsPublishingDateRow
                };
                _trDraftDocumentsPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDraftDocumentsPublishingDateElement();
                _trDraftDocumentsPublishingDateRowTdCell2.ChildElements.Add(_dtmbDraftDocumentsPublishingDate);
            }
        }
        /// <summary>
        /// Builds the disabled date-time box for the draft documents date. The box is created with
        /// the draft date node as its value and the previously built draft label as its associated
        /// label.
        /// </summary>
        public virtual void InitializeDraftDocumentsPublishingDateElement()
        {
            if (_dtmbDraftDocumentsPublishingDate == null)
            {
                StringValueWrapper inputHint = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated cachedController = this;
                _dtmbDraftDocumentsPublishingDate = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDraftDocumentsPublishingDate")
                {
                    Controller = this, 	
                    Id = "dtmbDraftDocumentsPublishingDate", 	
                    Name = "dtmbDraftDocumentsPublishingDate", 	
                    ValueNode = () => Model.CurrentNotice.Value.DraftDocumentsPublishingDate, 	
                    IsEnabled = false, 	
                    ParentElement = _trDraftDocumentsPublishingDateRowTdCell2, 	
                    HelpText = inputHint, 	
                    Title = inputHint, 	
                    Value = Model.CurrentNotice.Value.DraftDocumentsPublishingDate
                };
                cachedController._dtmbDraftDocumentsPublishingDate = _dtmbDraftDocumentsPublishingDate;
                _dtmbDraftDocumentsPublishingDate.AssociatedLabel = _lblDraftDocumentsPublishingDateLabel;
                // The working-hours flag is computed once, from this box and the key
                // "Model_CurrentNotice_DraftDocumentsPublishingDate", and then frozen in a
                // wrapper.
                _dtmbDraftDocumentsPublishingDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDraftDocumentsPublishingDate, "Model_CurrentNotice_DraftDocumentsPublishingDate"));
                // The identifier is attached only for a present notice whose draft date node is
                // non-null and enabled. Its name "dtmbDraftDocumentsPublishingDate_txt" and its
                // sentence code follow the same pattern as the legal announcement box.
                if ((Model.CurrentNotice.HasValue && (object.ReferenceEquals(Model.CurrentNotice.Value.DraftDocumentsPublishingDate, null) == false) && Model.CurrentNotice.Value.DraftDocumentsPublishingDate.IsEnabled))
                {
                    MVCViewElementNodeIdentifier mvcElementNodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DraftDocumentsPublishingDate);
                    mvcElementNodeId.Name = "dtmbDraftDocumentsPublishingDate_txt";
                    mvcElementNodeId.Label = new StringValueWrapper("Draft Documents Publishing Date");
                    mvcElementNodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDraftDocumentsPublishingDateLabel");
                    Model.CurrentNotice.Value.DraftDocumentsPublishingDate.NodeId = mvcElementNodeId;
                }
            }
        }
        /// <summary>
        /// Creates the draft row's validation cell. It has no children and no child collection is
        /// created for it.
        /// </summary>
        public virtual void InitializeDraftDocumentsPublishingDateRowCell3Element()
        {
            if (_trDraftDocumentsPublishingDateRowTdCell3 == null)
            {
                _trDraftDocumentsPublishingDateRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, 	
                    Id = "trDraftDocumentsPublishingDateRow_tdCell3", 	
                    CssClass = "Validation", 	
                    ParentElement = _trDraftDocumentsPublishingDateRow
                };
            }
        }
    }
}
