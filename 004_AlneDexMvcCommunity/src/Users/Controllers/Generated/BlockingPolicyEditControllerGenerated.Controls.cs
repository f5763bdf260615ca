/*
 * Builds, on first request, the part of the blocking policy edit form's element tree that holds
 * the policy information fieldset and the second content row with the standards policy fieldset.
 * Each initializer creates its element only while its backing field is null. It sets the element's
 * parent from a field that an initializer higher in the tree must already have filled, then calls
 * its children's initializers and appends the results in a fixed order. Control therefore flows
 * top-down: fieldset, table, row, cells, and finally the label and text box. The text box reads
 * and labels the Name of the model's current blocking policy, and the label refers to the text box
 * by its id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region class BlockingPolicyEditControllerGenerated

    /// <summary>
    /// Class which represents the Controller part for the view MainForm.
    /// </summary>
    public abstract partial class BlockingPolicyEditControllerGenerated: CommunityControllerBase<BlockingPolicyEditModel>
    {
        #region Controls

        #region Initialization

        /// <summary>
        /// Initializes the control {fdsPIFSP2Gen} of type {MVCViewFieldSet}
        /// </summary>
        public virtual void InitializePIFSP2GenElement()
        {
            // The null check makes repeated calls harmless: a second call neither rebuilds the
            // fieldset nor appends the table again. ParentElement is read from the content cell
            // field at this moment, so that cell must be built first or the fieldset gets a null
            // parent.
            if (_fdsPIFSP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three carry
                // the same text.
                var tempVar_fdsPIFSP2GenHelpTextText = new StringValueWrapper("Policy Information");
                _fdsPIFSP2Gen = new MVCViewFieldSet("Community.Users.BlockingPolicyEdit.fdsPIFSP2Gen")
                {
                    Controller = this,
                    Id = @"fdsPIFSP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1,
                    /* Start init commands */HelpText = tempVar_fdsPIFSP2GenHelpTextText, Title = tempVar_fdsPIFSP2GenHelpTextText, Legend = tempVar_fdsPIFSP2GenHelpTextText, SentenceCode = "Community.Users.BlockingPolicyEdit.fdsPIFSP2Gen.ScreenElementHelpText", /* End init commands */
                };

                // A fresh collection is assigned before any child is added; the initializer below
                // fills _fdsPIFSP2GenTblPIT, which is then appended.
                this._fdsPIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table reads its ParentElement from _fdsPIFSP2Gen, which is assigned just
                // above; calling this before the fieldset exists would leave the table without a
                // parent.
                InitializePIFSP2GenPITElement();
                this._fdsPIFSP2Gen.ChildElements.Add(_fdsPIFSP2GenTblPIT);
            }
        }

        /// <summary>
        /// Initializes the control {fdsPIFSP2Gen_tblPIT} of type {MVCViewTable}
        /// </summary>
        public virtual void InitializePIFSP2GenPITElement()
        {
            if (_fdsPIFSP2GenTblPIT == null)
            {
                // Same lazy pattern as the fieldset, one level down; the table takes this fieldset
                // as its parent.
                _fdsPIFSP2GenTblPIT = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"fdsPIFSP2Gen_tblPIT",
                    CssClass = @"Form",
                    ParentElement = _fdsPIFSP2Gen,
                };

                // This table gets a single row, and the row goes into ChildElements, while the row
                // itself keeps its cells in a separate Cells collection.
                this._fdsPIFSP2GenTblPIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePIFSP2GenPITPIR1Element();
                this._fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR1);
            }
        }

        /// <summary>
        /// Initializes the control {fdsPIFSP2Gen_tblPIT_trPIR1} of type {MVCViewTableRow}
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR1 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR1",
                    ParentElement = _fdsPIFSP2GenTblPIT,
                };

                // Rows hold their cells in Cells rather than ChildElements, so the cells below are
                // appended there.
                _fdsPIFSP2GenTblPITTrPIR1.Cells = new MVCViewTableCellCollection();

                // Cells are appended in the order label, field, validation, so index 0 holds the
                // label cell, 1 the text box cell and 2 the validation cell.
                InitializePIFSP2GenPITPIR1PIC1Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC1);

                InitializePIFSP2GenPITPIR1PIC2Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC2);

                InitializePIFSP2GenPITPIR1PIC3Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC3);
            }
        }

        /// <summary>
        /// Initializes the control {fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC1} of type {MVCViewTableCell}
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC1Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR1TdPIC1 == null)
            {
                // The label cell's only child is the policy name label.
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC1",
                    CssClass = @"Label",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR1,
                };

                this._fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePolicyNameGenElement();
                this._fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements.Add(_lblPolicyNameGen);
            }
        }

        /// <summary>
        /// Initializes the control {lblPolicyNameGen} of type {MVCViewLabel}
        /// </summary>
        public virtual void InitializePolicyNameGenElement()
        {
            if (_lblPolicyNameGen == null)
            {
                // The same wrapper serves as help text, title and visible text;
                // AssociatedElementId ties the label to the text box by its id txtPolicyName.
                var tempVar_lblPolicyNameGenHelpTextText = new StringValueWrapper("Policy Name:");
                _lblPolicyNameGen = new MVCViewLabel("Community.Users.BlockingPolicyEdit.lblPolicyNameGen")
                {
                    Controller = this,
                    Id = @"lblPolicyNameGen",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC1,
                    /* Start init commands */HelpText = tempVar_lblPolicyNameGenHelpTextText, Title = tempVar_lblPolicyNameGenHelpTextText, Text = tempVar_lblPolicyNameGenHelpTextText, AssociatedElementId = @"txtPolicyName", /* End init commands */
                };
                var tmpList_lblPolicyNameGen = new List<Object>();
                // Sentence values are gathered only when the label text is a format wrapper;
                // otherwise the list stays unused and no data-sentencevalues attribute is written.
                if (_lblPolicyNameGen.Text is StringFormatValueWrapper)
                {
                    var tmpFormat = _lblPolicyNameGen.Text as StringFormatValueWrapper;
                    foreach (var tmpValue in tmpFormat.Values)
                    {
                        // Each format value becomes one entry with an empty sentence code and its
                        // value, or an empty string when the wrapper has no value. For example, a
                        // set value A followed by an unset one gives two entries whose expressions
                        // are A and an empty string.
                        IValueWrapper wrapper = tmpValue;
                        tmpList_lblPolicyNameGen.Add(
                            new
                            {
                                @sentenceCode = "",
                                @expression = wrapper.HasValue ? tmpValue.Value : string.Empty,
                            });
                    }

                    // The list is serialized once after the loop, so the attribute holds every
                    // entry in the order of tmpFormat.Values.
                    _lblPolicyNameGen.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpList_lblPolicyNameGen);
                }
            }
        }

        /// <summary>
        /// Initializes the control {fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2} of type {MVCViewTableCell}
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC2Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR1TdPIC2 == null)
            {
                // The field cell's only child is the policy name text box.
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2",
                    CssClass = @"Field",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR1,
                };

                this._fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePolicyNameElement();
                this._fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements.Add(_txtPolicyName);
            }
        }

        /// <summary>
        /// Initializes the control {txtPolicyName} of type {MVCViewTextBox}
        /// </summary>
        public virtual void InitializePolicyNameElement()
        {
            if (_txtPolicyName == null)
            {
                // An empty wrapper gives the text box empty help text and title.
                var tempVar_txtPolicyNameHelpTextText = new StringValueWrapper("");
                // ValueNode is a delegate, so it reads Model.CurrentBlockingPolicy.Value.Name each
                // time it is invoked, while Value takes that node once, here at construction. The
                // posted field name is PolicyName, and MaxLength is set to 100.
                _txtPolicyName = new MVCViewTextBox("Community.Users.BlockingPolicyEdit.txtPolicyName")
                {
                    /* Start init commands */Controller = this, Id = @"txtPolicyName", Name = @"PolicyName", ValueNode = delegate {
                                                                                                                return Model.CurrentBlockingPolicy.Value.Name;
                                                                                                            }, CssClass = @"MVCViewTextBox", Width = new System.Web.UI.WebControls.Unit(@"250px"), ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC2, HelpText = tempVar_txtPolicyNameHelpTextText, Title = tempVar_txtPolicyNameHelpTextText, Value = Model.CurrentBlockingPolicy.Value.Name, MaxLength = 100, /* End init commands */
                };
                // The link back to the label depends on _lblPolicyNameGen already being set; the
                // row initializer guarantees this by building the label cell before the field
                // cell.
                _txtPolicyName.AssociatedLabel = _lblPolicyNameGen;

                MVCViewElementNodeIdentifier nodeIdentifier;
                // A node identifier is attached only when the policy has a value, its Name node is
                // not null and that node is enabled; otherwise the Name node keeps whatever NodeId
                // it already had.
                if ((Model.CurrentBlockingPolicy.HasValue) && !object.ReferenceEquals(Model.CurrentBlockingPolicy.Value.Name, null) && (Model.CurrentBlockingPolicy.Value.Name.IsEnabled))
                {
                    // The identifier carries the control name, the label text and the label's
                    // sentence code, so the Name node can be traced back to this text box and its
                    // label.
                    nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentBlockingPolicy.Value.Name);
                    nodeIdentifier.Name = "txtPolicyName";
                    nodeIdentifier.Label = new StringValueWrapper("Policy Name:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Users.BlockingPolicyEdit.lblPolicyNameGen");
                    Model.CurrentBlockingPolicy.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the control {fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC3} of type {MVCViewTableCell}
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC3Element()
        {
            if (_fdsPIFSP2GenTblPITTrPIR1TdPIC3 == null)
            {
                // The validation cell is created with its CSS class only; no child collection is
                // assigned and nothing is added to it here.
                _fdsPIFSP2GenTblPITTrPIR1TdPIC3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC3",
                    CssClass = @"Validation",
                    ParentElement = _fdsPIFSP2GenTblPITTrPIR1,
                };
            }
        }

        /// <summary>
        /// Initializes the control {frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2} of type {MVCViewTableRow}
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
            {
                // Builds the second row of the content table; its parent is read from the content
                // table field, which must already be filled by its own initializer.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2",
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT,
                };

                // This row gets one cell, which carries the standards policy fieldset.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells = new MVCViewTableCellCollection();

                InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);
            }
        }

        /// <summary>
        /// Initializes the control {frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2} of type {MVCViewTableCell}
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2",
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2,
                };

                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The fieldset takes this cell as its parent, and the cell field is assigned just
                // above, so the fieldset must be built after it.
                InitializeSIFSP2GenElement();
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(_fdsSIFSP2Gen);
            }
        }

        /// <summary>
        /// Initializes the control {fdsSIFSP2Gen} of type {MVCViewFieldSet}
        /// </summary>
        public virtual void InitializeSIFSP2GenElement()
        {
            if (_fdsSIFSP2Gen == null)
            {
                // As with the policy information fieldset, one wrapper supplies the help text,
                // title and legend.
                var tempVar_fdsSIFSP2GenHelpTextText = new StringValueWrapper("Standards policy");
                _fdsSIFSP2Gen = new MVCViewFieldSet("Community.Users.BlockingPolicyEdit.fdsSIFSP2Gen")
                {
                    Controller = this,
                    Id = @"fdsSIFSP2Gen",
                    ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2,
                    /* Start init commands */HelpText = tempVar_fdsSIFSP2GenHelpTextText, Title = tempVar_fdsSIFSP2GenHelpTextText, Legend = tempVar_fdsSIFSP2GenHelpTextText, SentenceCode = "Community.Users.BlockingPolicyEdit.fdsSIFSP2Gen.ScreenElementHelpText", /* End init commands */
                };

                this._fdsSIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSIFSP2GenSITElement();
                this._fdsSIFSP2Gen.ChildElements.Add(_fdsSIFSP2GenTblSIT);
            }
        }

        /// <summary>
        /// Initializes the control {fdsSIFSP2Gen_tblSIT} of type {MVCViewTable}
        /// </summary>
        public virtual void InitializeSIFSP2GenSITElement()
        {
            if (_fdsSIFSP2GenTblSIT == null)
            {
                _fdsSIFSP2GenTblSIT = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"fdsSIFSP2Gen_tblSIT",
                    CssClass = @"Form",
                    ParentElement = _fdsSIFSP2Gen,
                };

                this._fdsSIFSP2GenTblSIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are appended in a fixed order: first the row holding the blocking period
                // label, then _fdsSIFSP2GenTblSITTrEmailToUnblockUserRow.
                InitializeSIFSP2GenSITSIR2Element();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(_fdsSIFSP2GenTblSITTrSIR2);

                InitializeSIFSP2GenSITEmailToUnblockUserRowElement();
                this._fdsSIFSP2GenTblSIT.ChildElements.Add(_fdsSIFSP2GenTblSITTrEmailToUnblockUserRow);
            }
        }

        /// <summary>
        /// Initializes the control {fdsSIFSP2Gen_tblSIT_trSIR2} of type {MVCViewTableRow}
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2Element()
        {
            if (_fdsSIFSP2GenTblSITTrSIR2 == null)
            {
                // The row's parent is the standards table, which must be assigned before this
                // call, as InitializeSIFSP2GenSITElement ensures.
                _fdsSIFSP2GenTblSITTrSIR2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsSIFSP2Gen_tblSIT_trSIR2",
                    ParentElement = _fdsSIFSP2GenTblSIT,
                };

                _fdsSIFSP2GenTblSITTrSIR2.Cells = new MVCViewTableCellCollection();

                // Three cells are appended in label, field, validation order, the same layout as
                // the policy name row.
                InitializeSIFSP2GenSITSIR2SIC4Element();
                _fdsSIFSP2GenTblSITTrSIR2.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2TdSIC4);

                InitializeSIFSP2GenSITSIR2SIC5Element();
                _fdsSIFSP2GenTblSITTrSIR2.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2TdSIC5);

                InitializeSIFSP2GenSITSIR2SIC6Element();
                _fdsSIFSP2GenTblSITTrSIR2.Cells.Add(_fdsSIFSP2GenTblSITTrSIR2TdSIC6);
            }
        }

        /// <summary>
        /// Initializes the control {fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4} of type {MVCViewTableCell}
        /// </summary>
        public virtual void InitializeSIFSP2GenSITSIR2SIC4Element()
        {
            if (_fdsSIFSP2GenTblSITTrSIR2TdSIC4 == null)
            {
                // The label cell is assigned before its child initializer runs, so the blocking
                // period label can read this cell as its parent.
                _fdsSIFSP2GenTblSITTrSIR2TdSIC4 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsSIFSP2Gen_tblSIT_trSIR2_tdSIC4",
                    CssClass = @"Label",
                    ParentElement = _fdsSIFSP2GenTblSITTrSIR2,
                };

                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label produced by InitializeBlockingPeriodGenElement becomes the cell's only
                // child.
                InitializeBlockingPeriodGenElement();
                this._fdsSIFSP2GenTblSITTrSIR2TdSIC4.ChildElements.Add(_lblBlockingPeriodGen);
            }
        }
        #endregion
        #endregion        
    }
    
    #endregion
}
