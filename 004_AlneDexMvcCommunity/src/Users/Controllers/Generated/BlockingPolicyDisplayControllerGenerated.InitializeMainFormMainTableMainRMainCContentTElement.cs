/*
 * Builds, on demand, part of the view element tree for the blocking policy display form: a content
 * table with three rows, the first holding a "Policy Information" field set with a label, a
 * read-only name text box and an empty validation cell, and the second holding a "Standards
 * policy" field set. Each initializer creates its element only while its backing field is null,
 * links it to its parent's field through ParentElement, then calls the initializers of its
 * children and adds the fields they filled. Control therefore runs depth-first from the content
 * table down to each leaf, and the fields are the state shared between those calls.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Community.Users.Models;
    
    
    public abstract partial class BlockingPolicyDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase <AlneDex.Mvc.Community.Users.Models.BlockingPolicyDisplayModel>
    {

        #region Initialize Table ContentT

        /// <summary>
        /// The parent cell field used as ParentElement must already be set before this runs,
        /// otherwise the table is linked to a null parent; the three rows are added in order, so
        /// CTR1 renders before CTR2 and CTR3.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTElement()
        {
            // The null check makes each initializer run its body once per controller instance; a
            // second call returns without rebuilding or adding children again.
            if(_frmMainFormTblMainTableTrMainRTdMainCTblContentT == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT = new MVCViewTable()
                {
                    Controller = this, Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT", CssClass = @"Form", ParentElement = _frmMainFormTblMainTableTrMainRTdMainC
                };
                // The child collection is created before any child initializer runs, because each
                // child is added to it right after its initializer returns.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer only fills its field; the Add on the next line is what
                // attaches the row, so a row initialized earlier through a direct call is still
                // attached here.
                InitializeMainFormMainTableMainRMainCContentTCTR1Element();
                // The row reads this table's field as its ParentElement, which is why the table
                // field is assigned before the child initializers are called.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
                InitializeMainFormMainTableMainRMainCContentTCTR2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);
                InitializeMainFormMainTableMainRMainCContentTCTR3Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3);
            }
        }
        
        #endregion
        #region Initialize TableRow CTR1

        /// <summary>
        /// Child ids extend the parent id with an underscore and a suffix, so this row's id is the
        /// content table id plus "_trCTR1".
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element()
        {
            if(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new MVCViewTableRow()
                {
                    Controller = this, Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT
                };
                // Rows keep their cells in Cells, a cell collection, rather than the ChildElements
                // collection that tables and cells use.
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
            }
        }
        
        #endregion
        #region Initialize TableCell CTC1

        /// <summary>
        /// The single cell of the first content row, which carries the "Policy Information" field
        /// set.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element()
        {
            if(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new MVCViewTableCell()
                {
                    Controller = this, Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1
                };
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // A field set starts a new id prefix, "fdsPIFSP2Gen", instead of extending the
                // long chain of form, table, row and cell ids.
                InitializePIFSP2GenElement();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(_fdsPIFSP2Gen);
            }
        }
        
        #endregion
        #region Initialize FieldSet PIFSP2Gen

        /// <summary>
        /// Builds the "Policy Information" field set and the inner table that lays out the policy
        /// name row.
        /// </summary>
        public virtual void InitializePIFSP2GenElement()
        {
            if(_fdsPIFSP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Policy Information" text.
                var localBlockingPolicyDisplayModelValue3A_PIFSP2Gen = new StringValueWrapper("Policy Information");
                // The constructor argument and SentenceCode are sentence keys; SentenceCode is the
                // constructor key with ".ScreenElementHelpText" appended.
                _fdsPIFSP2Gen = new MVCViewFieldSet("Community.Users.BlockingPolicyDisplay.fdsPIFSP2Gen")
                {
                    Controller = this, Id = @"fdsPIFSP2Gen", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1, HelpText = localBlockingPolicyDisplayModelValue3A_PIFSP2Gen, Title = localBlockingPolicyDisplayModelValue3A_PIFSP2Gen, Legend = localBlockingPolicyDisplayModelValue3A_PIFSP2Gen, SentenceCode = @"Community.Users.BlockingPolicyDisplay.fdsPIFSP2Gen.ScreenElementHelpText"
                };
                _fdsPIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePIFSP2GenPITElement();
                _fdsPIFSP2Gen.ChildElements.Add(_fdsPIFSP2GenTblPIT);
            }
        }
        
        #endregion
        #region Initialize Table PIT

        /// <summary>
        /// The inner table id is the field set id plus "_tblPIT", and it uses the same "Form" CSS
        /// class as the content table.
        /// </summary>
        public virtual void InitializePIFSP2GenPITElement()
        {
            if(_fdsPIFSP2GenTblPIT == null)
            {
                _fdsPIFSP2GenTblPIT = new MVCViewTable()
                {
                    Controller = this, Id = @"fdsPIFSP2Gen_tblPIT", CssClass = @"Form", ParentElement = _fdsPIFSP2Gen
                };
                _fdsPIFSP2GenTblPIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePIFSP2GenPITPIR1Element();
                _fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR1);
            }
        }
        
        #endregion
        #region Initialize TableRow PIR1

        /// <summary>
        /// One row with three cells in label, field and validation order; the cells are initialized
        /// and added in that sequence.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1Element()
        {
            if(_fdsPIFSP2GenTblPITTrPIR1 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1 = new MVCViewTableRow()
                {
                    Controller = this, Id = @"fdsPIFSP2Gen_tblPIT_trPIR1", ParentElement = _fdsPIFSP2GenTblPIT
                };
                // Because PIC1 is initialized before PIC2, the label field is already set when the
                // text box reads it for AssociatedLabel.
                _fdsPIFSP2GenTblPITTrPIR1.Cells = new MVCViewTableCellCollection();
                InitializePIFSP2GenPITPIR1PIC1Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC1);
                InitializePIFSP2GenPITPIR1PIC2Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC2);
                InitializePIFSP2GenPITPIR1PIC3Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC3);
            }
        }
        
        #endregion
        #region Initialize TableCell PIC1

        /// <summary>
        /// Label cell, styled with the "Label" CSS class, holding the policy name label.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC1Element()
        {
            if(_fdsPIFSP2GenTblPITTrPIR1TdPIC1 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = new MVCViewTableCell()
                {
                    Controller = this, Id = @"fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC1", CssClass = @"Label", ParentElement = _fdsPIFSP2GenTblPITTrPIR1
                };
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the label field and attaches it to this cell; the text box built later in
                // PIC2 refers back to that field.
                InitializePolicyNameGenElement();
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements.Add(_lblPolicyNameGen);
            }
        }
        
        #endregion
        #region Initialize Label lblPolicyNameGen

        /// <summary>
        /// Creates the "Policy Name:" label and points it at the text box through
        /// AssociatedElementId "txtPolicyName", an id string rather than an object reference.
        /// </summary>
        public virtual void InitializePolicyNameGenElement()
        {
            if(_lblPolicyNameGen == null)
            {
                // The same wrapper supplies HelpText, Title and Text, so the tooltip and visible
                // text match.
                var localBlockingPolicyDisplayModelValue3A_lblPolicyNameGen = new StringValueWrapper("Policy Name:");
                _lblPolicyNameGen = new MVCViewLabel("Community.Users.BlockingPolicyDisplay.lblPolicyNameGen")
                {
                    Controller = this, Id = @"lblPolicyNameGen", ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC1, HelpText = localBlockingPolicyDisplayModelValue3A_lblPolicyNameGen, Title = localBlockingPolicyDisplayModelValue3A_lblPolicyNameGen, Text = localBlockingPolicyDisplayModelValue3A_lblPolicyNameGen, AssociatedElementId = @"txtPolicyName"
                };
                // The sentence values attribute is written only when the label text is a format
                // wrapper; for any other wrapper type the label gets no extra attribute.
                if((_lblPolicyNameGen.Text is StringFormatValueWrapper))
                {
                    List<object> localList_lblPolicyNameGen = new List<object>();
                    var localStringFormatValueWrapper_e7 = _lblPolicyNameGen.Text as StringFormatValueWrapper;
                    foreach (var localIValueWrapper_e7 in localStringFormatValueWrapper_e7.Values)
                    {
                        // Each format value becomes an entry with an empty Pattern and its value,
                        // or an empty string when the wrapper has no value; for values "a" and
                        // none the list holds entries "a" and "".
                        localList_lblPolicyNameGen.Add(new { Pattern = String.Empty, Value = (localIValueWrapper_e7.HasValue?localIValueWrapper_e7.Value:String.Empty) });
                    }
                    // The list is stored as a serialized HTML attribute under
                    // "data-sentencevalues", in the same order as the wrapper's Values.
                    _lblPolicyNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(localList_lblPolicyNameGen);

                }
            }
        }
        
        #endregion
        #region Initialize TableCell PIC2

        /// <summary>
        /// Field cell, styled "Field", holding the read-only policy name text box.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC2Element()
        {
            if(_fdsPIFSP2GenTblPITTrPIR1TdPIC2 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = new MVCViewTableCell()
                {
                    Controller = this, Id = @"fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2", CssClass = @"Field", ParentElement = _fdsPIFSP2GenTblPITTrPIR1
                };
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePolicyNameElement();
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements.Add(_txtPolicyName);
            }
        }
        
        #endregion
        #region Initialize TextBox txtPolicyName

        /// <summary>
        /// Binds the text box to the current blocking policy's Name node and, when that node is
        /// usable, records an identifier on the node that ties it back to this element.
        /// </summary>
        public virtual void InitializePolicyNameElement()
        {
            if(_txtPolicyName == null)
            {
                // An empty wrapper, so HelpText and Title of the text box are blank strings.
                var localBlockingPolicyDisplayModelValue3A_txtPolicyName = new StringValueWrapper("" );
                // ValueNode is a lambda read each time it is invoked, while Value is read once
                // here; both read Model.CurrentBlockingPolicy.Value at construction or later.
                // IsEnabled false makes the box display-only, 250 pixels wide with a 100-character
                // limit.
                _txtPolicyName = new MVCViewTextBox("Community.Users.BlockingPolicyDisplay.txtPolicyName" )
                {
                    Controller = this, Id = @"txtPolicyName", Name = @"PolicyName", ValueNode = () => Model.CurrentBlockingPolicy.Value.Name, CssClass = @"MVCViewTextBox", Width = new System.Web.UI.WebControls.Unit(@"250px"), IsEnabled = false, ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC2, HelpText = localBlockingPolicyDisplayModelValue3A_txtPolicyName, Title = localBlockingPolicyDisplayModelValue3A_txtPolicyName, Value = Model.CurrentBlockingPolicy.Value.Name, MaxLength = 100
                };
                // Links the label object set up in PIC1; if this initializer runs before the label
                // one, AssociatedLabel is null.
                _txtPolicyName.AssociatedLabel = _lblPolicyNameGen;

                // The identifier is attached only when the policy has a value and its Name node is
                // non-null and enabled; otherwise the node keeps whatever NodeId it already had.
                if ((Model.CurrentBlockingPolicy.HasValue && (Model.CurrentBlockingPolicy.Value.Name != null && Model.CurrentBlockingPolicy.Value.Name.IsEnabled)))
                {
                    // The identifier is built from the Name node, then given the element name, the
                    // label text and the label's sentence key so the node can be traced to this
                    // text box and its label.
                    var localMVCViewElementNodeIdentifier_txtPolicyName = new MVCViewElementNodeIdentifier( Model.CurrentBlockingPolicy.Value.Name );
                    localMVCViewElementNodeIdentifier_txtPolicyName.Name = (@"txtPolicyName");
                    localMVCViewElementNodeIdentifier_txtPolicyName.Label = new StringValueWrapper(@"Policy Name:");
                    localMVCViewElementNodeIdentifier_txtPolicyName.SentenceCode = new StringValueWrapper(@"Community.Users.BlockingPolicyDisplay.lblPolicyNameGen");

                    // Writes the identifier onto the model node itself, so the model carries a
                    // link to this view element.
                    Model.CurrentBlockingPolicy.Value.Name.NodeId = localMVCViewElementNodeIdentifier_txtPolicyName;
                }

            }
        }
        
        #endregion
        #region Initialize TableCell PIC3

        /// <summary>
        /// Validation cell, styled "Validation"; it gets no child collection here and stays empty.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC3Element()
        {
            if(_fdsPIFSP2GenTblPITTrPIR1TdPIC3 == null)
            {
                _fdsPIFSP2GenTblPITTrPIR1TdPIC3 = new MVCViewTableCell()
                {
                    Controller = this, Id = @"fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC3", CssClass = @"Validation", ParentElement = _fdsPIFSP2GenTblPITTrPIR1
                };
            }
        }
        
        #endregion
        #region Initialize TableRow CTR2

        /// <summary>
        /// Second content row, a single cell holding the "Standards policy" field set; its id ends
        /// in "_trCTR2".
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
        {
            if(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new MVCViewTableRow()
                {
                    Controller = this, Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT
                };
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);
            }
        }
        
        #endregion
        #region Initialize TableCell CTC2

        /// <summary>
        /// The field set field must be filled by its initializer before the Add that follows, or a
        /// null element is added.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element()
        {
            if(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new MVCViewTableCell()
                {
                    Controller = this, Id = @"frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2
                };
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSIFSP2GenElement();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(_fdsSIFSP2Gen);
            }
        }
        
        #endregion
        #region Initialize FieldSet SIFSP2Gen

        /// <summary>
        /// Builds the "Standards policy" field set in the same pattern as the policy information
        /// one, with its own sentence key and inner table.
        /// </summary>
        public virtual void InitializeSIFSP2GenElement()
        {
            if(_fdsSIFSP2Gen == null)
            {
                // Shared by HelpText, Title and Legend, as with the policy information field set.
                var localBlockingPolicyDisplayModelValue3A_SIFSP2Gen = new StringValueWrapper("Standards policy");
                _fdsSIFSP2Gen = new MVCViewFieldSet("Community.Users.BlockingPolicyDisplay.fdsSIFSP2Gen")
                {
                    Controller = this, Id = @"fdsSIFSP2Gen", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2, HelpText = localBlockingPolicyDisplayModelValue3A_SIFSP2Gen, Title = localBlockingPolicyDisplayModelValue3A_SIFSP2Gen, Legend = localBlockingPolicyDisplayModelValue3A_SIFSP2Gen, SentenceCode = @"Community.Users.BlockingPolicyDisplay.fdsSIFSP2Gen.ScreenElementHelpText"
                };
                _fdsSIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the inner table field that is added to this field set's children on the
                // next line.
                InitializeSIFSP2GenSITElement();
                _fdsSIFSP2Gen.ChildElements.Add(_fdsSIFSP2GenTblSIT);
            }
        }
        
        #endregion
    }
    
    
}
