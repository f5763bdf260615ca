/*
 * Builds, on demand, part of the view-element tree for the negotiation request edit page: the
 * negotiation start date box and the second and third rows of the negotiation schedule table,
 * whose second row pairs a "Negotiation Round End Date" label with the end date box. Each
 * initializer does nothing if its field is already set; otherwise it creates the element, points
 * it at this controller and its parent element, stores it in its field, builds its children
 * through their own initializers, and registers it with AddViewElementInstance. Calling a row
 * initializer therefore builds its whole subtree. Fields are assigned before children are built,
 * so each child finds its parent already set. Date boxes read their node, time zone and default
 * time from the model's current negotiation request and the current step.
 */
#region C#

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using System.Security;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewLogic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ControllerBase for NegotiationRequestEditControllerGenerated
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
    {
        protected MVCViewTableRow _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2;
        protected MVCViewTableCell _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1;
        protected MVCViewLabel _lblNegotiationRoundEndDateGen;
        protected MVCViewTableCell _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2;
        protected MVCViewDateTimeBox _dtmbNegotiationEndDateGen;
        protected MVCViewTableRow _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3;
        protected MVCViewTableCell _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1;
        protected MVCViewTableCell _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2;

        /// <summary>
        /// InitializeNegotiationStartDateGen element.<br/>
        /// </summary>
        public virtual void InitializeNegotiationStartDateGenElement()
        {
            // The null check makes repeat calls harmless: a second call neither rebuilds nor
            // re-registers the box, so every reference to the field keeps pointing at the same
            // instance.
            if ((_dtmbNegotiationStartDateGen == null))
            {
                // One empty wrapper serves as both help text and title, so the box shows no
                // tooltip or help of its own.
                StringValueWrapper textEmpty = new StringValueWrapper("");
                MVCViewDateTimeBox element = new MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRequestEdit.dtmbNegotiationStartDateGen");
                element.Controller = this;
                element.Id = "dtmbNegotiationStartDateGen";
                element.Name = "dtmbNegotiationStartDateGen";
//WWDB: [0002.NegotiationStartDate-00000007-0007].[DynamicNode][Start] 
//WWDB: [0002.NegotiationStartDate-00000007-0008].[IsNodeDisplayedAsBoolTrue][Start] 
                //Whenever the expression on this node evaluates to "true", this code snippet (decorated with WW tags) will be included into binding expression
                //id: ProcedureDocumentEdit_NodeReference-18_Node-ValueNode expression-dynamic
                element.ValueNode = () => Model.CurrentNegotiationRequest.Value.NegotiationStartDate;
//WWDB: [0002.NegotiationStartDate-00000007-0008].[IsNodeDisplayedAsBoolTrue][Stop] 
//WWDB: [0002.NegotiationStartDate-00000007-0007].[DynamicNode][Stop] 
                element.ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow1TdCell2;
                element.HelpText = textEmpty;
                element.Title = textEmpty;
                // ValueNode is a delegate that reads the model again each time it is invoked,
                // while Value holds the node that is current at this moment; replacing the model's
                // node later changes only what ValueNode returns.
                element.Value = Model.CurrentNegotiationRequest.Value.NegotiationStartDate;
                // The time zone code comes from the request itself, so dates are shown and entered
                // in the request's zone rather than a fixed one.
                element.TimeZoneCode = Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode;
                element.DefaultTime = CurrentStep.WorkdaysDefaultTime;
                _dtmbNegotiationStartDateGen = element;
                // The working-hours flag is computed once, here, from the box and its model key,
                // and frozen in a wrapper; later changes to the model do not recompute it unless
                // the element is rebuilt.
                _dtmbNegotiationStartDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbNegotiationStartDateGen, "Model_CurrentNegotiationRequest_NegotiationStartDate"));
//WWDB: [0002.NegotiationStartDate-00000007-0001].[IsNodeReferencedAsGlobalTrue][Start] 
                //Added since this Node is referenced globally
                if (((Model.CurrentNegotiationRequest.HasValue && (object.ReferenceEquals(Model.CurrentNegotiationRequest.Value.NegotiationStartDate, null) == false)) && Model.CurrentNegotiationRequest.Value.NegotiationStartDate.IsEnabled))
                {
                    // Only when a current request exists, its start date node is not null and that
                    // node is enabled does the node get an identifier naming the rendered text
                    // input (the box id plus "_txt"); otherwise the node keeps whatever NodeId it
                    // already had.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationRequest.Value.NegotiationStartDate);
                    nodeId.Name = "dtmbNegotiationStartDateGen_txt";
                    Model.CurrentNegotiationRequest.Value.NegotiationStartDate.NodeId = nodeId;
                                }
//WWDB: [0002.NegotiationStartDate-00000007-0001].[IsNodeReferencedAsGlobalTrue][Stop] 
                AddViewElementInstance("NegotiationStartDateGen", _dtmbNegotiationStartDateGen);
            }
        }

//WWDB: [0008.NegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow2-00000007-0001].[IsNodeReferencedAsGlobalTrue][Start] 
        //Added since this Node is referenced globally
        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow2Element()
        {
            if ((_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2 == null))
            {
                // Row 2 holds the end date: a label cell followed by an input cell.
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow2";
                // The parent is read from the table field at this moment, so the table's field
                // should already be assigned before this runs, or the row gets a null parent.
                element.ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule;
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2 = element;
                // The collection is created before the cell initializers run. Each Add follows its
                // initializer, so a cell that was already built is reused rather than duplicated.
                // The order of the Adds fixes column order: the label cell first, the date box
                // cell second.
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow2Cell1Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2.Cells.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1);
                // Building cell 1 before cell 2 matters: the end date box links to the label
                // field, which is set only once cell 1 has been built.
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow2Cell2Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2.Cells.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2);
                // The row is registered under a name without the "fds"/"tbl"/"tr" prefixes, which
                // differs from its Id.
                AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow2", _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2);
            }
        }
//WWDB: [0008.NegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow2-00000007-0001].[IsNodeReferencedAsGlobalTrue][Stop] 

        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow2Cell1Element()
        {
            if ((_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1 == null))
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow2_tdCell1";
                // The "Label" CSS class marks this cell as the label column; the input cell gets
                // no class.
                element.CssClass = "Label";
                element.ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2;
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1 = element;
                // Child elements are stored in a generic collection, so the label is added as a
                // plain MVCViewElement.
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNegotiationRoundEndDateGenElement();
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1.ChildElements.Add(_lblNegotiationRoundEndDateGen);
                AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow2Cell1", _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1);
            }
        }
//WWDB: [0030.NegotiationRoundEndDateGen-00000014-0001].[IsNodeReferencedAsGlobalTrue][Start] 
        //Added since this Node is referenced globally
        public virtual void InitializeNegotiationRoundEndDateGenElement()
        {
            // Same lazy pattern: an existing label is kept, so the end date box and the cell share
            // one instance.
            if ((_lblNegotiationRoundEndDateGen == null))
            {
                // One wrapper holds the visible caption and is reused for help text, title and
                // text, so all three always match. The same caption is repeated on the end date
                // node identifier further down.
                StringValueWrapper textNegotiationRoundEndDateGen = new StringValueWrapper("Negotiation Round End Date");
                // The constructor string is the same code that the end date node identifier later
                // receives as its SentenceCode, tying the label and the node together.
                MVCViewLabel element = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblNegotiationRoundEndDateGen");
                element.Controller = this;
                element.Id = "lblNegotiationRoundEndDateGen";
                element.ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell1;
                element.HelpText = textNegotiationRoundEndDateGen;
                element.Title = textNegotiationRoundEndDateGen;
                element.Text = textNegotiationRoundEndDateGen;
                // The associated id equals the end date box Id, so the label targets that box on
                // the rendered page.
                element.AssociatedElementId = "dtmbNegotiationEndDateGen";
                _lblNegotiationRoundEndDateGen = element;
                // This block runs only when the label text is a format wrapper. Each format value
                // becomes an object with an empty name and either its value or an empty string;
                // for example, values "5" and missing give
                // [{name:"",value:"5"},{name:"",value:""}], serialized into the
                // data-sentencevalues attribute.
                if ((_lblNegotiationRoundEndDateGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesList = new List<object>();
                    StringFormatValueWrapper stringFormatValue = (_lblNegotiationRoundEndDateGen.Text as StringFormatValueWrapper);
                    for (int i = 0; (i < stringFormatValue.Values.Count); i++)
                    {
                        sentenceValuesList.Add(new
                        {
                            name = "",
                            value = (stringFormatValue.Values[i].HasValue ? stringFormatValue.Values[i].Value : string.Empty)
                        });
                    }
                    _lblNegotiationRoundEndDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
                AddViewElementInstance("NegotiationRoundEndDateGen", _lblNegotiationRoundEndDateGen);
            }
        }
//WWDB: [0030.NegotiationRoundEndDateGen-00000014-0001].[IsNodeReferencedAsGlobalTrue][Stop] 

        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow2Cell2Element()
        {
            // Cell 2 holds only the end date box and has no CSS class.
            if ((_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2 == null))
            {
                MVCViewTableCell element = new MVCViewTableCell();
                element.Controller = this;
                element.Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow2_tdCell2";
                element.ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2;
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2 = element;
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNegotiationEndDateGenElement();
                // If the box was built before this cell, the earlier instance is added here, yet
                // its parent stays whatever was in this cell's field when the box was built.
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2.ChildElements.Add(_dtmbNegotiationEndDateGen);
                AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow2Cell2", _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2);
            }
        }

        /// <summary>
        /// InitializeNegotiationEndDateGen element.<br/>
        /// </summary>
        public virtual void InitializeNegotiationEndDateGenElement()
        {
            // The end date box mirrors the start date box, and additionally links back to its
            // label.
            if ((_dtmbNegotiationEndDateGen == null))
            {
                StringValueWrapper textEmpty = new StringValueWrapper("");
                MVCViewDateTimeBox element = new MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRequestEdit.dtmbNegotiationEndDateGen");
                element.Controller = this;
                element.Id = "dtmbNegotiationEndDateGen";
                element.Name = "dtmbNegotiationEndDateGen";
//WWDB: [0002.NegotiationEndDate-00000015-0007].[DynamicNode][Start] 
                //Whenever the expression on this node evaluates to "true", this code snippet (decorated with WW tags) will be included into binding expression
                //id: ProcedureDocumentEdit_NodeReference-20_Node-ValueNode expression-dynamic
                element.ValueNode = () => Model.CurrentNegotiationRequest.Value.NegotiationEndDate;
//WWDB: [0002.NegotiationEndDate-00000015-0007].[DynamicNode][Stop] 
                element.ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow2TdCell2;
                element.HelpText = textEmpty;
                element.Title = textEmpty;
                // As with the start date, Value is a snapshot of the node, while ValueNode reads
                // the model again each time.
                element.Value = Model.CurrentNegotiationRequest.Value.NegotiationEndDate;
                element.TimeZoneCode = Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode;
                element.DefaultTime = CurrentStep.WorkdaysDefaultTime;
                _dtmbNegotiationEndDateGen = element;
                // This reads the label field as it stands now; if this method is called before the
                // label initializer, the link is null and is never set later by this method.
                _dtmbNegotiationEndDateGen.AssociatedLabel = _lblNegotiationRoundEndDateGen;
                // Working-hours validation is fixed at build time, using the end date's own model
                // key.
                _dtmbNegotiationEndDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbNegotiationEndDateGen, "Model_CurrentNegotiationRequest_NegotiationEndDate"));
//WWDB: [0002.NegotiationEndDate-00000015-0001].[IsNodeReferencedAsGlobalTrue][Start] 
                //Added since this Node is referenced globally
                if (((Model.CurrentNegotiationRequest.HasValue && (object.ReferenceEquals(Model.CurrentNegotiationRequest.Value.NegotiationEndDate, null) == false)) && Model.CurrentNegotiationRequest.Value.NegotiationEndDate.IsEnabled))
                {
                    // Unlike the start date identifier, this one also carries the label caption
                    // and the label's sentence code, so anything that uses the node identifier can
                    // name the field with the same wording as the label. It is applied only when a
                    // request exists and the end date node is non-null and enabled.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNegotiationRequest.Value.NegotiationEndDate);
                    nodeId.Name = "dtmbNegotiationEndDateGen_txt";
                    nodeId.Label = new StringValueWrapper("Negotiation Round End Date");
                    nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblNegotiationRoundEndDateGen");
                    Model.CurrentNegotiationRequest.Value.NegotiationEndDate.NodeId = nodeId;
                                }
//WWDB: [0002.NegotiationEndDate-00000015-0001].[IsNodeReferencedAsGlobalTrue][Stop] 
                AddViewElementInstance("NegotiationEndDateGen", _dtmbNegotiationEndDateGen);
            }
        }

        /// <summary>
        /// Row 3 follows the row 2 pattern: its parent is the same table, and both cells are built
        /// and added in order, label column first.
        /// </summary>
        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow3Element()
        {
            if ((_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3 == null))
            {
                MVCViewTableRow element = new MVCViewTableRow();
                element.Controller = this;
                element.Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow3";
                element.ParentElement = _fdsNegotiationScheduleP2GenTblTableNegotiationSchedule;
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3 = element;
                // The cell collection is created before the cell initializers run, so the Adds
                // have a list to go into; a cell that already exists is reused rather than
                // rebuilt.
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow3Cell1Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3.Cells.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1);
                InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow3Cell2Element();
                _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3.Cells.Add(_fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2);
                AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow3", _fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3);
            }
        }
    }
}

#endregion C#
