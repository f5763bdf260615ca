/*
 * Builds part of a comparative evaluation edit page as a tree of view elements: header table rows
 * and cells, a caption label, spans that show the current evaluation's request and buyer dossier
 * identifiers, and a general-info container row. Each Initialize method builds its element only
 * while its backing field is null. It sets Controller, Id and ParentElement, then registers the
 * element through AddViewElementInstance under a key. Row and cell methods call their children's
 * initializers first and then add the fields those calls filled, so each parent is assigned before
 * its children read it as ParentElement.
 */
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using System.Web.Security;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Mvc.DocumentsManager;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeEvaluationEditControllerGenerated  : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
	{
			  /// <summary>
        /// Initializes the header p2_ gen header table row1 cell2 unique identifier element.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2UniqueIdentifierElement()
        {
            // The null check makes the method idempotent: a second call leaves the element
            // unchanged and does not recompute Text from the model.
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier == null)
            {
                // ValueNode is a lambda, so Model.CurrentEvaluation.Value is read each time the
                // lambda is invoked, not while the span is built here.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan()
                {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier", ValueNode = () => Model.CurrentEvaluation.Value.RequestUniqueIdentifier , ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 };
				// The && short-circuits, so Value is read only when the evaluation exists, and
				// Text gets the identifier node only when that node also has a value. In every
				// other case Text is null.
				_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text = Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.RequestUniqueIdentifier.HasValue ? Model.CurrentEvaluation.Value.RequestUniqueIdentifier : null;
				
				// When Text is null or any other wrapper type, the `is` test fails and no
				// data-sentencevalues attribute is written.
				if(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper) 
				{	            
					// Holds one anonymous object per format value, in the same order as
					// strFormatValue.Values.
					var sentenceValues = new List<Object>();
					var strFormatValue = (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper);
					// Each value maps to {value:"", word:...}, and values without HasValue become
					// an empty word. For example, two values, "A" and one without a value, give
					// [{value:"",word:"A"},{value:"",word:""}].
					foreach (var item in strFormatValue.Values)
						sentenceValues.Add(new { value = "", word = item.HasValue ? item.Value : ""});
						
					// The list is serialized with the HTML-attribute helper so the JSON can sit
					// inside the element's data-sentencevalues attribute.
					_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Only a node that is present and IsEnabled gets a NodeId, so disabled or missing
				// identifiers stay unlinked to this span.
				if(Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.RequestUniqueIdentifier != null && Model.CurrentEvaluation.Value.RequestUniqueIdentifier.IsEnabled)
				{
					// The identifier wraps the model node itself. Its Name is set to exactly the
					// span's Id string, so the node and the rendered span share one name.
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvaluation.Value.RequestUniqueIdentifier);
					nodeId.Name = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier";
					// Assigning NodeId changes the model node, not only the view element, so the
					// node carries this span's name from here on.
					Model.CurrentEvaluation.Value.RequestUniqueIdentifier.NodeId = nodeId;
				}
                // The registration key is the readable element name, which is not the same as the
                // underscore-separated Id string given to the span.
                AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell2UniqueIdentifier", _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier); 
            }
        }
	  /// <summary>
        /// Initializes the header p2_ gen header table row1 cell3 element.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null)
            {
                // The Validation cell gets no ChildElements collection here, so it stays empty
                // unless other code fills it.
                _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
                {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1 };
                AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell3", _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3); 
            }
        }
	    /// <summary>
        /// Initializes the header p2_ gen header table row2 element.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
                {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2", ParentElement = _fdsHeaderP2GenTblHeaderTable };                
                // A new Cells collection is created before any cell is added. The order of the Add
                // calls below fixes the column order: Label, Field, then Validation.
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The child initializer must run before the Add call that follows it, because it
                // fills the field being added. If the field was already set, that existing cell is
                // added again to this new collection.
                InitializeHeaderP2GenHeaderTableRow2Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);
                InitializeHeaderP2GenHeaderTableRow2Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);
                InitializeHeaderP2GenHeaderTableRow2Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);
                AddViewElementInstance("HeaderP2GenHeaderTableRow2", _fdsHeaderP2GenTblHeaderTableTrRow2); 
            }
        }
       /// <summary>
        /// Initializes the header p2_ gen header table row2 cell1 element.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
                {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2 };
				// The ChildElements collection is created here, then the label is built and added
				// as this cell's only child.
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierUniqueIdentifierGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblDossierUniqueIdentifierGen);
                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell1", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1); 
            }
        }
        /// <summary>
        /// Builds the static caption label for the dossier identifier row. Unlike the spans, it
        /// binds to no model value.
        /// </summary>
        public virtual void InitializeDossierUniqueIdentifierGenElement()
        {
            if (_lblDossierUniqueIdentifierGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal caption.
                var DossierUniqueIdentifierGenValueWrapper = new StringValueWrapper(@"Dossier Unique Identifier");
                // ParentElement is read from the cell field at construction time. The cell method
                // assigns that field before calling this method, so the link is set when called
                // from there.
                _lblDossierUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationEdit.lblDossierUniqueIdentifierGen") { Controller = this, Id = "lblDossierUniqueIdentifierGen", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1, HelpText = DossierUniqueIdentifierGenValueWrapper,Title = DossierUniqueIdentifierGenValueWrapper,  Text = DossierUniqueIdentifierGenValueWrapper,  };
                // Uses the same sentence-values step as the spans, applied to the label's Text.
                if(_lblDossierUniqueIdentifierGen.Text is StringFormatValueWrapper) 
				{	            
					var sentenceValues = new List<Object>();
					var strFormatValue = (_lblDossierUniqueIdentifierGen.Text as StringFormatValueWrapper);
					foreach (var item in strFormatValue.Values)
						sentenceValues.Add(new { value = "", word = item.HasValue ? item.Value : ""});
						
					_lblDossierUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}	
                // The label is registered under its own key, separate from the cell that holds it.
                AddViewElementInstance("DossierUniqueIdentifierGen", _lblDossierUniqueIdentifierGen); 
            }
        }
	  /// <summary>
        /// Initializes the header p2_ gen header table row2 cell2 element.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell()
                {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2 };
				// The Field cell holds only the dossier identifier span, added after its
				// initializer fills the field.
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeHeaderP2GenHeaderTableRow2Cell2DossierUniqueIdentifierElement();
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier);
                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell2", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2); 
            }
        }
		/// <summary>
        /// Initializes the header p2_ gen header table row2 cell2_ dossier unique identifier element.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2DossierUniqueIdentifierElement()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier = new MVCViewSpan()
                {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2_spnDossierUniqueIdentifier", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 };
				// Same value rule as the request identifier span but with
				// BuyerDossierUniqueIdentifier: Text is null unless both the evaluation and this
				// node have values. This span sets no ValueNode and assigns no NodeId.
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier.Text = Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier.HasValue ? Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier : null;
				
				if(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier.Text is StringFormatValueWrapper) 
				{	            
					var sentenceValues = new List<Object>();
					var strFormatValue = (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier.Text as StringFormatValueWrapper);
					foreach (var item in strFormatValue.Values)
						sentenceValues.Add(new { value = "", word = item.HasValue ? item.Value : ""});
						
					_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell2DossierUniqueIdentifier", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier); 
            }
        }
	  /// <summary>
        /// Initializes the header p2_ gen header table row2 cell3 element.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 == null)
            {
                // Like the row 1 Validation cell, this cell holds no children after it is built.
                _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell()
                {Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2 };
                AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell3", _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3); 
            }
        }
	 /// <summary>
        /// Initializes the general info container row2 element.
        /// </summary>
        public virtual void InitializeGeneralInfoContainerRow2Element()
        {
            if (_stpGeneralInfoTblContainerTrRow2 == null)
            {
                // The general-info row hangs under the container table field, which is read as
                // ParentElement at this point.
                _stpGeneralInfoTblContainerTrRow2 = new MVCViewTableRow()
                {Controller = this, Id = "stpGeneralInfo_tblContainer_trRow2", ParentElement = _stpGeneralInfoTblContainer };                
                // The row has a single cell, so Cells ends up with exactly one entry when the row
                // is first built.
                _stpGeneralInfoTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeGeneralInfoContainerRow2Cell1Element();
                _stpGeneralInfoTblContainerTrRow2.Cells.Add(_stpGeneralInfoTblContainerTrRow2TdCell1);
                AddViewElementInstance("GeneralInfoContainerRow2", _stpGeneralInfoTblContainerTrRow2); 
            }
        }
       /// <summary>
        /// Initializes the general info container row2 cell1 element.
        /// </summary>
        public virtual void InitializeGeneralInfoContainerRow2Cell1Element()
        {
            if (_stpGeneralInfoTblContainerTrRow2TdCell1 == null)
            {
                _stpGeneralInfoTblContainerTrRow2TdCell1 = new MVCViewTableCell()
                {Controller = this, Id = "stpGeneralInfo_tblContainer_trRow2_tdCell1", ParentElement = _stpGeneralInfoTblContainerTrRow2 };
				// Rather than simple content, the cell nests the Header1P2Gen element as its only
				// child, which puts that header group inside the general-info container.
				_stpGeneralInfoTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer fills _fdsHeader1P2Gen before the Add call below reads it.
                // Without this call the Add would insert whatever that field already holds.
                InitializeHeader1P2GenElement();
                _stpGeneralInfoTblContainerTrRow2TdCell1.ChildElements.Add(_fdsHeader1P2Gen);
                AddViewElementInstance("GeneralInfoContainerRow2Cell1", _stpGeneralInfoTblContainerTrRow2TdCell1); 
            }
        }
	}
}
