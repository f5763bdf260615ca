/*
 * Builds, on demand, part of the view-element tree for the page that requests cancelling a
 * procedure after publication. It covers a warning span inside a PAA row cell, plus rows of a
 * nested table: a spacer row, a row with a terms checkbox and its label, a gap row, and a row with
 * the cancellation-reason label. Each Initialize method creates its element only while its backing
 * field is null, so calling it again does nothing. Container initializers store their own element
 * first, then initialize each child and add the child field, so every child's ParentElement points
 * at the container just built. Spans whose text is a format wrapper also get its values serialized
 * into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using AlneDex.Mvc.Base;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Client;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Utility;
using AlneDex.ProcurementProcedureProfile.Engine.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serialization;
using AlneDex.Services.Marketplace.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel>    
    {
    
        #region "Custom Actions"
        #endregion "Custom Actions"
    
        #region "View Elements"

        #region "External Elements"
        #endregion

        #region "Accessible Elements"
        #endregion

        #region "Binding Elements"
        #endregion
    
        #region "Actions"

        #endregion "Actions"
    
        #region "Initialization"
    
        #region "spnPAAWarning"
                                                                
        #region "spnPAAWarningSubHeader"  
    
        /// <summary>
        /// Creates the warning sub-header span. ParentElement is read from _trRowPAATdRowPAACell1
        /// at construction time, so that cell must already be initialized or the span is left with
        /// a null parent.
        /// </summary>
        public virtual void InitializePAAWarningSubHeaderElement()
        {                
            // The null guard makes the method idempotent: a second call keeps the existing span
            // and does not rebuild or re-parent it.
            if(_spnPAAWarningSubHeader == null)
            {  
                // A single wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all show the same sentence.
                var pItem2__spnPAAWarningSubHeader__Text = new StringValueWrapper(@"The procedure that you are trying to cancel is related to an APP");
                // The dotted string passed to the constructor follows the
                // BusinessLine.Tendering.<page>.<element id> pattern used by every non-structural
                // element in this class, while Id holds only the short element id.
                _spnPAAWarningSubHeader = new MVCViewSpan(@"BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnPAAWarningSubHeader") 
                {                       
                    Controller = this,                
                    Id = @"spnPAAWarningSubHeader",
                    ParentElement = _trRowPAATdRowPAACell1,
                    HelpText = pItem2__spnPAAWarningSubHeader__Text,
                    Title = pItem2__spnPAAWarningSubHeader__Text,
                    Text = pItem2__spnPAAWarningSubHeader__Text
                };
                // Only runs when Text is a StringFormatValueWrapper. A plain StringValueWrapper
                // does not satisfy the as-cast unless it derives from that type, and then the span
                // gets no data-sentencevalues attribute.
                if(_spnPAAWarningSubHeader.Text as StringFormatValueWrapper != null)
                {
                    List<object> pValueList7 = new List<object>();
                    StringFormatValueWrapper listItem__spnPAAWarningSubHeader__Text = _spnPAAWarningSubHeader.Text as StringFormatValueWrapper;
                    // One entry is produced per format value, in order. For example, three values
                    // give a three-element list whose positions match the wrapper's placeholders.
                    foreach(var item in listItem__spnPAAWarningSubHeader__Text.Values)
                    {
                        // Id is always empty. A value whose HasValue is false becomes an empty
                        // string rather than being skipped, which keeps list positions aligned
                        // with the wrapper's Values.
                        pValueList7.Add( new {Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The list is serialized into an HTML attribute string, so the values reach
                    // the client as markup on the span rather than as separate data.
                    _spnPAAWarningSubHeader.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(pValueList7);
                }
            }
        }
    
        #endregion

        #endregion "spnPAAWarning"
                                                
        #region "tblRenderElement"

        #region "tdCell1"


        #endregion "tdCell1"
                                        
        #region "tdCell2"

        #region "tblTable"

        #region "trRowSeparator2"

        /// <summary>
        /// Builds a spacer row in the nested table. It has no cells and gets its spacing only from
        /// the ElementGap CSS class. Its parent is read from
        /// _tblRenderElementTrRow1TdCell2TblTable, which must be initialized beforehand.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRowSeparator2Element()
        {                
            if(_tblRenderElementTrRow1TdCell2TblTableTrRowSeparator2 == null)
            {  
                // Structural elements such as rows, cells and divs pass null to the constructor,
                // unlike the spans and the checkbox, which pass a dotted key.
                _tblRenderElementTrRow1TdCell2TblTableTrRowSeparator2 = new MVCViewTableRow(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRowSeparator2",
                    CssClass = @"ElementGap",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTable
                };
            }
        }
    
        #endregion "trRowSeparator2"

        #region "trRow3"

        /// <summary>
        /// Builds the row that holds the terms-acceptance checkbox and its label, through a chain
        /// of one cell and one div.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow3Element()
        {   
            if(_tblRenderElementTrRow1TdCell2TblTableTrRow3 == null)
            {
                // The row is stored in its field before any child is created. The cell initializer
                // reads this field as its ParentElement, so reversing these steps would leave the
                // cell with a null parent.
                _tblRenderElementTrRow1TdCell2TblTableTrRow3 = new MVCViewTableRow(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRow3",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTable
                };
                // The Cells collection must exist before the Add below. Assigning a new collection
                // here is safe only because the null guard limits this to the first call.
                _tblRenderElementTrRow1TdCell2TblTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell2TableRow3Row3Cell1Element();
                // The child field is added after its initializer has run. If the cell had already
                // been built by an earlier direct call, that call is a no-op and the existing cell
                // is still added here.
                _tblRenderElementTrRow1TdCell2TblTableTrRow3.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1);
            }
        }

        #region "tdRow3Cell1"
        
        /// <summary>
        /// Creates the single cell of row 3, parented to the row field, and fills it with the div
        /// that groups the checkbox and label.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow3Row3Cell1Element()
        {   
            if(_tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1 = new MVCViewTableCell(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRow3_tdRow3Cell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow3
                };
                // The child collection is created before the child initializer runs, so the Add
                // that follows always has a target.
                _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1.ChildElements= new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell2TableRow3Row3Cell1actElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact);
            }
        }

        #region "Divact"

        /// <summary>
        /// Creates the div that holds, in this order, the checkbox and then its label span.
        /// Children render in the order they are added.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow3Row3Cell1actElement()
        {   
            if(_tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact == null)
            {
                // Stored before its children are created, because both the checkbox and the span
                // take this field as their ParentElement.
                _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact = new MVCViewDiv(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRow3_tdRow3Cell1_divact",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact.ChildElements= new MVCViewElementCollection<MVCViewElement>();
                // The checkbox is initialized and added first, so it comes before the label in
                // ChildElements.
                InitializeAcceptTermsConditionsP3GenElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact.ChildElements.Add(this._chkAcceptTermsConditionsP3Gen);
                // The label is added second, after the checkbox.
                InitializeIHaveReadAndAcceptTheSpecificTGenElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact.ChildElements.Add(this._spnIHaveReadAndAcceptTheSpecificTGen);
            }
        }

        #region "chkAcceptTermsConditions"

        /// <summary>
        /// Creates the terms-acceptance checkbox and ties it to the model's AcceptedTermsOfUse
        /// node.
        /// </summary>
        public virtual void InitializeAcceptTermsConditionsP3GenElement()
        {        
            // Guarded like the other initializers. The model node's NodeId is therefore assigned
            // only on the first call that creates the checkbox.
            if(_chkAcceptTermsConditionsP3Gen == null)  
            {          
                var pItem3__chkAcceptTermsConditionsP3Gen__HelpText = new StringValueWrapper(@"");
                // ValueNode is a lambda, so Model.AcceptedTermsOfUse is read each time the value
                // is requested rather than captured once here. A node replaced later on the model
                // is still seen.
                _chkAcceptTermsConditionsP3Gen = new MVCViewCheckBox(@"BusinessLine.Tendering.CancelProcedureRequestAfterPublish.chkAcceptTermsConditionsP3Gen") 
                {                                                                                               
                    Controller = this,
                    Id = @"chkAcceptTermsConditionsP3Gen",
                    Name = @"chkAcceptTermsConditionsP3Gen",
                    ValueNode = () => { return Model.AcceptedTermsOfUse; },
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact,            
                    HelpText = pItem3__chkAcceptTermsConditionsP3Gen__HelpText,            
                    Title = pItem3__chkAcceptTermsConditionsP3Gen__HelpText
                }; 
                // Skips a null node and a node whose IsEnabled is false. In both cases the node
                // gets no NodeId from this element.
                if(!object.ReferenceEquals(Model.AcceptedTermsOfUse, null) && Model.AcceptedTermsOfUse.IsEnabled)
                {                   
                    // The identifier wraps the model node, and its Name is set to the checkbox's
                    // Name. This makes the node and the checkbox share the identifier
                    // chkAcceptTermsConditionsP3Gen.
                    var pModelElementNodeId = new MVCViewElementNodeIdentifier(Model.AcceptedTermsOfUse);
                    pModelElementNodeId.Name = @"chkAcceptTermsConditionsP3Gen";
                    // Assigning NodeId changes the model node itself, not the view element, so
                    // this step depends on Model being available when the initializer runs.
                    Model.AcceptedTermsOfUse.NodeId = pModelElementNodeId;
                }
            }
        }

        #endregion
                                                
        #region "spnIHaveReadAndAcceptTheSpecificT"
    
        /// <summary>
        /// Creates the bold-italic label span shown next to the terms checkbox. It is parented to
        /// the same div as the checkbox.
        /// </summary>
        public virtual void InitializeIHaveReadAndAcceptTheSpecificTGenElement()
        {                
            if(_spnIHaveReadAndAcceptTheSpecificTGen == null)
            {  
                // The same wrapper serves as help text, title and visible text, as with the other
                // spans.
                var pItem2__spnIHaveReadAndAcceptTheSpecificTGen__Text = new StringValueWrapper(@"I have read and accept the specific terms and conditions for procedure cancelation described above");
                _spnIHaveReadAndAcceptTheSpecificTGen = new MVCViewSpan(@"BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnIHaveReadAndAcceptTheSpecificTGen") 
                {                       
                    Controller = this,                
                    Id = @"spnIHaveReadAndAcceptTheSpecificTGen",
                    CssClass = "CancelRequestBoldItalic",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact,
                    HelpText = pItem2__spnIHaveReadAndAcceptTheSpecificTGen__Text,
                    Title = pItem2__spnIHaveReadAndAcceptTheSpecificTGen__Text,
                    Text = pItem2__spnIHaveReadAndAcceptTheSpecificTGen__Text
                };
                // Takes the same format-wrapper path as the warning span: values are copied only
                // when Text is a StringFormatValueWrapper.
                if(_spnIHaveReadAndAcceptTheSpecificTGen.Text as StringFormatValueWrapper != null)
                {
                    List<object> pValueList7 = new List<object>();
                    StringFormatValueWrapper listItem__spnIHaveReadAndAcceptTheSpecificTGen__Text = _spnIHaveReadAndAcceptTheSpecificTGen.Text as StringFormatValueWrapper;
                    foreach(var item in listItem__spnIHaveReadAndAcceptTheSpecificTGen__Text.Values)
                    {
                        pValueList7.Add( new {Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // Each value without HasValue becomes an empty string, so the attribute keeps
                    // one entry per format value.
                    _spnIHaveReadAndAcceptTheSpecificTGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(pValueList7);
                }
            }
        }
    
        #endregion

        #endregion "Divact"
                                        
        #endregion "tdRow3Cell1"
                                                                                        
        #endregion "trRow3"
                                        
        #region "trRowElementGap"

        /// <summary>
        /// Builds the gap row. Unlike the separator row, it spaces content through a cell that
        /// contains a div with the ElementGap class.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRowElementGapElement()
        {   
            if(_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap = new MVCViewTableRow(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRowElementGap",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTable
                };
                // The collection is created on the row before the cell initializer runs, and the
                // cell is added after it, the same order as the other rows.
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell2TableRowElementGapRowElementGapCell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1);
            }
        }

        #region "tdRowElementGapCell1"
        
        /// <summary>
        /// Creates the gap row's only cell. It is parented to the gap row field, which must be
        /// assigned before this runs for the link to be set.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRowElementGapRowElementGapCell1Element()
        {         
            if(_tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1 == null)
            {       
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1 = new MVCViewTableCell(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRowElementGap_tdRowElementGapCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRowElementGap
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1.ChildElements= new MVCViewElementCollection<MVCViewElement>();
                // Initializes the gap div, then adds it. The div reads this cell's field as its
                // parent, so the cell must already be stored.
                InitializeRenderElementRow1Cell2TableRowElementGapRowElementGapCell1smallGapElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1DivsmallGap);
            }
        }

        #region "divsmallGap"
        
        /// <summary>
        /// Creates an empty div whose only role is the ElementGap CSS class. It has no children and
        /// no text.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRowElementGapRowElementGapCell1smallGapElement()
        {         
            if(_tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1DivsmallGap == null)
            {       
                _tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1DivsmallGap = new MVCViewDiv(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRowElementGap_tdRowElementGapCell1_divsmallGap",
                    CssClass = "ElementGap",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1
                };
            }
        }
                                                                        
        #endregion "divsmallGap"
                                        
        #endregion "tdRowElementGapCell1"
                                                                        
        #endregion "trRowElementGap"
                                                                        
        #region "trRow4"

        /// <summary>
        /// Builds the row that carries the cancellation-reason label, through one cell.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow4Element()
        {   
            if(_tblRenderElementTrRow1TdCell2TblTableTrRow4 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow4 = new MVCViewTableRow(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRow4",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTable
                };
                // As in the other rows, the collection is created first, then the cell is
                // initialized and added.
                _tblRenderElementTrRow1TdCell2TblTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell2TableRow4Row4Cell1Element();
                _tblRenderElementTrRow1TdCell2TblTableTrRow4.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow4TdRow4Cell1);
            }
        }

        #region "tdRow4Cell1"
        
        /// <summary>
        /// Creates row 4's single cell, parented to the row field, containing only the reason label
        /// span.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow4Row4Cell1Element()
        {   
            if(_tblRenderElementTrRow1TdCell2TblTableTrRow4TdRow4Cell1 == null)
            {
                _tblRenderElementTrRow1TdCell2TblTableTrRow4TdRow4Cell1 = new MVCViewTableCell(null) 
                {                       
                    Controller = this,                
                    Id = @"tblRenderElement_trRow1_tdCell2_tblTable_trRow4_tdRow4Cell1",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow4
                };
                _tblRenderElementTrRow1TdCell2TblTableTrRow4TdRow4Cell1.ChildElements= new MVCViewElementCollection<MVCViewElement>();
                // The span is initialized before the Add so that the field is non-null when it is
                // inserted into ChildElements.
                InitializeReasonForCancelationGenElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow4TdRow4Cell1.ChildElements.Add(this._spnReasonForCancelationGen);
            }
        }

        #region "spnReasonForCancelation"
    
        /// <summary>
        /// Creates the cancellation-reason label with the CancelationReason CSS class. Its parent
        /// is row 4's cell field, read at construction time.
        /// </summary>
        public virtual void InitializeReasonForCancelationGenElement()
        {                
            if(_spnReasonForCancelationGen == null)
            {  
                // One wrapper instance is reused for HelpText, Title and Text.
                var pItem2__spnReasonForCancelationGen__Text = new StringValueWrapper(@"Reason for cancelation");
                _spnReasonForCancelationGen = new MVCViewSpan(@"BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnReasonForCancelationGen") 
                {                       
                    Controller = this,                
                    Id = @"spnReasonForCancelationGen",
                    CssClass = "CancelationReason",
                    ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow4TdRow4Cell1,
                    HelpText = pItem2__spnReasonForCancelationGen__Text,
                    Title = pItem2__spnReasonForCancelationGen__Text,
                    Text = pItem2__spnReasonForCancelationGen__Text
                };
                // The data-sentencevalues attribute is written only when Text is a
                // StringFormatValueWrapper. Otherwise the span has no such attribute.
                if(_spnReasonForCancelationGen.Text as StringFormatValueWrapper != null)
                {
                    List<object> pValueList7 = new List<object>();
                    StringFormatValueWrapper listItem__spnReasonForCancelationGen__Text = _spnReasonForCancelationGen.Text as StringFormatValueWrapper;
                    foreach(var item in listItem__spnReasonForCancelationGen__Text.Values)
                    {
                        pValueList7.Add( new {Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
                    }
                    // Values are serialized in wrapper order. For example, values "x" and one
                    // without a value give entries with Value "x" and Value empty, both with an
                    // empty Id.
                    _spnReasonForCancelationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(pValueList7);
                }
            }
        }
    
        #endregion

        #endregion "tdRow4Cell1"
                                                                                        
        #endregion "trRow4"
                                                                                                
        #endregion "tblTable"
                                        
        #endregion "tdCell2"
                                                                        
        #endregion "tblRenderElement"
    
        #endregion "Initialization"
    
        #endregion "View Elements"
        
    }
}
