/*
 * Builds, on demand, the view elements for two read-only date rows of the contract notice view:
 * the due date for receiving observations and the invitation publishing date. Each row initializer
 * creates a table row and then, in order, its label cell, field cell and validation cell, adding
 * each cell once it exists. Each initializer first checks its backing field and returns if it is
 * already set, so repeated calls reuse the elements already built. Parent links copy the parent's
 * field when the child is built, so a row must be built before its cells and a cell before its
 * children. The label and the date box refer to each other by id and by reference, and the date's
 * model node can receive an identifier used to name it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Http;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Entities;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        #region Element initialization
        /// <summary>
        /// The row is shown only while the notice's due date has a value. The lambda runs each time
        /// IsVisible is read, not when the row is built, so it always uses the current model. The
        /// cells are added in the order label, field, validation.
        /// </summary>
        public virtual void InitializeDueDateForReceivingObservationsRowElement()
        {
            if (_trDueDateForReceivingObservationsRow == null)
            {
                // The parent is the scheduling detail table field as it stands now. If that field
                // is still null, the parent link stays null even after the table is built later.
                this._trDueDateForReceivingObservationsRow = new MVCViewTableRow(null) { Controller = this, Id = "trDueDateForReceivingObservationsRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.DueDateForReceivingObservations.HasValue), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail };

                _trDueDateForReceivingObservationsRow.Cells = new MVCViewTableCellCollection();

                // Each cell initializer must run before its Add, because it sets the field that is
                // added. If a cell already exists, the initializer skips it and that existing cell
                // is added to this new row.
                InitializeDueDateForReceivingObservationsRowCell1Element();
                _trDueDateForReceivingObservationsRow.Cells.Add(_trDueDateForReceivingObservationsRowTdCell1);

                InitializeDueDateForReceivingObservationsRowCell2Element();
                _trDueDateForReceivingObservationsRow.Cells.Add(_trDueDateForReceivingObservationsRowTdCell2);

                InitializeDueDateForReceivingObservationsRowCell3Element();
                _trDueDateForReceivingObservationsRow.Cells.Add(_trDueDateForReceivingObservationsRowTdCell3);
            }
        }

        /// <summary>
        /// The cell takes the row field as its parent, so it must run after the row is assigned;
        /// the row initializer does this.
        /// </summary>
        public virtual void InitializeDueDateForReceivingObservationsRowCell1Element()
        {
            if (_trDueDateForReceivingObservationsRowTdCell1 == null)
            {
                this._trDueDateForReceivingObservationsRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trDueDateForReceivingObservationsRow_tdCell1", CssClass = "Label", ParentElement = this._trDueDateForReceivingObservationsRow };

                _trDueDateForReceivingObservationsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDueDateForReceivingObservationsLabelElement();
                _trDueDateForReceivingObservationsRowTdCell1.ChildElements.Add(_lblDueDateForReceivingObservationsLabel);
            }
        }

        public virtual void InitializeDueDateForReceivingObservationsLabelElement()
        {
            if (_lblDueDateForReceivingObservationsLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the three show
                // the same default label string.
                var __lblDueDateForReceivingObservationsLabelDefaultText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Due Date For Receiving Observations");
                // AssociatedElementId matches the Id given to the date box in
                // InitializeDueDateForReceivingObservationsElement, linking the label to the box
                // by id string.
                this._lblDueDateForReceivingObservationsLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDueDateForReceivingObservationsLabel") { Controller = this, Id = "lblDueDateForReceivingObservationsLabel", ParentElement = this._trDueDateForReceivingObservationsRowTdCell1, HelpText = __lblDueDateForReceivingObservationsLabelDefaultText, Title = __lblDueDateForReceivingObservationsLabelDefaultText, Text = __lblDueDateForReceivingObservationsLabelDefaultText, AssociatedElementId = "dtmbDueDateForReceivingObservations" };
                // This branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty id and that value, or an empty string
                // if the value is missing. For example, the values "A" and one without a value
                // give [{id:"",value:"A"},{id:"",value:""}], which is serialized into
                // data-sentencevalues.
                if (_lblDueDateForReceivingObservationsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> __objListlblDueDateForReceivingObservationsLabel = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __stringFormatlblDueDateForReceivingObservationsLabelText = this._lblDueDateForReceivingObservationsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in __stringFormatlblDueDateForReceivingObservationsLabelText.Values) __objListlblDueDateForReceivingObservationsLabel.Add(new { @id = string.Empty, @value = value.HasValue ? value.Value : string.Empty });
                    _lblDueDateForReceivingObservationsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__objListlblDueDateForReceivingObservationsLabel);
                }
            }
        }

        /// <summary>
        /// This builds the field cell, which holds the date box; it takes the row field as its
        /// parent.
        /// </summary>
        public virtual void InitializeDueDateForReceivingObservationsRowCell2Element()
        {
            if (_trDueDateForReceivingObservationsRowTdCell2 == null)
            {
                this._trDueDateForReceivingObservationsRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trDueDateForReceivingObservationsRow_tdCell2", CssClass = "Field", ParentElement = this._trDueDateForReceivingObservationsRow };

                _trDueDateForReceivingObservationsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDueDateForReceivingObservationsElement();
                _trDueDateForReceivingObservationsRowTdCell2.ChildElements.Add(_dtmbDueDateForReceivingObservations);
            }
        }

        public virtual void InitializeDueDateForReceivingObservationsElement()
        {
            if (_dtmbDueDateForReceivingObservations == null)
            {
                // The empty default is used for both the help text and the title of the box.
                var __dtmbDueDateForReceivingObservationsDefaultText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda read later, while Value is copied from the model once,
                // here. The box is created with IsEnabled set to false.
                this._dtmbDueDateForReceivingObservations = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDueDateForReceivingObservations") { Controller = this, Id = "dtmbDueDateForReceivingObservations", Name = "dtmbDueDateForReceivingObservations", ValueNode = () => this.Model.CurrentNotice.Value.DueDateForReceivingObservations, IsEnabled = false, ParentElement = this._trDueDateForReceivingObservationsRowTdCell2, HelpText = __dtmbDueDateForReceivingObservationsDefaultText, Title = __dtmbDueDateForReceivingObservationsDefaultText, Value = this.Model.CurrentNotice.Value.DueDateForReceivingObservations };
                // This back-link only works if the label initializer has already run. The row
                // builds the label cell before the field cell; calling this method on its own
                // first would leave AssociatedLabel null.
                _dtmbDueDateForReceivingObservations.AssociatedLabel = this._lblDueDateForReceivingObservationsLabel;
                // ValidateWorkingHours is evaluated once, with the box and the model path key. Its
                // result is stored as a fixed boolean wrapper, so later model changes do not
                // change it.
                _dtmbDueDateForReceivingObservations.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbDueDateForReceivingObservations, "Model_CurrentNotice_DueDateForReceivingObservations"));
                // An identifier is attached only when the notice has a value, its due-date node is
                // not null and that node's own IsEnabled is true. This is separate from the box's
                // IsEnabled, which was set to false above.
                if ((this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.DueDateForReceivingObservations != null) && this.Model.CurrentNotice.Value.DueDateForReceivingObservations.IsEnabled)
                {
                    // The identifier's name adds "_txt" to the box name, and its label and
                    // sentence code repeat those of the label element.
                    var __dtmbDueDateForReceivingObservationsElementIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.DueDateForReceivingObservations)
                    {
                        Name = "dtmbDueDateForReceivingObservations_txt",
                        Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Due Date For Receiving Observations"),
                        SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractNoticeView.lblDueDateForReceivingObservationsLabel")
                    };
                    // The identifier is stored on the model node itself, so the node carries the
                    // naming used for this element.
                    this.Model.CurrentNotice.Value.DueDateForReceivingObservations.NodeId = __dtmbDueDateForReceivingObservationsElementIdentifier;
                }
            }
        }

        /// <summary>
        /// The validation cell has no child collection and nothing is added to it here.
        /// </summary>
        public virtual void InitializeDueDateForReceivingObservationsRowCell3Element()
        {
            if (_trDueDateForReceivingObservationsRowTdCell3 == null)
            {
                this._trDueDateForReceivingObservationsRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trDueDateForReceivingObservationsRow_tdCell3", CssClass = "Validation", ParentElement = this._trDueDateForReceivingObservationsRow };
            }
        }

        /// <summary>
        /// This row follows the same pattern as the due-date row, but it is shown only while
        /// InvitationPublishingDate has a value. It uses the same scheduling detail table as its
        /// parent.
        /// </summary>
        public virtual void InitializeInvitationPublishingDateRowElement()
        {
            if (_trInvitationPublishingDateRow == null)
            {
                this._trInvitationPublishingDateRow = new MVCViewTableRow(null) { Controller = this, Id = "trInvitationPublishingDateRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.InvitationPublishingDate.HasValue), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail };

                _trInvitationPublishingDateRow.Cells = new MVCViewTableCellCollection();

                InitializeInvitationPublishingDateRowCell1Element();
                _trInvitationPublishingDateRow.Cells.Add(_trInvitationPublishingDateRowTdCell1);

                InitializeInvitationPublishingDateRowCell2Element();
                _trInvitationPublishingDateRow.Cells.Add(_trInvitationPublishingDateRowTdCell2);

                InitializeInvitationPublishingDateRowCell3Element();
                _trInvitationPublishingDateRow.Cells.Add(_trInvitationPublishingDateRowTdCell3);
            }
        }

        /// <summary>
        /// The label cell takes _trInvitationPublishingDateRow as its parent, so the row must be
        /// assigned first.
        /// </summary>
        public virtual void InitializeInvitationPublishingDateRowCell1Element()
        {
            if (_trInvitationPublishingDateRowTdCell1 == null)
            {
                this._trInvitationPublishingDateRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trInvitationPublishingDateRow_tdCell1", CssClass = "Label", ParentElement = this._trInvitationPublishingDateRow };

                _trInvitationPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeInvitationPublishingDateLabelElement();
                _trInvitationPublishingDateRowTdCell1.ChildElements.Add(_lblInvitationPublishingDateLabel);
            }
        }

        public virtual void InitializeInvitationPublishingDateLabelElement()
        {
            if (_lblInvitationPublishingDateLabel == null)
            {
                var __lblInvitationPublishingDateLabelDefaultText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Invitation Publishing Date");
                // The label points at the id dtmbInvitationPublishingDateBox, which matches the
                // name of the box field added in the field cell.
                this._lblInvitationPublishingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblInvitationPublishingDateLabel") { Controller = this, Id = "lblInvitationPublishingDateLabel", ParentElement = this._trInvitationPublishingDateRowTdCell1, HelpText = __lblInvitationPublishingDateLabelDefaultText, Title = __lblInvitationPublishingDateLabelDefaultText, Text = __lblInvitationPublishingDateLabelDefaultText, AssociatedElementId = "dtmbInvitationPublishingDateBox" };
                // As with the due-date label, format values are copied into data-sentencevalues
                // only when Text is a StringFormatValueWrapper.
                if (_lblInvitationPublishingDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> __objListlblInvitationPublishingDateLabel = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __stringFormatlblInvitationPublishingDateLabelText = this._lblInvitationPublishingDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in __stringFormatlblInvitationPublishingDateLabelText.Values) __objListlblInvitationPublishingDateLabel.Add(new { @id = string.Empty, @value = value.HasValue ? value.Value : string.Empty });
                    _lblInvitationPublishingDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__objListlblInvitationPublishingDateLabel);
                }
            }
        }

        /// <summary>
        /// This builds the field cell. It calls InitializeInvitationPublishingDateBoxElement before
        /// adding _dtmbInvitationPublishingDateBox, so the field is set before it is added.
        /// </summary>
        public virtual void InitializeInvitationPublishingDateRowCell2Element()
        {
            if (_trInvitationPublishingDateRowTdCell2 == null)
            {
                this._trInvitationPublishingDateRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trInvitationPublishingDateRow_tdCell2", CssClass = "Field", ParentElement = this._trInvitationPublishingDateRow };

                _trInvitationPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeInvitationPublishingDateBoxElement();
                _trInvitationPublishingDateRowTdCell2.ChildElements.Add(_dtmbInvitationPublishingDateBox);
            }
        }
        #endregion
    }
}
