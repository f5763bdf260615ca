/*
 * Builds, on demand, the view elements of a two-row schedule table on the negotiation request edit
 * form. Row 0 pairs a time zone label with a read-only text box that shows the time zone
 * description, and row 1 pairs a start date label with a date-time box. Each Initialize method
 * builds its element only while its field is null, sets Controller, Id and ParentElement, and
 * registers it through AddViewElementInstance under a fixed key. Container initializers first
 * assign their own field and child collection, then call each child's initializer and add the
 * child field, so a parent exists before its children read it as ParentElement. The text box value
 * and row 1 visibility come from base.Model.CurrentNegotiationRequest.
 */
using System;
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Operators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Reporting;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using Fenlalio.BI.MvcLib.Services;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        #region Properties

        /// <summary>
        /// Each element field stays null until its initializer runs, and the initializers test that
        /// null to build and register an element at most once. This table is the parent that row 1
        /// is attached to.
        /// </summary>
        protected MVCViewTable _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule;

        /// <summary>
        /// Parent of row 0's second cell; that cell reads this field when it is constructed.
        /// </summary>
        protected MVCViewTableRow _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0;

        protected MVCViewTableCell _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1;

        protected MVCViewLabel _lblTimeZoneGen;

        protected MVCViewTableCell _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2;

        protected MVCViewTextBox _txtTimeZoneRefData;

        /// <summary>
        /// Set by the row 1 initializer, which also fills its Cells with the label cell and then
        /// the field cell.
        /// </summary>
        protected MVCViewTableRow _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1;

        protected MVCViewTableCell _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1;

        protected MVCViewLabel _lblNegotiationRoundStartDateGen;

        protected MVCViewTableCell _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2;

        /// <summary>
        /// Placed in row 1's second cell after InitializeNegotiationStartDateGenElement has run.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbNegotiationStartDateGen;

        #endregion

        #region Initializers

        public virtual void InitializeTimeZoneGenElement()
        {
            // A second call finds the label already built and does nothing, so it is not
            // registered again.
            if (_lblTimeZoneGen == null)
            {
                // One wrapper instance serves as help text, title and text, so the three always
                // show the same string.
                var lblTimeZoneGenTextWrapper1 = new StringValueWrapper("Time Zone");
                // ParentElement is read from the row 0 first cell field at this moment, so that
                // cell should be assigned before this runs or the label gets a null parent.
                this._lblTimeZoneGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblTimeZoneGen")
                {
                    Controller = this,
                    Id = "lblTimeZoneGen",
                    ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell1,
                    HelpText = lblTimeZoneGenTextWrapper1,
                    Title = lblTimeZoneGenTextWrapper1,

                    Text = lblTimeZoneGenTextWrapper1
                };

                // Only a format wrapper carries Values; a plain string wrapper skips the attribute
                // entirely.
                if (this._lblTimeZoneGen.Text is StringFormatValueWrapper)
                {
                    var lblTimeZoneGenList = new List<object>();
                    var lblTimeZoneGenTextWrapper = this._lblTimeZoneGen.Text as StringFormatValueWrapper;

                    foreach (var lblTimeZoneGenValue in lblTimeZoneGenTextWrapper.Values)
                    {
                        // Each format value becomes one entry with an empty Key; a value with
                        // HasValue false becomes an empty string, so the list keeps one entry per
                        // value and its order.
                        lblTimeZoneGenList.Add(new { Key = string.Empty, Value = lblTimeZoneGenValue.HasValue ? lblTimeZoneGenValue.Value : string.Empty });
                    }

                    // The entry list is serialized into the data-sentencevalues HTML attribute, so
                    // client code can read the sentence values.
                    this._lblTimeZoneGen.Attributes["data-sentencevalues"] = lblTimeZoneGenList.SerializeToHtmlAttribute();
                }

                this.AddViewElementInstance("TimeZoneGen", this._lblTimeZoneGen);
            }
        }

        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow0Cell2Element()
        {
            if (_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2 == null)
            {
                // The cell is assigned to its field before its child is built, so the text box can
                // take this cell as its ParentElement.
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0,
                };

                // A new child collection is made on each build, so the cell holds exactly the one
                // text box added below.
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeTimeZoneRefDataElement();
                // The child initializer has just run, so the text box field is set when it is
                // added here.
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2.ChildElements.Add(this._txtTimeZoneRefData);

                this.AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow0Cell2", this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2);
            }
        }

        public virtual void InitializeTimeZoneRefDataElement()
        {
            if (_txtTimeZoneRefData == null)
            {
                // The help text and title are the same empty wrapper.
                var txtTimeZoneRefDataHelpText = new StringValueWrapper("");
                // Disabled box for display only: ValueNode is a lambda evaluated later to bind the
                // model node, while Value is computed once now. When the request and its
                // TimeZoneRefDataCode both have values, the code is looked up in
                // TimeZoneRefDataCache and its Description shown; otherwise the box shows an empty
                // string. Later changes to the code do not refresh this text.
                this._txtTimeZoneRefData = new MVCViewTextBox("BusinessLine.Tendering.NegotiationRequestEdit.txtTimeZoneRefData")
                {
                    Controller = this,
                    Id = "txtTimeZoneRefData",
                    Name = "txtTimeZoneRefData",
                    ValueNode = (() => base.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode),
                    IsEnabled = false,
                    ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow0TdCell2,
                    HelpText = txtTimeZoneRefDataHelpText,
                    Title = txtTimeZoneRefDataHelpText,
                    Value = new StringValueWrapper(base.Model.CurrentNegotiationRequest.HasValue
                        && base.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode.HasValue
                        ? TimeZoneRefDataCache.Instance.Get(base.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode.Value).Description.Value
                        : String.Empty),
                    MaxLength = 100
                };

                // Links the model node to the box only when the request exists, the code node is
                // not null and the node itself is enabled; the box's own IsEnabled false plays no
                // part in this test.
                if (base.Model.CurrentNegotiationRequest.HasValue
                    && base.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode != null
                    && base.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode.IsEnabled)
                {
                    var node = new MVCViewElementNodeIdentifier(base.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode);
                    // The identifier name equals the text box Name, so the model node points to
                    // the field named txtTimeZoneRefData.
                    node.Name = "txtTimeZoneRefData";

                    // Storing the identifier on the node ties this model value back to the text
                    // box element.
                    base.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode.NodeId = node;
                }

                this.AddViewElementInstance("TimeZoneRefData", this._txtTimeZoneRefData);
            }
        }

        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow1Element()
        {
            if (_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1 == null)
            {
                // The row's parent is the table field, which is read here, so the table must
                // already be assigned for the row to be attached.
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow1",

                    IsVisible = new DelegateValueWrapper<bool?>(
        () => base.Model.CurrentNegotiationRequest.Value.NegotiationStartDate.IsVisible)
                    ,
                    ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationSchedule,
                };

                // The Cells collection is replaced on each build, and the add order below sets
                // column order: the label cell first, then the field cell.
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1.Cells = new MVCViewTableCellCollection();

                // Each cell initializer assigns its field before the field is added, so Cells
                // never receives an unbuilt cell from these two calls.
                this.InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow1Cell1Element();
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1.Cells.Add(this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1);

                this.InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow1Cell2Element();
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1.Cells.Add(this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2);

                this.AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow1", this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1);
            }
        }

        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow1Cell1Element()
        {
            if (_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1 == null)
            {
                // The Label CSS class marks this as the caption column, matching the Field class
                // on the second cell.
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1,
                };

                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is built after this cell is assigned, so its ParentElement is this
                // cell.
                this.InitializeNegotiationRoundStartDateGenElement();
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1.ChildElements.Add(this._lblNegotiationRoundStartDateGen);

                this.AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow1Cell1", this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1);
            }
        }

        public virtual void InitializeNegotiationRoundStartDateGenElement()
        {
            if (_lblNegotiationRoundStartDateGen == null)
            {
                // The same wrapper is used for help text, title and text of the start date label.
                var lblNegotiationRoundStartDateGenTextWrapper1 = new StringValueWrapper("Negotiation Round Start Date");
                this._lblNegotiationRoundStartDateGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblNegotiationRoundStartDateGen")
                {
                    Controller = this,
                    Id = "lblNegotiationRoundStartDateGen",
                    ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell1,
                    HelpText = lblNegotiationRoundStartDateGenTextWrapper1,
                    Title = lblNegotiationRoundStartDateGenTextWrapper1,
                    Text = lblNegotiationRoundStartDateGenTextWrapper1
                };

                // The same format-wrapper handling as the time zone label: each value becomes an
                // entry with an empty key, a missing value becomes an empty string, and the list
                // becomes the data-sentencevalues attribute.
                if (this._lblNegotiationRoundStartDateGen.Text is StringFormatValueWrapper)
                {
                    var lblNegotiationRoundStartDateGenList = new List<object>();
                    var lblNegotiationRoundStartDateGenTextWrapper = this._lblNegotiationRoundStartDateGen.Text as StringFormatValueWrapper;

                    foreach (var lblNegotiationRoundStartDateGenValue in lblNegotiationRoundStartDateGenTextWrapper.Values)
                    {
                        lblNegotiationRoundStartDateGenList.Add(new { Key = string.Empty, Value = lblNegotiationRoundStartDateGenValue.HasValue ? lblNegotiationRoundStartDateGenValue.Value : string.Empty });
                    }

                    this._lblNegotiationRoundStartDateGen.Attributes["data-sentencevalues"] = lblNegotiationRoundStartDateGenList.SerializeToHtmlAttribute();
                }

                this.AddViewElementInstance("NegotiationRoundStartDateGen", this._lblNegotiationRoundStartDateGen);
            }
        }

        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow1Cell2Element()
        {
            if (_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2 == null)
            {
                // The cell is assigned first so the date-time box built below can use it as its
                // parent.
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1,
                };

                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeNegotiationStartDateGenElement();
                // The date-time box field is added to this cell right after its initializer runs.
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2.ChildElements.Add(this._dtmbNegotiationStartDateGen);

                // Registered under a key that matches the initializer's name, like every element
                // in this table.
                this.AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow1Cell2", this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2);
            }
        }

        #endregion
    }
}
