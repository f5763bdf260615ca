/*
 * Builds, on first request, the view element tree for the assessment questions area of a reply
 * assessment edit screen: a fieldset holding a form table with a phases row and a non-compliances
 * row. Fixed elements are created once, kept in controller fields and registered under a string
 * key through AddViewElementInstance. Each initializer assigns its own field before calling its
 * children's initializers, because each child reads that field as its ParentElement. The phases
 * cell holds a repeater over the current assessment's phases. For each row index the repeater's
 * element creator builds a new phase table, question row, cell and label span, none of which is
 * stored in a field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Dependency;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Translator;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using AlneDex.CommonBusiness.Entities;
        
    
    
    
    
    
    
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    using AlneDex.CommonBusiness.Mvc.ViewElements;
    using AlneDex.Mvc.Community.ViewElements;
    using AlneDex.Mvc.Marketplace.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    public abstract partial class ReplyAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAssessmentEditModel>
    {
        
        #region Protected Variables
        #endregion
    
        #region Protected Methods
        /// <summary>
        /// A second call after the fieldset exists does nothing, so the subtree is built and
        /// registered once per controller instance. Title, Legend and HelpText share one wrapper
        /// holding the default English text, and SentenceCode names the key for the help text.
        /// </summary>
        public virtual void InitializeAssessmentContentElement()
        {
            if (_fdsAssessmentContent == null)
            {
                StringValueWrapper fdsAssessmentContentTitle = new StringValueWrapper("Assessment Questions");
                // ParentElement takes whatever _trRowAssessmentTdCell1 holds at this moment; a
                // later change to that field does not update it.
                var fdsAssessmentContentObj = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAssessmentEdit.fdsAssessmentContent") { Controller = this, Id="fdsAssessmentContent", ParentElement = _trRowAssessmentTdCell1, HelpText=fdsAssessmentContentTitle, Title=fdsAssessmentContentTitle, Legend=fdsAssessmentContentTitle, SentenceCode="BusinessLine.Tendering.ReplyAssessmentEdit.fdsAssessmentContent.ScreenElementHelpText" };
                // The field is assigned before the table is initialized so that the table's
                // ParentElement picks up this fieldset instead of null.
                _fdsAssessmentContent = fdsAssessmentContentObj;
                _fdsAssessmentContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // If the table was already built, this call returns without rebuilding it, and the
                // existing table is still added as a child here.
                InitializeAssessmentContentTableElement();
                _fdsAssessmentContent.ChildElements.Add(_tblAssessmentContentTable);
                
                // Registration happens only after the child table is attached, so the registered
                // fieldset is already complete.
                base.AddViewElementInstance("AssessmentContent", _fdsAssessmentContent);
            }
        }
        /// <summary>
        /// Builds the form table with two rows. Its ParentElement is read from
        /// _fdsAssessmentContent, so the table is linked to the fieldset only when the fieldset
        /// initializer has set that field first.
        /// </summary>
        public virtual void InitializeAssessmentContentTableElement()
        {
            if (_tblAssessmentContentTable == null)
            {
                MVCViewTable tblAssessmentContentTableObj = new MVCViewTable(null) { Controller = this, Id="tblAssessmentContentTable", CssClass="Form", ParentElement = _fdsAssessmentContent };
                _tblAssessmentContentTable = tblAssessmentContentTableObj;
                _tblAssessmentContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
//Element for tr - tblAssessmentContentTable.trPhasesContentRow
{
// Adding the phases row before the non-compliances row fixes their order in the table.
InitializeAssessmentContentTablePhasesContentRowElement();
_tblAssessmentContentTable.ChildElements.Add(_tblAssessmentContentTableTrPhasesContentRow);
}

//Element for tr - tblAssessmentContentTable.trNonCompliancesRow
{
// Always added second, below the phases row.
InitializeNonCompliancesRowElement();
_tblAssessmentContentTable.ChildElements.Add(_trNonCompliancesRow);
}
                
                base.AddViewElementInstance("AssessmentContentTable", _tblAssessmentContentTable);
            }
        }
        /// <summary>
        /// The row holds a single cell, which in turn holds the phases repeater.
        /// </summary>
        public virtual void InitializeAssessmentContentTablePhasesContentRowElement()
        {
            if (_tblAssessmentContentTableTrPhasesContentRow == null)
            {
                var tblAssessmentContentTablePhasesContentRowObj = new MVCViewTableRow(null) { Controller = this, Id="tblAssessmentContentTable_trPhasesContentRow", ParentElement = _tblAssessmentContentTable };
                _tblAssessmentContentTableTrPhasesContentRow = tblAssessmentContentTablePhasesContentRowObj;
                // Rows keep their content in Cells, not in ChildElements as the fieldset and table
                // do.
                _tblAssessmentContentTableTrPhasesContentRow.Cells = new MVCViewTableCellCollection();
                
//Element for td - tblAssessmentContentTable.trPhasesContentRow(tdcell1)
{
InitializeAssessmentContentTablePhasesContentRowcell1Element();
_tblAssessmentContentTableTrPhasesContentRow.Cells.Add(_tblAssessmentContentTableTrPhasesContentRowTdcell1);
}
                
                base.AddViewElementInstance("AssessmentContentTablePhasesContentRow", _tblAssessmentContentTableTrPhasesContentRow);
            }
        }
        /// <summary>
        /// The cell spans three columns. ColumnSpan is set to 3 both in the initializer and again
        /// after the repeater is added.
        /// </summary>
        public virtual void InitializeAssessmentContentTablePhasesContentRowcell1Element()
        {
            if (_tblAssessmentContentTableTrPhasesContentRowTdcell1 == null)
            {
                var tblAssessmentContentTablePhasesContentRowcell1Obj = new MVCViewTableCell(null) { Controller = this, Id="tblAssessmentContentTable_trPhasesContentRow_tdcell1", ParentElement = _tblAssessmentContentTableTrPhasesContentRow, ColumnSpan = new IntValueWrapper(3) };
                _tblAssessmentContentTableTrPhasesContentRowTdcell1 = tblAssessmentContentTablePhasesContentRowcell1Obj;
                _tblAssessmentContentTableTrPhasesContentRowTdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeAssessmentContentTablePhasesContentRowcell1AllPhasesElement();
                _tblAssessmentContentTableTrPhasesContentRowTdcell1.ChildElements.Add(_tblAssessmentContentTableTrPhasesContentRowTdcell1RptAllPhases);
                _tblAssessmentContentTableTrPhasesContentRowTdcell1.ColumnSpan = new IntValueWrapper(3);
                base.AddViewElementInstance("AssessmentContentTablePhasesContentRowcell1", _tblAssessmentContentTableTrPhasesContentRowTdcell1);
            }
        }
        /// <summary>
        /// The repeater gets its data source, its per-row element creator and, when the phases
        /// collection is enabled, a node identifier on that collection.
        /// </summary>
        public virtual void InitializeAssessmentContentTablePhasesContentRowcell1AllPhasesElement()
        {
            if (_tblAssessmentContentTableTrPhasesContentRowTdcell1RptAllPhases == null)
            {
                // ValueNode is a lambda, so the phases collection is read from the model each time
                // it is evaluated, not when the repeater is built.
                var tblAssessmentContentTablePhasesContentRowcell1AllPhasesObj = new MVCViewRepeater(null) { Controller = this, Id="tblAssessmentContentTable_trPhasesContentRow_tdcell1_rptAllPhases", ValueNode=() => Model.CurrentProcedureAssessment.Value.AssessmentPhases, ParentElement = _tblAssessmentContentTableTrPhasesContentRowTdcell1 };
                _tblAssessmentContentTableTrPhasesContentRowTdcell1RptAllPhases = tblAssessmentContentTablePhasesContentRowcell1AllPhasesObj;
                
// Takes a row index and one phase item and returns one repeater element with a single item whose
// only element is that phase's table. For row index 0 the table Id ends in _tblPhaseTable_0.
MVCViewRepeaterElementCreator<AssessmentPhaseModelValueNode> vElementCreator = (rowIdxAllPhases, item) =>
{
    #region Element <rptePhases>
    // Each call creates a new repeater element bound to the shared repeater, so rows do not share
    // element instances.
    MVCViewRepeaterElement element = new MVCViewRepeaterElement(_tblAssessmentContentTableTrPhasesContentRowTdcell1RptAllPhases, rowIdxAllPhases, null) { Controller=this };
    MVCViewRepeaterElementItem item_elements = new MVCViewRepeaterElementItem(element, null) { ParentElement = element };
    element.Items.Add(item_elements);


{
//Element for table - rptePhases.tblPhaseTable
{
// The per-row table is returned and added here, not stored in a field, because several phases can
// each need their own table.
MVCViewTable _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablevar = InitializeAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhaseTableElement(item_elements, item, rowIdxAllPhases);
item_elements.Elements.Add(_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablevar);

} 
}
    return element;
    #endregion
};
                
if (Model.CurrentProcedureAssessment.HasValue)
_tblAssessmentContentTableTrPhasesContentRowTdcell1RptAllPhases.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AssessmentPhaseModelValueNode, AssessmentPhaseModel>(Model.CurrentProcedureAssessment.Value.AssessmentPhases, vElementCreator);
                
                // The ElementCreator above is built only when CurrentProcedureAssessment has a
                // value; this check only governs whether the phase
                // collection gets a node identifier. A missing collection or a disabled one is
                // left without a NodeId.
                if (Model.CurrentProcedureAssessment.HasValue && Model.CurrentProcedureAssessment.Value.AssessmentPhases != null && Model.CurrentProcedureAssessment.Value.AssessmentPhases.IsEnabled)
                {
                    // The identifier's Name below is the same string as the repeater's Id.
                    var vNodeId = new MVCViewElementNodeIdentifier(Model.CurrentProcedureAssessment.Value.AssessmentPhases);
                    vNodeId.Name = "tblAssessmentContentTable_trPhasesContentRow_tdcell1_rptAllPhases";
                    Model.CurrentProcedureAssessment.Value.AssessmentPhases.NodeId = vNodeId;
                }

                
                // Registered after the creator and node identifier are set, so the registered
                // repeater already carries them when CurrentProcedureAssessment has a value.
                base.AddViewElementInstance("AssessmentContentTablePhasesContentRowcell1AllPhases", _tblAssessmentContentTableTrPhasesContentRowTdcell1RptAllPhases);
            }
        }

        /// <summary>
        /// Builds one phase's table for the given row index: the question row first, then the row
        /// returned by InitializeAvailableChoicesElement. The row index is appended to each Id so
        /// that Ids differ between rows. For row 1 the table Id ends in _tblPhaseTable_1 and the
        /// question row's Id ends in _tblPhaseTable_1_trrowQuestion.
        /// </summary>
        public virtual MVCViewTable InitializeAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhaseTableElement(MVCViewElement parent, AssessmentPhaseModelValueNode item, int rowIdxAllPhases){
            MVCViewTable _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetable = new MVCViewTable(null) { Controller = this, Id = string.Format("tblAssessmentContentTable_trPhasesContentRow_tdcell1_rptAllPhases_rptePhases_tblPhaseTable_{0}", rowIdxAllPhases), CssClass = "Form", ParentElement = parent };
            _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
//Element for tr - rptePhases.tblPhaseTable.trrowQuestion
{
// The new table is passed as the parent, so the row links to this row's table and not to a shared
// field.
MVCViewTableRow _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestionrow = InitializeAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhaseTablerowQuestionElement(_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetable, item, rowIdxAllPhases);
_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetable.ChildElements.Add(_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestionrow);
}

// The available-choices row receives the same item and row index and is appended after the
// question row.
MVCViewTableRow _tblAssessmentContentTablePhasesContenttrtablevar = InitializeAvailableChoicesElement(_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetable, item, rowIdxAllPhases);
_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetable.ChildElements.Add(_tblAssessmentContentTablePhasesContenttrtablevar);

            return _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetable;
        }

        /// <summary>
        /// Builds the question row with one cell. Its Id extends the phase table's Id, row index
        /// included.
        /// </summary>
        public virtual MVCViewTableRow InitializeAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhaseTablerowQuestionElement(MVCViewElement parent, AssessmentPhaseModelValueNode item, int rowIdxAllPhases){
            MVCViewTableRow _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestion = new MVCViewTableRow(null) { Controller = this, Id = string.Format("tblAssessmentContentTable_trPhasesContentRow_tdcell1_rptAllPhases_rptePhases_tblPhaseTable_{0}_trrowQuestion", rowIdxAllPhases), ParentElement = parent };
            _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestion.Cells = new MVCViewTableCellCollection();
            
//Element for td - rptePhases.tblPhaseTable.trrowQuestion(tdcell3)
{
MVCViewTableCell _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cell = InitializeAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhaseTablerowQuestioncell3Element(_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestion, item, rowIdxAllPhases);
_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestion.Cells.Add(_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cell);
}

            return _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestion;
        }

        /// <summary>
        /// Builds a cell that spans two columns and holds the phase label span. ColumnSpan is set
        /// to 2 in the initializer and again after the span is added.
        /// </summary>
        public virtual MVCViewTableCell InitializeAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhaseTablerowQuestioncell3Element(MVCViewElement parent, AssessmentPhaseModelValueNode item, int rowIdxAllPhases){
            var tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestioncell3Obj = new MVCViewTableCell(null) { Controller = this, Id = string.Format("tblAssessmentContentTable_trPhasesContentRow_tdcell1_rptAllPhases_rptePhases_tblPhaseTable_{0}_trrowQuestion_tdcell3", rowIdxAllPhases), ParentElement = parent, ColumnSpan = new IntValueWrapper(2) };
            MVCViewTableCell _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cell = tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestioncell3Obj;
            _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
//Element for span - rptePhases.tblPhaseTable.trrowQuestion(tdcell3).spnLabelPhase
{
MVCViewSpan _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cellspnLabelPhasespan = InitializeLabelPhaseElement(_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cell, item, rowIdxAllPhases);
_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cell.ChildElements.Add(_tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cellspnLabelPhasespan);
}
                _tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestiontdcell3cell.ColumnSpan = new IntValueWrapper(2);

                // This is the same instance that the longer-named variable refers to, so the child
                // span and the column span set through that variable are part of the result.
                return tblAssessmentContentTablePhasesContentRowcell1AllPhasesPhasesPhasetablerowQuestioncell3Obj;
        }

        /// <summary>
        /// The span's Id is only spnLabelPhase_ plus the row index. For row 2 that gives
        /// spnLabelPhase_2, which does not include the table path used by the other Ids.
        /// </summary>
        public virtual MVCViewSpan InitializeLabelPhaseElement(MVCViewElement parent, AssessmentPhaseModelValueNode item, int rowIdxAllPhases){
            var spnLabelPhaseObj = new MVCViewSpan(null) { Controller=this, Id =string.Format("spnLabelPhase_{0}", rowIdxAllPhases), ParentElement=parent};
            MVCViewSpan spnLabelPhase = spnLabelPhaseObj; 
            // The label is the phase's TranslatedLabel only when both the phase item and its label
            // have values. Otherwise Text is null, the type check below is false and no attribute
            // is written.
            spnLabelPhase.Text = item.HasValue && item.Value.TranslatedLabel.HasValue ? item.Value.TranslatedLabel : null;
            // Only a format wrapper carries separate values; a plain string label leaves the span
            // without the data-sentencevalues attribute.
            if(spnLabelPhase.Text is StringFormatValueWrapper) { 
                var sentenceValues = new List<object>(); 
                var textFormat = spnLabelPhase.Text as StringFormatValueWrapper; 
                foreach(var item_value in textFormat.Values) { 
                    // Each format value becomes an entry with an empty Name and its value, or an
                    // empty string when that value has none. For example, values A and an empty
                    // wrapper give two entries whose Values are A and an empty string, in the
                    // order of textFormat.Values.
                    sentenceValues.Add(new { Name = string.Empty, Value = item_value.HasValue ? item_value.Value : string.Empty }); 
                }  
                // The list is serialized through JsonHelper.SerializeToHtmlAttribute before it is
                // stored in the attribute, and it replaces any earlier value under that key.
                spnLabelPhase.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
            }
            return spnLabelPhase;
        }
        #endregion
    }
}
