/*
 * Builds one slice of the controller's view-element tree: the value and validation cells of the
 * process-code row, and a second detail row with a label cell and a dossier reference value cell.
 * Each Initialize method creates its element only while the backing field is null, stores it in
 * that field, links it to its parent through the parent's field, and registers it by key with
 * AddViewElementInstance. Row and cell initializers call their children's initializers and then
 * add the children's fields to their own collections. A parent's field must therefore be assigned
 * before its children are built. The value spans read CurrentDossier from the model, copy its
 * value as text and, when that value is enabled, tag the model value with the span's id.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Core;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Backing fields for the elements built below. A null field means the element has not been
        /// built yet. Each initializer checks its own field, so a field that is already set makes
        /// that initializer do nothing.
        /// </summary>
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2;
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell3;
        protected MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1;
        protected MVCViewLabel _lblDossierReferenceGen;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2;
        protected MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference;
        protected MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell3;

		/// <summary>
		/// Needs the tdCell2 field to be assigned first, because ParentElement reads that field
		/// once, at construction.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell2PPIElement()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI == null)
		    {
		        // ValueNode is a lambda, so it reads the model each time it is invoked. Text, set
		        // just below, is a one-time copy taken now.
		        MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI = new MVCViewSpan(){ 
		        Controller = this, Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowProcessCode_tdCell2_spnPPI", ValueNode = () => Model.CurrentDossier.Value.PPI, ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2, };
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI;
		        // Text is PPI only when both the dossier and PPI have values; otherwise it is
		        // null. For example, a present dossier with an empty PPI leaves Text null.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI.Text = (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.PPI.HasValue ? this.Model.CurrentDossier.Value.PPI : null);
		        // A formatted text sends its parts to the client as JSON in data-sentencevalues.
		        // Each part becomes an object with an empty Template, and a missing value becomes
		        // an empty string. Two parts, "A" and an empty one, give
		        // [{Template:"",Value:"A"},{Template:"",Value:""}].
		        if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI.Text is StringFormatValueWrapper)
		        {
		            List<object> __formatSentenceValueList = new List<object>();
		            var formatted = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> val in formatted.Values)
		            {
		                __formatSentenceValueList.Add(new { Template = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
		            }
		            _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__formatSentenceValueList);
		        }
		        // Only a non-null, enabled PPI gets a node id. Its Name is set to the span's Id
		        // string, so the model value can be matched back to this element.
		        if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.PPI != null && this.Model.CurrentDossier.Value.PPI.IsEnabled)
		        {
		            MVCViewElementNodeIdentifier __id = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.PPI);
		            __id.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowProcessCode_tdCell2_spnPPI";
		            this.Model.CurrentDossier.Value.PPI.NodeId = __id;
		        }
		        // The registry key is the shorter name, not the element Id, so lookups by key use
		        // this string.
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell2PPI", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell2SpnPPI);
		    }
		}
		
		/// <summary>
		/// A childless cell in the process-code row with the Validation CSS class. It needs the row
		/// field to be set first, because that field becomes its parent.
		/// </summary>
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell3Element()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell3 == null)
		    {
		        MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell3 = new MVCViewTableCell(){ Controller = this, Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowProcessCode_tdCell3", CssClass = "Validation", ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCode, };
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell3 = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell3;
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowProcessCodeCell3", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowProcessCodeTdCell3);
		    }
		}
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Element()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2 == null)
		    {
		        // The parent is the detail table field, which must already exist when this row is
		        // created.
		        MVCViewTableRow _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2 = new MVCViewTableRow(){ Controller = this, Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow2", ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail, };
		        // The field is assigned before the cell initializers run, because each cell uses
		        // it as its ParentElement.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2 = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2;
		        // A new, empty Cells collection is created before any cell is added, so cells
		        // appear in the order added here: Cell1, Cell2, Cell3.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2.Cells = new MVCViewTableCellCollection();
		        this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Cell1Element();
		        // Adds whatever is in the field. If the cell was built earlier, its initializer
		        // returns at once and the existing instance is added.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1);
		        this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Cell2Element();
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2);
		        this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Cell3Element();
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2.Cells.Add(_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell3);
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow2", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2);
		    }
		}
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Cell1Element()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1 == null)
		    {
		        // The label cell of the second row, marked with the Label CSS class.
		        MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1 = new MVCViewTableCell(){ Controller = this, Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow2_tdCell1", CssClass = "Label", ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2, };
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1 = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1;
		        // The child collection is created here, before the label initializer runs, so the
		        // label can be added right after.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        // The label takes this cell's field as its parent, so the field must be assigned
		        // before this call.
		        this.InitializeDossierReferenceGenElement();
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1.ChildElements.Add(this._lblDossierReferenceGen);
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow2Cell1", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1);
		    }
		}
		
		public virtual void InitializeDossierReferenceGenElement()
		{
		    if (this._lblDossierReferenceGen == null)
		    {
		        // A single wrapper instance is shared by HelpText, Title and Text, so all three
		        // show the same literal.
		        StringValueWrapper __titleAndHelpTextstringValueWrapper1 = new StringValueWrapper("Dossier Reference");
		        // The constructor argument is a dotted key string, separate from the short Id used
		        // in the markup.
		        MVCViewLabel _lblDossierReferenceGen = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblDossierReferenceGen"){ Controller = this, Id = "lblDossierReferenceGen", ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell1, HelpText = __titleAndHelpTextstringValueWrapper1, Title = __titleAndHelpTextstringValueWrapper1, Text = __titleAndHelpTextstringValueWrapper1, };
		        this._lblDossierReferenceGen = _lblDossierReferenceGen;
		        // Handled the same way as the spans, so a formatted label text would also produce
		        // the data-sentencevalues attribute. Whether this branch runs depends on the
		        // runtime type of Text.
		        if (this._lblDossierReferenceGen.Text is StringFormatValueWrapper)
		        {
		            List<object> __formatSentenceValueList = new List<object>();
		            var formatted = this._lblDossierReferenceGen.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> val in formatted.Values)
		            {
		                __formatSentenceValueList.Add(new { Template = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
		            }
		            this._lblDossierReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__formatSentenceValueList);
		        }
		        // Registered under the key DossierReferenceGen, which is both the field name
		        // without its prefix and the Id without its lbl prefix.
		        this.AddViewElementInstance("DossierReferenceGen", this._lblDossierReferenceGen);
		    }
		}
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Cell2Element()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2 == null)
		    {
		        // The value cell of the second row, marked with the Field CSS class. It holds only
		        // the reference span.
		        MVCViewTableCell _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2 = new MVCViewTableCell(){ Controller = this, Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow2_tdCell2", CssClass = "Field", ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2, };
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2 = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2;
		        // The collection must exist before the span initializer runs, because the span is
		        // added right after that call.
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Cell2ReferenceElement();
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2.ChildElements.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference);
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow2Cell2", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2);
		    }
		}
		
		public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Cell2ReferenceElement()
		{
		    if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference == null)
		    {
		        // Follows the same pattern as the PPI span, but is bound to the dossier's
		        // Reference. It needs the Row2 Cell2 field to be set first, because that field
		        // becomes its parent.
		        MVCViewSpan _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference = new MVCViewSpan(){ 
		        Controller = this, Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow2_tdCell2_spnReference", ValueNode = () => Model.CurrentDossier.Value.Reference, ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2, };
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference;
		        this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference.Text = (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.Reference.HasValue ? this.Model.CurrentDossier.Value.Reference : null);
		        // A formatted reference is passed to the client as JSON in data-sentencevalues.
		        // Missing parts become empty strings, and every Template is empty.
		        if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference.Text is StringFormatValueWrapper)
		        {
		            List<object> __formatSentenceValueList = new List<object>();
		            var formatted = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference.Text as StringFormatValueWrapper;
		            foreach (IValueWrapper<string> val in formatted.Values)
		            {
		                __formatSentenceValueList.Add(new { Template = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
		            }
		            _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__formatSentenceValueList);
		        }
		        // Only a non-null, enabled Reference is tagged. Its node id Name equals the span's
		        // Id, which links the model value to this span.
		        if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.Reference != null && this.Model.CurrentDossier.Value.Reference.IsEnabled)
		        {
		            MVCViewElementNodeIdentifier __id = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Reference);
		            __id.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow2_tdCell2_spnReference";
		            this.Model.CurrentDossier.Value.Reference.NodeId = __id;
		        }
		        // Registration comes last, so the element is recorded only after its text,
		        // attributes and the model's node id are set.
		        this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow2Cell2Reference", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell2SpnReference);
		    }
		}
    }
}
