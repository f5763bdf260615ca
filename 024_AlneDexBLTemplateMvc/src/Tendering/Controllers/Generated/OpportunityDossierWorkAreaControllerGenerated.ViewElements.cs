/*
 * Lazily builds part of the view-element tree for a main-info detail table: table rows 3 and 4,
 * their cells, a title label and a span showing the current dossier's name. Each Initialize method
 * acts only while its backing field is null. It creates the element, sets Controller, Id, CSS
 * class and ParentElement, builds any children by calling their initializers, and registers the
 * element under a string key with AddViewElementInstance. ParentElement is copied from the
 * parent's field when the child is created, so a parent must be built before its children for the
 * link to be non-null. The backing fields are the shared state between these methods, so repeated
 * calls reuse the existing instances.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Tree;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contains ViewElements defined at the "Opportunity Dossier Work Area" Dialog.
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region ViewElements
    
        #region trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail
    
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Table cell' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow2Cell3Element()
        {
            #region '_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell3' (MVCViewTableCell) - Table cell
    
            // The null guard makes the method idempotent: a second call neither rebuilds the cell
            // nor registers it again.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell3 == null)
            {
                // This cell gets the "Validation" CSS class and no child elements. If row 2 has
                // not been built yet, its field is still null and so is ParentElement.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2,
                    
                    
                    
                };
                
                // The registration key is a shortened name that differs from the Id, so lookups
                // through this registry must use the key string, not the HTML Id.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow2Cell3" , this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow2TdCell3);
            }
    
            #endregion	
        }
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Table row' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Element()
        {
            #region '_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3' (MVCViewTableRow) - Table row
    
            // Row 3 is built only once; later calls return without touching its cells.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3 == null)
            {
                // The row is stored in its field before any cell is created, so each cell
                // initializer below reads it as a non-null ParentElement.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow3",
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail,
                    
                    
                    
                };
    
                #region Cells
                
                // A fresh cell collection is created only together with the row, and the order of
                // the Add calls below sets the order of cells 1, 2 and 3 within it.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3.Cells = new MVCViewTableCellCollection();
                
                // Each initializer fills its field and the next line adds that field. If a cell
                // was already built by an earlier direct call, the initializer returns at once and
                // that older instance is added, with whatever ParentElement it got at the time.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Cell1Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1);		
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Cell2Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2);		
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Cell3Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell3);		
                        
                #endregion		
    
                // The row is registered only after its three cells, so the cells' keys are
                // registered before the row's key.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow3" , this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3);
            }
    
            #endregion	
        }
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Table cell' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Cell1Element()
        {
            #region '_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1' (MVCViewTableCell) - Table cell
    
            // The guard stops the cell, and the label inside it, from being rebuilt on repeated
            // calls.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1 == null)
            {
                // This is the label column of row 3, marked by the "Label" CSS class. Its parent
                // is row 3, read from that field now.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3,
                    
                    
                    
                };
    
                ((MVCViewCompositeElement<MVCViewElement>)this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created after the cell field is set, so the label's ParentElement
                // points at this cell. The following line then adds the label as the cell's only
                // child.
                InitializeDossierTitleGenElement();
                ((MVCViewCompositeElement<MVCViewElement>)this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1).ChildElements.Add(this._lblDossierTitleGen);
                
                // The cell is registered after its child label has been created and registered.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow3Cell1" , this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1);
            }
    
            #endregion	
        }
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Label(OpportunityDossierWorkArea.lblDossierTitleGen)' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeDossierTitleGenElement()
        {
            #region 'lblDossierTitleGen' (MVCViewLabel) - Label
    
            // The label is created and registered once. Later calls keep the first instance,
            // including its attributes.
            if (_lblDossierTitleGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three start
                // with the same default text and refer to the same object.
                var  _OpportunityDossierWorkAreaLblDossierTitleGendefaultValueWrapper = new StringValueWrapper("Dossier Title");
                // The localization key string is passed as the locaKey constructor argument,
                // separately from the default text wrappers set below.
                this._lblDossierTitleGen = new MVCViewLabel(locaKey: "BusinessLine.Tendering.OpportunityDossierWorkArea.lblDossierTitleGen")
                {
                    Controller = this,
                    Id = "lblDossierTitleGen",
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell1,
                    HelpText = _OpportunityDossierWorkAreaLblDossierTitleGendefaultValueWrapper,
                    Title = _OpportunityDossierWorkAreaLblDossierTitleGendefaultValueWrapper,
                    Text = _OpportunityDossierWorkAreaLblDossierTitleGendefaultValueWrapper,
                    
                    
                };
                // The block runs only when Text holds a StringFormatValueWrapper. Otherwise no
                // data-sentencevalues attribute is written.
                if (_lblDossierTitleGen.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with an empty key and the wrapped value. A
                    // value without HasValue becomes an empty string, so values ["A", none] yield
                    // [{key:"", value:"A"}, {key:"", value:""}].
                    var  dataSourceElementsSentenceValues = new List<object>();
                    var valuesWrapper = _lblDossierTitleGen.Text as StringFormatValueWrapper;
                    foreach (var value in valuesWrapper.Values)
                    {
                        dataSourceElementsSentenceValues.Add(new {key = string.Empty,value = value.HasValue ? value.Value : string.Empty});
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can be
                    // stored as the element's data-sentencevalues attribute.
                    _lblDossierTitleGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSourceElementsSentenceValues);
                }
                // The label is registered under its short key "DossierTitleGen", which here
                // matches its Id minus the "lbl" prefix.
                this.AddViewElementInstance("DossierTitleGen", this._lblDossierTitleGen);
            }
    
            #endregion	
        }
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Table cell' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Cell2Element()
        {
            #region '_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2' (MVCViewTableCell) - Table cell
    
            // This cell and its title span are built once per controller instance.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2 == null)
            {
                // This is the field column of row 3 ("Field" CSS class), parented to row 3 as it
                // stands at this moment.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3,
                    
                    
                    
                };
    
                ((MVCViewCompositeElement<MVCViewElement>)this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer runs after the cell exists, so the span's ParentElement is
                // set. The next line adds the span as the cell's only child.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Cell2TitleElement();
                ((MVCViewCompositeElement<MVCViewElement>)this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2).ChildElements.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle);
                
                // The cell is registered after its child span, which registers itself inside its
                // own initializer.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow3Cell2" , this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2);
            }
    
            #endregion	
        }
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Span' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Cell2TitleElement()
        {
            #region '_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle' (MVCViewSpan) - Span
    
            // The span is bound to the model only on first creation. Text is not recomputed if the
            // model changes later, because this block is skipped once the field is set.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle == null)
            {
                // ValueNode is a deferred lambda, so it reads Model.CurrentDossier.Value.Name each
                // time it is invoked, not when the span is created.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow3_tdCell2_spnTitle",
                    ValueNode = 
                    () => this.Model.CurrentDossier.Value.Name,
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2,
                    
                    
                    
                };
                // Text is captured now: it is the dossier's Name when both CurrentDossier and Name
                // report HasValue, otherwise null. For example, with no current dossier Text
                // becomes null and the span starts empty.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle.Text = this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.Name.HasValue ? this.Model.CurrentDossier.Value.Name : null;
                // When Name is a StringFormatValueWrapper, its values are flattened into empty-key
                // entries, the same way as for the label. With null Text the type test fails and
                // no attribute is set.
                if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle.Text is StringFormatValueWrapper)
                {
                    var  dataSourceElementsSentenceValues = new List<object>();
                    var valuesWrapper = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle.Text as StringFormatValueWrapper;
                    foreach (var value in valuesWrapper.Values)
                    {
                        dataSourceElementsSentenceValues.Add(new {key = string.Empty,value = value.HasValue ? value.Value : string.Empty});
                    }
                    _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSourceElementsSentenceValues);
                }
                // This check differs from the one for Text. It requires Name to be non-null and
                // IsEnabled, not HasValue, so a disabled Name gets no node link even when it has a
                // value.
                if (this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.Name != null && this.Model.CurrentDossier.Value.Name.IsEnabled)
                {
                    // A node identifier is wrapped around the Name data node and named with the
                    // span's Id. It is then stored in Name.NodeId, which ties the data node to
                    // this span's Id.
                    var _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitleMWTNode = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Name );
                    _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitleMWTNode.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow3_tdCell2_spnTitle";
                    this.Model.CurrentDossier.Value.Name.NodeId = _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitleMWTNode;
                }
                // The span is registered under its short key whether or not the node link above
                // was set.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow3Cell2Title" , this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell2SpnTitle);
            }
    
            #endregion	
        }
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Table cell' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow3Cell3Element()
        {
            #region '_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell3' (MVCViewTableCell) - Table cell
    
            // This validation cell is built once and has no child elements.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell3 == null)
            {
                // It uses the "Validation" CSS class like cell 3 of row 2, with row 3 read from
                // its field as parent.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3,
                    
                    
                    
                };
                
                // The cell is registered with no children. Anything placed in it has to be added
                // elsewhere.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow3Cell3" , this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow3TdCell3);
            }
    
            #endregion	
        }
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Table row' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Element()
        {
            #region '_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4' (MVCViewTableRow) - Table row
    
            // Row 4 follows the same build-once pattern as row 3.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4 == null)
            {
                // The row is stored before its cells are built so their ParentElement links point
                // to it. Its own parent is the detail table field, which must already be set for
                // this link to be non-null.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow4",
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail,
                    
                    
                    
                };
    
                #region Cells
                
                // The collection is created only with the row. The Add order below fixes the order
                // of cells 1, 2 and 3.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4.Cells = new MVCViewTableCellCollection();
                
                // Each initializer fills its field and the next line adds that field. If a cell
                // initializer had built nothing, the Add would receive the field's current value.
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Cell1Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1);		
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Cell2Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell2);		
                InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Cell3Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell3);		
                        
                #endregion		
    
                // The row is registered after all three of its cells.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow4" , this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4);
            }
    
            #endregion	
        }
        /// <summary>
        /// Method for the initialization of the ViewElement for Element with the EDT Name 'Table cell' at the Cell 'MainInfoArea_CellMainInfo_MainInfoDetail' (63077);
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRow4Cell1Element()
        {
            #region '_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1' (MVCViewTableCell) - Table cell
    
            // The label cell of row 4 and its description label are built once.
            if (_trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1 == null)
            {
                // The "Label" CSS class marks this as the label column. The parent is row 4 as
                // read from its field now.
                _trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4,
                    
                    
                    
                };
    
                ((MVCViewCompositeElement<MVCViewElement>)this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The description label is created after this cell is stored, so its parent link
                // can refer to the cell. The next line adds it as the cell's only child.
                InitializeDescriptionGenElement();
                ((MVCViewCompositeElement<MVCViewElement>)this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1).ChildElements.Add(this._lblDescriptionGen);
                
                // The cell is registered after its child label has been created.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRow4Cell1" , this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRow4TdCell1);
            }
    
            #endregion	
        }
    
        #endregion    
    
        #endregion
    }
}
