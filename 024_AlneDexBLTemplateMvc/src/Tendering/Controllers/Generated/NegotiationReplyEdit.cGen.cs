/*
 * Builds, on demand, part of the view element tree for a negotiation reply edit page: table rows,
 * their cells, and the labels and spans inside them. Each method does its work only while its
 * backing field is null, so repeated calls reuse the first instance. A row method creates its cell
 * collection and calls each cell's method, and a cell method does the same for its child element.
 * Every element points back to a parent field that must already be stored. Span text comes from
 * the controller's Model, and each finished element is registered under a string key through
 * AddViewElementInstance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.Services.Contracts.Configurations;
	using Fenlalio.CommonLibrary.Services.Contracts.Filtering;
    using Fenlalio.Translator.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Service;
    
    using AlneDex.CommonBusiness.Services.Contracts.Entities;
    using AlneDex.ProcurementProcedureDocuments.MetaModels;
    using AlneDex.ProcurementProcedureProfile.Engine;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {    
        /// <summary>
        /// Creates the span that shows the model's supplier business operation inside the second
        /// cell of row 4. Its ParentElement is read from the row 4 cell 2 field, so that cell must
        /// already exist when this runs or the parent is left null.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Cell2SupplierBusinessOperationElement()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2SpnSupplierBusinessOperation == null)
            {
                MVCViewSpan uiElement = new MVCViewSpan();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow4_tdCell2_spnSupplierBusinessOperation";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2SpnSupplierBusinessOperation = uiElement;
                // Binds the model value only when it reports HasValue; otherwise Text is null, the
                // type test that follows is false, and no sentence attribute is written.
                uiElement.Text = Model.SupplierBusinessOperation.HasValue ? (IValueWrapper<string>)Model.SupplierBusinessOperation : null;

                // Only a format-style wrapper carries a list of values; for those, the values are
                // copied into a data-sentencevalues HTML attribute on the element.
                if(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2SpnSupplierBusinessOperation.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    // The as cast cannot give null here because the is test just above has already
                    // passed for the same Text.
                    StringFormatValueWrapper formatValue = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2SpnSupplierBusinessOperation.Text as StringFormatValueWrapper;
                    foreach(var val in formatValue.Values){
                        // Each value becomes a pair with an empty tp and its text, and a value
                        // without HasValue becomes an empty string, so every position is kept;
                        // values "A" and an empty wrapper give [{tp:"",val:"A"},{tp:"",val:""}].
                        sentenceValues.Add(new { tp = string.Empty, val = val.HasValue ? val.Value : string.Empty } );
                    }
                    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2SpnSupplierBusinessOperation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registration sits inside the null guard, so each element is registered once. The
                // key is a shorter name than the Id, and both must stay unchanged if anything
                // looks the element up by either one.
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow4Cell2SupplierBusinessOperation", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell2SpnSupplierBusinessOperation);
            }
        }
        
        /// <summary>
        /// Creates the third cell of row 4 with the Validation class. It gets no child collection,
        /// unlike the label and field cells, and its parent is the row 4 field, which must already
        /// be set.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow4Cell3Element()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell3 == null)
            {
                MVCViewTableCell uiElement = new MVCViewTableCell();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow4_tdCell3";
                uiElement.CssClass = "Validation";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell3 = uiElement;
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow4Cell3", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// Creates row 5 of the opportunity dossier table together with its three cells. The row
        /// takes the table field as its parent.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Element()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5 == null)
            {
                MVCViewTableRow uiElement = new MVCViewTableRow();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow5";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossier;
                // The row is stored in its field before any cell is built, because each cell
                // method reads this field as its ParentElement. Moving this line below the cell
                // calls would leave the cells without a parent.
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5 = uiElement;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5.Cells = new MVCViewTableCellCollection();
                 // Each cell method is followed by adding that cell's field, so the collection
                 // holds the Label, Field and Validation cells in that order. If a cell field was
                 // already set by an earlier call, its method does nothing and the existing
                 // instance is added.
                 InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Cell1Element();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell1);
                    InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Cell2Element();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2);
                    InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Cell3Element();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell3);
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow5", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 5 and fills it with the buyer entity caption label.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Cell1Element()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell1 == null)
            {
                MVCViewTableCell uiElement = new MVCViewTableCell();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow5_tdCell1";
                uiElement.CssClass = "Label";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell1 = uiElement;
                // The child collection must exist before the label is added to it, and the cell is
                // already stored in its field so the label method can use it as parent.
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeBuyerEntityGenElement();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell1.ChildElements.Add(_lblBuyerEntityGen);
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow5Cell1", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell1);
            }
        }

        /// <summary>
        /// Creates the static caption label for the buyer entity row. Its text is a fixed literal,
        /// not a model value, and the same wrapper object is used as help text, title and text.
        /// </summary>
        public virtual void InitializeBuyerEntityGenElement()
        {                
            if (_lblBuyerEntityGen == null)
            {
                StringValueWrapper labelBinding = new StringValueWrapper(@"Buyer Entity: ");
                // The dotted key given to the constructor is separate from the element Id and from
                // the registration key used at the end of this method.
                MVCViewLabel uiElement = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblBuyerEntityGen");
                uiElement.Controller = this;
                uiElement.Id = "lblBuyerEntityGen";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell1;
                uiElement.HelpText = labelBinding;
                uiElement.Title = labelBinding;
                uiElement.Text = labelBinding;
                _lblBuyerEntityGen = uiElement;

                // The text here is a StringValueWrapper, so the sentence attribute is written only
                // if that object is also a StringFormatValueWrapper.
                if(_lblBuyerEntityGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValue = _lblBuyerEntityGen.Text as StringFormatValueWrapper;
                    foreach(var val in formatValue.Values){
                        sentenceValues.Add(new { tp = string.Empty, val = val.HasValue ? val.Value : string.Empty } );
                    }
                    _lblBuyerEntityGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("BuyerEntityGen", _lblBuyerEntityGen);
            }
        }

        /// <summary>
        /// Creates the field cell of row 5, which holds the span showing the buyer entity value.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Cell2Element()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2 == null)
            {
                MVCViewTableCell uiElement = new MVCViewTableCell();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow5_tdCell2";
                uiElement.CssClass = "Field";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2 = uiElement;
                // As with the label cell, the collection is created and the cell stored before the
                // span method runs, so the span finds its parent.
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Cell2BuyerEntityElement();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2.ChildElements.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2SpnBuyerEntity);
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow5Cell2", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2);
            }
        }
        
        /// <summary>
        /// Creates the span bound to the model's buyer entity, with the same steps as the supplier
        /// business operation span: parent from the row 5 cell 2 field, text only when the value
        /// HasValue, and a sentence attribute only for format wrappers.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Cell2BuyerEntityElement()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2SpnBuyerEntity == null)
            {
                MVCViewSpan uiElement = new MVCViewSpan();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow5_tdCell2_spnBuyerEntity";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2SpnBuyerEntity = uiElement;
                // A missing value gives null Text rather than an empty wrapper, which skips the
                // branch below.
                uiElement.Text = Model.BuyerEntity.HasValue ? (IValueWrapper<string>)Model.BuyerEntity : null;

                if(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2SpnBuyerEntity.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValue = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2SpnBuyerEntity.Text as StringFormatValueWrapper;
                    foreach(var val in formatValue.Values){
                        sentenceValues.Add(new { tp = string.Empty, val = val.HasValue ? val.Value : string.Empty } );
                    }
                    _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2SpnBuyerEntity.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow5Cell2BuyerEntity", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell2SpnBuyerEntity);
            }
        }
        
        /// <summary>
        /// Creates the empty Validation cell of row 5; like the row 4 one it has no children.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow5Cell3Element()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell3 == null)
            {
                MVCViewTableCell uiElement = new MVCViewTableCell();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow5_tdCell3";
                uiElement.CssClass = "Validation";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell3 = uiElement;
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow5Cell3", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow5TdCell3);
            }
        }
        
        /// <summary>
        /// Creates row 6 with the same pattern as row 5: store the row, create its cell collection,
        /// then build and add cells 1 to 3 in order.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Element()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6 == null)
            {
                MVCViewTableRow uiElement = new MVCViewTableRow();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow6";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossier;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6 = uiElement;
                // The cell collection is created here each time the row is built, which is only
                // once because of the null guard.
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6.Cells = new MVCViewTableCellCollection();
                 InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Cell1Element();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell1);
                    InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Cell2Element();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2);
                    InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Cell3Element();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6.Cells.Add(_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell3);
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow6", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 6 and puts the negotiation request title caption label
        /// into it.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Cell1Element()
        {
            if (_fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell1 == null)
            {
                MVCViewTableCell uiElement = new MVCViewTableCell();
                uiElement.Controller = this;
                uiElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow6_tdCell1";
                uiElement.CssClass = "Label";
                uiElement.ParentElement = _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell1 = uiElement;
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                 // The label method runs after this cell is stored, so the label can take the cell
                 // as its parent.
                 InitializeNegotiationRequestTitleGenElement();
                _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell1.ChildElements.Add(_lblNegotiationRequestTitleGen);
                AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow6Cell1", _fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell1);
            }
        }
        
        
    }
}
