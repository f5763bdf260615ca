/*
 * Builds, on first request, a read-only table row that shows the auction participants' publish
 * date-time inside the auction settings table, plus the date-time box and validation cell of the
 * accreditation-report objection deadline row. Each initializer creates its element only while the
 * backing field is null, so repeated calls reuse the same element. The row initializer assigns its
 * own field first, then calls the label, field and validation cell initializers in that order and
 * adds each cell to its collection. Each cell initializer then builds its single child. Both
 * date-time boxes take their values from Model.CurrentNotice and, when that model field is
 * enabled, attach a node identifier to it.
 */
using System;
using System.Collections.Generic;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using AlneDex.Mvc.Community.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {

        #region ViewElementDeclarations
        /// <summary>
        /// A null value here means the row has not been built yet, and the initializer's lazy check
        /// depends on that; the cell, label and box fields below follow the same rule.
        /// </summary>
        protected MVCViewTableRow _trAuctionPublishParticipantsDateTimeRow;
        protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell1;
        protected MVCViewLabel _lblAuctionPublishParticipantsDateTimeLabelGen;
        protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell2;
        protected MVCViewDateTimeBox _dtmbAuctionPublishParticipantsDateTimeGen;
        protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell3;
        #endregion ViewElementDeclarations
        #region ViewElementInitalizers
        /// <summary>
        /// Creates the disabled date-time box for the objection deadline only once; later calls
        /// leave the existing box untouched.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeGenElement()
        {
            if (_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen == null)
            {
                // One empty wrapper is shared by HelpText and Title, so neither shows any text.
                StringValueWrapper emptyString = (new StringValueWrapper(""));
                // ParentElement takes the cell field as it stands at this moment, so calling this
                // before that cell exists leaves the box with a null parent.
                _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen")
                {
                    Controller = this,
                    Id = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen",
                    Name = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen",
                    ValueNode = delegate { return Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport; },
                    IsEnabled = false,
                    ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell2,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport,
                    TimeZoneCode = Model.TimeZone,
                };
                // The working-hours check runs once here, after the box exists, and its boolean
                // result is stored; later model changes do not re-run it.
                _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen, "Model_CurrentNotice_DeadlineToSubmitObjectionsToTheAccreditationReport"));
                    // The node identifier is attached only when a notice is present and its
                    // deadline field exists and is enabled; otherwise the model field keeps
                    // whatever NodeId it already had.
                    if ((Model.CurrentNotice.HasValue && ((Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport != null && Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.IsEnabled))))
                    {
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport);
                        // The node name is the box Id with a "_txt" suffix, so it differs from
                        // both the box Id and its Name.
                        nodeId.Name = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportTimeGen_txt";
                        Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.NodeId = nodeId;
                    }
            }
        }
        /// <summary>
        /// Builds the objection-deadline row's validation cell with no children; its parent is
        /// whatever row field is set when it runs.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowCell3Element()
        {
            if (_trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell3 == null)
            {
                _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportTimeRow,
                };
            }
        }
        /// <summary>
        /// Builds the participants-publish row once and fills it with its three cells.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowElement()
        {
            if (_trAuctionPublishParticipantsDateTimeRow == null)
            {
                _trAuctionPublishParticipantsDateTimeRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow",
                    IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(delegate { return (Model.CurrentNotice.Value.AuctionPublishParticipantsDateTime.HasValue && ((Model.CurrentNotice.Value.AllowAuction.HasValue && Model.CurrentNotice.Value.AllowAuction.Value.Value.Equals(true)) || (Model.CurrentNotice.Value.AllowAuctionInfo.HasValue && Model.CurrentNotice.Value.AllowAuctionInfo.Value.Value.Equals(true)))); }),
                    ParentElement = _tblAuctionSettingsTable,
                };
                    // A fresh collection is created here, and cells are appended in label, field,
                    // validation order, which is the order they hold in the row.
                    _trAuctionPublishParticipantsDateTimeRow.Cells = new MVCViewTableCellCollection(); 
                    // The row field is already assigned at this point, so each cell initializer
                    // sets this row as the cell's ParentElement.
                    InitializeAuctionPublishParticipantsDateTimeRowCell1Element();
                    (_trAuctionPublishParticipantsDateTimeRow.Cells).Add(_trAuctionPublishParticipantsDateTimeRowTdCell1);
                    InitializeAuctionPublishParticipantsDateTimeRowCell2Element();
                    (_trAuctionPublishParticipantsDateTimeRow.Cells).Add(_trAuctionPublishParticipantsDateTimeRowTdCell2);
                    InitializeAuctionPublishParticipantsDateTimeRowCell3Element();
                    (_trAuctionPublishParticipantsDateTimeRow.Cells).Add(_trAuctionPublishParticipantsDateTimeRowTdCell3);
            }
        }
        /// <summary>
        /// Builds the label cell and places the label inside it; the label initializer runs after
        /// the cell field is set so the label gets this cell as its parent.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell1Element()
        {
            if (_trAuctionPublishParticipantsDateTimeRowTdCell1 == null)
            {
                _trAuctionPublishParticipantsDateTimeRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trAuctionPublishParticipantsDateTimeRow,
                };
                _trAuctionPublishParticipantsDateTimeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionPublishParticipantsDateTimeLabelGenElement();
                _trAuctionPublishParticipantsDateTimeRowTdCell1.ChildElements.Add(_lblAuctionPublishParticipantsDateTimeLabelGen);
            }
        }
        /// <summary>
        /// The label uses one fixed English string for its help text, title and visible text.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeLabelGenElement()
        {
            if (_lblAuctionPublishParticipantsDateTimeLabelGen == null)
            {
                StringValueWrapper helpText = (new StringValueWrapper("Participants publish date"));
                _lblAuctionPublishParticipantsDateTimeLabelGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAuctionPublishParticipantsDateTimeLabelGen")
                {
                    Controller = this,
                    Id = "lblAuctionPublishParticipantsDateTimeLabelGen",
                    ParentElement = _trAuctionPublishParticipantsDateTimeRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                // This branch runs only when Text is a format wrapper. It then collects each
                // format value as a Key/Value pair.
                if (_lblAuctionPublishParticipantsDateTimeLabelGen.Text is StringFormatValueWrapper)
                {
                    List<Object> params_ = new List<Object>();
                    StringFormatValueWrapper wrapper = _lblAuctionPublishParticipantsDateTimeLabelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapperItem in wrapper.Values)
                            params_.Add(new { Key = "", Value = wrapperItem.HasValue ? wrapperItem.Value : String.Empty });
                // The pairs are serialized into the data-sentencevalues HTML attribute.
                _lblAuctionPublishParticipantsDateTimeLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(params_);
                }
            }
        }
        /// <summary>
        /// Builds the field cell and places the date-time box in it; the cell field is assigned
        /// first so the box picks it up as its parent.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell2Element()
        {
            if (_trAuctionPublishParticipantsDateTimeRowTdCell2 == null)
            {
                _trAuctionPublishParticipantsDateTimeRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trAuctionPublishParticipantsDateTimeRow,
                };
                _trAuctionPublishParticipantsDateTimeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuctionPublishParticipantsDateTimeGenElement();
                _trAuctionPublishParticipantsDateTimeRowTdCell2.ChildElements.Add(_dtmbAuctionPublishParticipantsDateTimeGen);
            }
        }
        /// <summary>
        /// Creates the disabled date-time box for the participants publish date only once.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeGenElement()
        {
            if (_dtmbAuctionPublishParticipantsDateTimeGen == null)
            {
                StringValueWrapper emptyString = (new StringValueWrapper(""));
                // ValueNode is a delegate that reads the model when called, while Value is copied
                // from the model once when the box is created, so the two can differ if the notice
                // changes afterwards.
                _dtmbAuctionPublishParticipantsDateTimeGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbAuctionPublishParticipantsDateTimeGen")
                {
                    Controller = this,
                    Id = "dtmbAuctionPublishParticipantsDateTimeGen",
                    Name = "dtmbAuctionPublishParticipantsDateTimeGen",
                    ValueNode = delegate { return Model.CurrentNotice.Value.AuctionPublishParticipantsDateTime; },
                    IsEnabled = false,
                    ParentElement = _trAuctionPublishParticipantsDateTimeRowTdCell2,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = Model.CurrentNotice.Value.AuctionPublishParticipantsDateTime,
                    TimeZoneCode = Model.TimeZone,
                };
                // The working-hours flag is computed once, from the fully constructed box and the
                // model path key, and stored as a fixed boolean.
                _dtmbAuctionPublishParticipantsDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbAuctionPublishParticipantsDateTimeGen, "Model_CurrentNotice_AuctionPublishParticipantsDateTime"));
                    // The node identifier is attached only if a notice is present and its
                    // publish-date field is non-null and enabled.
                    if ((Model.CurrentNotice.HasValue && ((Model.CurrentNotice.Value.AuctionPublishParticipantsDateTime != null && Model.CurrentNotice.Value.AuctionPublishParticipantsDateTime.IsEnabled))))
                    {
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AuctionPublishParticipantsDateTime);
                        // The node is named after the box Id plus "_txt".
                        nodeId.Name = "dtmbAuctionPublishParticipantsDateTimeGen_txt";
                        Model.CurrentNotice.Value.AuctionPublishParticipantsDateTime.NodeId = nodeId;
                    }
            }
        }
        /// <summary>
        /// Builds the empty validation cell that ends the participants-publish row; it has no
        /// children and gets only the "Validation" CSS class.
        /// </summary>
        public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell3Element()
        {
            if (_trAuctionPublishParticipantsDateTimeRowTdCell3 == null)
            {
                _trAuctionPublishParticipantsDateTimeRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAuctionPublishParticipantsDateTimeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trAuctionPublishParticipantsDateTimeRow,
                };
            }
        }
        #endregion ViewElementInitalizers
    }
}
