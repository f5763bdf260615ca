/*
 * Builds part of the view-element tree for a detail table inside a main-info summary: a span that
 * shows the current dossier's unique identifier, a validation cell, and a process-code row whose
 * cells hold a label and a field span. Each Initialize method runs only while its backing field is
 * null. It creates the element with its Controller, Id and ParentElement, fills any child
 * collection by calling the child initializers and adding the fields they set, and then registers
 * the element under a key with AddViewElementInstance. ParentElement is read from the parent's
 * field at creation time, so a parent must be assigned before its children are initialized.
 */
#region Using Directives

using System;
using System.Windows;
using System.Xml.XPath;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Resources;
using System.ServiceModel;
using System.Web;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;



using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Cell2UniqueIdentifierElement()
		{
		    // The null check makes repeated calls do nothing, so the span is created and
		    // registered at most once per controller instance.
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier == null)
		    {
		
		        // ValueNode is a lambda, so it reads Model.CurrentDossier each time it is invoked,
		        // while ParentElement is copied now and stays null if the cell-2 field has not
		        // been set yet.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan(){Controller=this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow1_tdCell2_spnUniqueIdentifier", ValueNode=() => Model.CurrentDossier.Value.UniqueIdentifier, ParentElement=this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2};
				// Text stays null unless both the dossier and its identifier have a value. For
				// example, with no current dossier Text is null, the type test below fails and no
				// data attribute is written.
				this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier.Text = Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.UniqueIdentifier.HasValue ? Model.CurrentDossier.Value.UniqueIdentifier : null;
				// Only a format wrapper carries sub-values, and these are serialized so the page
				// has each placeholder's value.
				if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					List<object> svals = new List<object>();
					StringFormatValueWrapper sfvw = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> vw in sfvw.Values)
					{
						// RuntimeId is always empty and a wrapper without a value becomes an empty
						// string, so the list has one entry per wrapped value, in the same order.
						svals.Add(new { RuntimeId = String.Empty,  Value = vw.HasValue ? vw.Value : String.Empty });
					}
				
					this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(svals);
				}
				if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.UniqueIdentifier!= null && Model.CurrentDossier.Value.UniqueIdentifier.IsEnabled)
				{
		    		var nid = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.UniqueIdentifier);
					// The node's Name equals the span's Id, which links the model value to this
					// element.
					nid.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow1_tdCell2_spnUniqueIdentifier";
					Model.CurrentDossier.Value.UniqueIdentifier.NodeId = nid;
				}
		        // The registration key is the shortened element name, not the Id string used in
		        // the markup.
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow1Cell2UniqueIdentifier", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell2SpnUniqueIdentifier);
		    }
		}
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow1Cell3Element()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell3 == null)
		    {
		
		        // The validation cell gets no child elements here, so it is registered empty.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell3 = new MVCViewTableCell(){Controller=this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow1_tdCell3", CssClass="Validation", ParentElement=this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1};
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow1Cell3", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow1TdCell3);
		    }
		}
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeElement()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode == null)
		    {
		
		        // IsVisible is wrapped in a delegate, so the row's visibility is worked out from
		        // PPI's HasValue and IsVisible each time it is read, not once here.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode = new MVCViewTableRow(){Controller=this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowProcessCode", IsVisible=new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.PPI.HasValue && Model.CurrentDossier.Value.PPI.IsVisible), ParentElement=this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail};
		        // The Cells collection must exist before the Add calls below.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode.Cells = new MVCViewTableCellCollection();
		        // Each cell initializer runs before its Add because the Add reads the field the
		        // initializer sets, and the Add order fixes the column order 1, 2, 3.
		        this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell1Element();
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1);
		        this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell2Element();
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2);
		        this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell3Element();
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell3);
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowProcessCode", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode);
		    }
		}
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell1Element()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1 == null)
		    {
		
		        // The row field is already assigned by the caller, so this cell gets a non-null
		        // parent when built through the row.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1 = new MVCViewTableCell(){Controller=this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowProcessCode_tdCell1", CssClass="Label", ParentElement=this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode};
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        // The label takes this cell's field as its parent, which is why the cell is
		        // assigned before this call.
		        this.InitializePPIElement();
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1.ChildElements.Add(_lblPPI);
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell1", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1);
		    }
		}
		
		public virtual void InitializePPIElement()
		{
		    if (this._lblPPI == null)
		    {
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				StringValueWrapper _lblPPIHelpTextsVW = new StringValueWrapper("Process Code");
		        this._lblPPI = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblPPI"){Controller=this, Id="lblPPI", ParentElement=this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell1, HelpText=_lblPPIHelpTextsVW, Title=_lblPPIHelpTextsVW, Text=_lblPPIHelpTextsVW};
				// This is the same format-wrapper check as for the identifier span, so the label
				// gets a data-sentencevalues attribute only when its Text is a format wrapper.
				if (this._lblPPI.Text is StringFormatValueWrapper)
				{
					List<object> svals = new List<object>();
					StringFormatValueWrapper sfvw = this._lblPPI.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> vw in sfvw.Values)
					{
						svals.Add(new { RuntimeId = String.Empty,  Value = vw.HasValue ? vw.Value : String.Empty });
					}
				
					this._lblPPI.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(svals);
				}
		        // Registered under the short key "PPI", which differs from the element Id
		        // "lblPPI".
		        this.AddViewElementInstance("PPI", this._lblPPI);
		    }
		}
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell2Element()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2 == null)
		    {
		
		        // The Field cell holds the span set by the Cell2PPI initializer, and that span is
		        // added after the initializer has run.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2 = new MVCViewTableCell(){Controller=this, Id="trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowProcessCode_tdCell2", CssClass="Field", ParentElement=this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode};
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell2PPIElement();
		        // Adds whatever the initializer left in the span field. Because of the null
		        // checks, a span created earlier is reused rather than rebuilt.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2.ChildElements.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI);
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell2", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2);
		    }
		}
    }
}
