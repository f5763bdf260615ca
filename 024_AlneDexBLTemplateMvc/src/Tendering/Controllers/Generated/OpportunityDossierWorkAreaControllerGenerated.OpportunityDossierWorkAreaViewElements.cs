/*
 * Builds part of a view-element tree for a main-info detail table. It covers the cell holding the
 * related lead span, and row 7, which pairs a "Request Reference" label cell with a field cell.
 * Each initializer is lazy: it builds its element only while the backing field is null, and
 * registers it through AddViewElementInstance under a fixed key. A parent initializer first
 * assigns its own field, then calls each child initializer and adds the child field to its
 * collection. Every child reads its ParentElement from the parent's field at that moment, so a
 * parent field that is still null leaves the child without a parent.
 */
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json.Linq;
using System.Xml.XPath;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Helpers.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Plugins;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Plugins;
using Fenlalio.CommonLibrary.Common.Expressions;
using AlneDex.BLTemplate.Mvc;
using AlneDex.CommonBusiness.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary> 
    /// This class contains the controller actions that manages the Opportunity Dossier Work Area part of the workspace
    /// </summary> 
    /// <lastGenerated>Created - 1/29/2019 10:34:14 AM | Last Updated - 1/29/2019 10:34:14 AM</lastGenerated>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        #region OpportunityDossierWorkArea View Elements    

        #region MVCViewElement Declarations
         /// <summary>
         /// Backing fields for the elements; a null field means the element has not been built yet,
         /// and the initializers below fill them in.
         /// </summary>
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell3;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1;
         /// <summary>
         /// Label element shown in row 7's first cell.
         /// </summary>
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRequestReferenceGen;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference;
         /// <summary>
         /// Span built by InitializeNA1GenElement and placed after the request reference span in
         /// row 7's second cell.
         /// </summary>
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNA1Gen;
         protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell3;
        #endregion

        /// <summary> 
        /// This method is used to initialize the MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell2 MVCViewElement in view instances.
        /// </summary> 
        /// <lastGenerated>Created - 02/01/2019 15:06:56 | Last Updated - 02/01/2019 15:06:56</lastGenerated>
         public  virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell2Element()
        {
            // The guard makes repeated calls do nothing once the cell exists, so the cell is never
            // rebuilt or registered twice.
            if( _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2 == null )
            {       
                // ParentElement copies the current value of the related lead row field; if that
                // row has not been assigned yet, the cell gets a null parent.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowRelatedLead_tdCell2", CssClass="Field", ParentElement= _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLead };
                // The collection must exist before the child span is added below, or the Add call
                // would have nothing to add to.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The span initializer runs after this cell's field is assigned, so the span's
                // ParentElement points at this cell.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell2LeadElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead);
                // Registration comes last, after the child is attached, so the element registered
                // under this key already holds its span.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2);
            }
        }
        /// <summary> 
        /// This method is used to initialize the Lead element in the MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell2 instance
        /// </summary> 
        /// <lastGenerated>Created - 02/01/2019 15:06:52 | Last Updated - 02/01/2019 15:06:56</lastGenerated>
         public  virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell2LeadElement()
        {
            // The same null guard as the other initializers keeps the span and its registration to
            // a single instance.
            if( _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead == null )
            {
                
                // ValueNode is a lambda, so it reads Model.LeadTitle whenever it is invoked rather
                // than only now; the parent cell field must already be set for ParentElement to be
                // non-null.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(){ Controller = this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowRelatedLead_tdCell2_spnLead", ValueNode= ()=>Model.LeadTitle , ParentElement= _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2};
                // Text is a snapshot taken now: it gets the LeadTitle object itself when it has a
                // value, and null otherwise.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead.Text = Model.LeadTitle.HasValue ? Model.LeadTitle : null;
                // When Text is null, the type test is false and no sentence-values attribute is
                // written.
                if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // One anonymous Key/Value entry is collected for each value in the format
                    // wrapper, in the wrapper's own order.
                    var commandStructs = new List<object>();
                    var stringFormatWrapper = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatWrapper.Values)
                    {
                        // Each Key is empty, and a value without content becomes an empty string.
                        // For example, two values where only the first holds "A" give two entries,
                        // Value "A" and Value "".
                        commandStructs.Add(new {Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute of the rendered span.
                    _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead.Attributes["data-sentencevalues"] = 
            Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(commandStructs);
                }
                // ReferenceEquals tests for a true null reference, bypassing any == operator the
                // value type may define. A disabled LeadTitle gets no node identifier.
                if( !ReferenceEquals( Model.LeadTitle , null) && Model.LeadTitle.IsEnabled )
                {  
                    // The identifier is built from LeadTitle and named with the span's Id string.
                    // It is then stored back on LeadTitle.NodeId, which ties the model value to
                    // this element's id.
                    var mvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.LeadTitle);
                    mvcViewElementNodeIdentifier.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowRelatedLead_tdCell2_spnLead";
                    Model.LeadTitle.NodeId = mvcViewElementNodeIdentifier;
                }
                // The key differs from the element Id; lookups through AddViewElementInstance use
                // this key, not the HTML id.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowRelatedLeadCell2Lead", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowRelatedLeadTdCell2SpnLead);
            }
        }
        /// <summary> 
        /// This method is used to initialize the MainInfoAreaCellMainInfoMainInfoDetailRow7 MVCViewElement in view instances.
        /// </summary> 
        /// <lastGenerated>Created - 02/01/2019 15:06:47 | Last Updated - 02/01/2019 15:06:47</lastGenerated>
         public  virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Element()
        {
            // Row 7 and its three cells are built once; later calls find the field set and return.
            if( _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7 == null )
            {     
                // The visibility lambda is not run here. Whenever the wrapper invokes it, it reads
                // RequestReference from CurrentContractNotice's Value, so the row hides while no
                // request reference is present.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7 =   new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){ Controller = this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow7", IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentContractNotice.Value.RequestReference.HasValue) , ParentElement= _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail};
                // Rows keep their cells in a Cells collection rather than ChildElements; it must
                // exist before the three Add calls.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7.Cells  = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Cells are added in call order, so the render order is cell 1, then cell 2, then
                // cell 3.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Cell1Element();
// The field just filled by the initializer is added; a call that found it already built adds that
// existing instance.
_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1);

                // Cell 2 holds the request reference value span and the NA1Gen span.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Cell2Element();
_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2);

                // Cell 3 is built and attached the same way as cells 1 and 2.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Cell3Element();
_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell3);
                // The row is registered only after all three cells are attached.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow7", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7);
            }
        }
        /// <summary> 
        /// This method is used to initialize the MainInfoAreaCellMainInfoMainInfoDetailRow7Cell1 MVCViewElement in view instances.
        /// </summary> 
        /// <lastGenerated>Created - 02/01/2019 15:06:48 | Last Updated - 02/01/2019 15:06:48</lastGenerated>
         public  virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Cell1Element()
        {
            // Lazy build of row 7's first cell, which holds the label.
            if( _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1 == null )
            {       
                // The "Label" CSS class here contrasts with "Field" on cell 2, marking this cell
                // as the caption side of the row.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow7_tdCell1", CssClass="Label", ParentElement= _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7 };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The label initializer reads this cell's field as its parent, so it must run
                // after the assignment above.
                InitializeRequestReferenceGenElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1.ChildElements.Add(_lblRequestReferenceGen);
                // Registered under its key once its label child is attached.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow7Cell1", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1);
            }
        }
        /// <summary> 
        /// This method is used to initialize the RequestReferenceGen MVCViewElement in view instances.
        /// </summary> 
        /// <lastGenerated>Created - 02/01/2019 15:06:49 | Last Updated - 02/01/2019 15:06:49</lastGenerated>
         public  virtual void InitializeRequestReferenceGenElement()
        {
            // The label is created only once; later calls leave the existing label and its
            // attributes untouched.
            if( _lblRequestReferenceGen == null )
            {
                     // A single wrapper around fixed text serves as the label's content.
                     var valueWrapper0 =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( "Request Reference" );
                   // The same wrapper instance is given to HelpText, Title and Text, so all three
                   // share one object and show the same text.
                   _lblRequestReferenceGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblRequestReferenceGen"){ Controller = this, Id="lblRequestReferenceGen", ParentElement= _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell1, HelpText=valueWrapper0 ,Title=valueWrapper0 ,Text=valueWrapper0 };
                // This is the same sentence-values step as the lead span; it only acts when Text
                // is a StringFormatValueWrapper.
                if (_lblRequestReferenceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var commandStructs = new List<object>();
                    var stringFormatWrapper = _lblRequestReferenceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatWrapper.Values)
                    {
                        // Entries are built exactly as for the lead span: an empty Key, and an
                        // empty string Value for any value without content.
                        commandStructs.Add(new {Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    // The entries are written to the label's data-sentencevalues attribute.
                    _lblRequestReferenceGen.Attributes["data-sentencevalues"] = 
            Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(commandStructs);
                }

                // Registered under "RequestReferenceGen", a key unrelated to the table path used
                // for the cells.
                AddViewElementInstance("RequestReferenceGen", _lblRequestReferenceGen);
            }
        }
        /// <summary> 
        /// This method is used to initialize the MainInfoAreaCellMainInfoMainInfoDetailRow7Cell2 MVCViewElement in view instances.
        /// </summary> 
        /// <lastGenerated>Created - 02/01/2019 15:06:50 | Last Updated - 02/01/2019 15:06:50</lastGenerated>
         public  virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Cell2Element()
        {
            // Row 7's second cell, with the "Field" class, is built once.
            if( _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2 == null )
            {       
                // ParentElement takes the row 7 field, which is set before the row calls this
                // initializer.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){ Controller = this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow7_tdCell2", CssClass="Field", ParentElement= _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7 };
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                
                // The request reference span is added first, so it comes before the NA1Gen span in
                // ChildElements.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow7Cell2RequestReferenceElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2SpnRequestReference);
                
                // The NA1Gen span is added second, after the request reference span.
                InitializeNA1GenElement();
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2.ChildElements.Add(_spnNA1Gen);
                // The cell is registered with both spans attached.
                AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow7Cell2", _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow7TdCell2);
            }
        }
        
        #endregion

    }

}
