/*
 * Builds one branch of the page's nested view-element tree: a title cell holding a heading span,
 * and a table row whose cell holds a fieldset with a header table of label and field cells. Each
 * Initialize method creates its element only when the backing field is still null, sets Controller
 * to this, an Id, an optional CssClass and ParentElement from the parent's field, then calls each
 * child's initializer and adds that child's field to its own ChildElements or Cells collection.
 * Because a child reads the parent field for ParentElement, each parent field is assigned before
 * its child initializers run. Text elements reuse one StringValueWrapper for HelpText, Title and
 * Text.
 */
using System.Collections.Generic;
using NW = AlneDex.Mvc.Marketplace;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Model;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ProcedureEventsSubscriptionController.
    /// </summary>
    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<ProcedureEventsSubscriptionModel>
    {
		/// <summary>
		/// Initialize the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 MVCViewTableCell element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element()
		{
			// The null guard makes the method idempotent: a second call returns without rebuilding
			// the cell or adding the span to ChildElements again.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null)
			{
				// ParentElement is read from the title row's field at this moment, so the title
				// row should be assigned before this runs; if it is still null, this cell gets a
				// null parent.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1",CssClass = "PageTitle",ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle};
                // The collection must exist before the child is added below; assigning it after
                // the child initializer would drop nothing, but assigning it after the Add call
                // would discard the span.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This runs after the cell field is assigned because the span takes that field as
				// its ParentElement. If the span was already created earlier, this call does
				// nothing and the existing span is still added.
				InitializeProcedureEventsSubscriptionGenElement();
                         			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(_spnProcedureEventsSubscriptionGen);
			}
		}
	
		
		
		
		/// <summary>
		/// Initialize the _spnProcedureEventsSubscriptionGen MVCViewSpan element.
		/// </summary>
		public virtual void InitializeProcedureEventsSubscriptionGenElement()
		{
			if(_spnProcedureEventsSubscriptionGen == null)
			{
				var lblProcedureEventsSubscriptionGenTextValue = new StringValueWrapper("Procedure Events Subscription");
				// One wrapper instance backs HelpText, Title and Text. The string passed to the
				// constructor is kept on the element alongside these values.
				_spnProcedureEventsSubscriptionGen = new MVCViewSpan("BusinessLine.Tendering.ProcedureEventsSubscription.spnProcedureEventsSubscriptionGen"){Controller = this, Id = "spnProcedureEventsSubscriptionGen",ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1,HelpText = lblProcedureEventsSubscriptionGenTextValue,Title = lblProcedureEventsSubscriptionGenTextValue,Text = lblProcedureEventsSubscriptionGenTextValue};
                
		         // The branch runs only when Text is a StringFormatValueWrapper. It then turns
		         // each format argument into a client-side entry, leaving plain text with no extra
		         // attribute.
		         if(_spnProcedureEventsSubscriptionGen.Text is StringFormatValueWrapper)
                 {
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper stringFormat = (_spnProcedureEventsSubscriptionGen.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> argument in stringFormat.Values) 
                    {
	                    // Each argument becomes an anonymous object with an empty fieldId and its
	                    // value, or an empty string when HasValue is false. For example, arguments
	                    // "A" and an unset one give
	                    // [{fieldId:"",value:"A"},{fieldId:"",value:""}].
	                    sentencevalues.Add(new
	                    {
	                        fieldId = "",
	                        value   = argument.HasValue ? argument.Value : string.Empty
	                    });
                    }
			 		// The list is serialized in the order of stringFormat.Values into the
			 		// data-sentencevalues attribute; assigning by key overwrites any earlier value
			 		// under that name.
			 		_spnProcedureEventsSubscriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                 }
			}
		}
	
		
		
		
		
		/// <summary>
		/// Initialize the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 MVCViewTableRow element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
		{
			// Same lazy pattern as the cell initializers: repeated calls neither recreate the row
			// nor add its cell twice.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1",ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1};
                // Rows keep their children in a Cells collection rather than ChildElements, so the
                // cell is added there.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                         		    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
			}
		}
	
		
		
		
		/// <summary>
		/// Initialize the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 MVCViewTableCell element.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
			{
				// ParentElement comes from the row field, which
				// InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element assigns
				// before calling this method.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1};
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset initializer reads this cell's field as its parent, so it is called
				// only after the cell is assigned.
				InitializeDetailsP2GenElement();
                         			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsDetailsP2Gen);
			}
		}
	
		
		
		
		/// <summary>
		/// Initialize the _fdsDetailsP2Gen MVCViewFieldSet element.
		/// </summary>
		public virtual void InitializeDetailsP2GenElement()
		{
			if(_fdsDetailsP2Gen == null)
			{
				var lblDetailsP2GenTextValue = new StringValueWrapper("Procedure Details");
				// Besides the shared wrapper used for HelpText, Title and Legend, the fieldset
				// carries a SentenceCode derived from its element key with a ScreenElementHelpText
				// suffix.
				_fdsDetailsP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEventsSubscription.fdsDetailsP2Gen"){Controller = this, Id = "fdsDetailsP2Gen",ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,HelpText = lblDetailsP2GenTextValue,Title = lblDetailsP2GenTextValue,Legend = lblDetailsP2GenTextValue,SentenceCode = "BusinessLine.Tendering.ProcedureEventsSubscription.fdsDetailsP2Gen.ScreenElementHelpText"};
				// The child collection is created before the header table is built so the Add
				// below has a target.
				_fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetailsP2GenHeaderTableElement();
                         		    _fdsDetailsP2Gen.ChildElements.Add(_fdsDetailsP2GenTblHeaderTable);
			}
		}
		/// <summary>
		/// Initialize the _fdsDetailsP2GenTblHeaderTable MVCViewTable element.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableElement()
		{
			if(_fdsDetailsP2GenTblHeaderTable == null)
			{
				// The header table's parent is the fieldset field, which
				// InitializeDetailsP2GenElement sets before calling here.
				_fdsDetailsP2GenTblHeaderTable = new MVCViewTable(){Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable",CssClass = "Form",ParentElement = _fdsDetailsP2Gen};
                _fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Row1 is built and added before Row2, so ChildElements holds them in that order.
				InitializeDetailsP2GenHeaderTableRow1Element();
                         		    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow1);
				InitializeDetailsP2GenHeaderTableRow2Element();
                         		    _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2);
			}
		}
		
		/// <summary>
		/// Initialize the _fdsDetailsP2GenTblHeaderTableTrRow1 MVCViewTableRow element.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow1Element()
		{
			if(_fdsDetailsP2GenTblHeaderTableTrRow1 == null)
			{
				// Its cells are added to Cells in the order Cell1, Cell2, Cell3.
				_fdsDetailsP2GenTblHeaderTableTrRow1 = new MVCViewTableRow(){Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1",ParentElement = _fdsDetailsP2GenTblHeaderTable};
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeDetailsP2GenHeaderTableRow1Cell1Element();
                         		    _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1);
				InitializeDetailsP2GenHeaderTableRow1Cell2Element();
                         		    _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2);
				InitializeDetailsP2GenHeaderTableRow1Cell3Element();
                         		    _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell3);
			}
		}
		/// <summary>
		/// Initialize the _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 MVCViewTableCell element.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow1Cell1Element()
		{
			if(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 == null)
			{
				// The first cell uses the Label CSS class and holds the caption label; the second
				// cell uses Field for the value.
				_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(){Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell1",CssClass = "Label",ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1};
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label takes this cell's field as ParentElement, so the cell must already be
				// assigned, as it is on the line above.
				InitializeUniqueIdentifierGenElement();
                         		    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblUniqueIdentifierGen);
			}
		}
		
		
		/// <summary>
		/// Initialize the _lblUniqueIdentifierGen MVCViewLabel element.
		/// </summary>
		public virtual void InitializeUniqueIdentifierGenElement()
		{
			if(_lblUniqueIdentifierGen == null)
			{
				var lblUniqueIdentifierGenTextValue = new StringValueWrapper("Unique Identifier");
				// As with the heading span, one StringValueWrapper backs HelpText, Title and Text,
				// and the constructor string is kept as the label's key.
				_lblUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEventsSubscription.lblUniqueIdentifierGen"){Controller = this, Id = "lblUniqueIdentifierGen",ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1,HelpText = lblUniqueIdentifierGenTextValue,Title = lblUniqueIdentifierGenTextValue,Text = lblUniqueIdentifierGenTextValue};
                
		         // Only a StringFormatValueWrapper text produces data-sentencevalues; the entry
		         // list is built from the format arguments exactly as for the heading span.
		         if(_lblUniqueIdentifierGen.Text is StringFormatValueWrapper)
                 {
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper stringFormat = (_lblUniqueIdentifierGen.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> argument in stringFormat.Values) 
                    {
	                    sentencevalues.Add(new
	                    {
	                        fieldId = "",
	                        value   = argument.HasValue ? argument.Value : string.Empty
	                    });
                    }
			 		// Each argument without a value is written as an empty string, so the
			 		// attribute always has one entry per argument.
			 		_lblUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                 }
			}
		}
	
		
		/// <summary>
		/// Initialize the _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 MVCViewTableCell element.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2Element()
		{
			// A repeated call leaves the existing cell and its child list untouched.
			if(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(){Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2",CssClass = "Field",ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1};
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span initializer runs after the cell field is set so the span can use it as
				// ParentElement; its field is then added as the cell's only child.
				InitializeDetailsP2GenHeaderTableRow1Cell2UniqueIdentifierElement();
                         		    _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier);
			}
		}
	}
	
}
