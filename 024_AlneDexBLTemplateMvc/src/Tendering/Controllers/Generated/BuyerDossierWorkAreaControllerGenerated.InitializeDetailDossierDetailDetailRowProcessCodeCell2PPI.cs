using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using System.ServiceModel;
using System.Web;
using Fenlalio.ReferenceData.Mvc.Client.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
		/// <summary>
		/// An MVC controller class that manages the view logic for the "BuyerDossierWorkArea" Web Page. Do not modify the code in this class since it will be overwritten when you generate your application code again. For additional customizations, use the <see cref="BuyerDossierWorkAreaControllerGenerated" />  class. 
		/// </summary>
		public abstract partial class BuyerDossierWorkAreaControllerGenerated
                    : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
		{
        
		/// <summary>
        /// Initializes the view element of type <see cref="MVCViewSpan" /> that stores references to other view elements: . Do not modify the code in this class since it is overwritten when the application is re-generated.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell2PPIElement()
        {
            // The null check means only the first call does any work. Later calls leave the
            // existing span, its Text, its attributes and its registration as they are, so a model
            // change after the first call is not re-applied to Text or NodeId by calling this
            // again.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI == null)
            {
                    // Controller is cast to MVCControllerBase so the span refers back to this
                    // controller. The Id is the full underscore path from the details area row
                    // down to the span, and the same string is reused below as the node identifier
                    // name. ParentElement takes whatever the PPI cell field holds at this moment,
                    // so it is null if that cell has not been built yet.
                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI = new MVCViewSpan
                                                                                                                        {
                                                                                                                                
                                                                                                                                Controller = (MVCControllerBase) this,
                                                                                                                                Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRowProcessCode_tdCell2_spnPPI",
                                                                                                                                ValueNode =   () =>
                                                                                                                                                                    {
                                                                                                                                                                            
                                                                                                                                                                            // The lambda is stored, not run. Each time the value
                                                                                                                                                                            // node is requested, PPI is read from the model
                                                                                                                                                                            // again. The Text assigned right after construction
                                                                                                                                                                            // is set only once: it is PPI when
                                                                                                                                                                            // CurrentDossier.HasValue and PPI.HasValue are both
                                                                                                                                                                            // true, and null otherwise, and the && keeps PPI
                                                                                                                                                                            // from being read when there is no current dossier.
                                                                                                                                                                            return (Model.CurrentDossier.Value.PPI); 
                                                                                                                                                                    },
                                                                                                                                ParentElement =  _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2,
                                                                                                                    };
                                                                                                                    

                                                                            
                                                                        // Set static properties
                                                                        _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI.Text
                                                                        = (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.PPI.HasValue ? Model.CurrentDossier.Value.PPI:null);
                                                                
                                                                    // Set sentence values
                                                                    if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI.Text is StringFormatValueWrapper)
                                                                    {
                                                                
                                                                        // This block is reached only when Text holds a
                                                                        // StringFormatValueWrapper. When Text is null, the
                                                                        // is test fails and no data-sentencevalues attribute
                                                                        // is written. One anonymous entry is collected per
                                                                        // wrapper value.
                                                                        var sentenceValues = new List<object>();
                                                                
                                                                        // The as cast cannot give null here because the is
                                                                        // test above has already succeeded on the same Text
                                                                        // value.
                                                                        var _wrapper = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI.Text as StringFormatValueWrapper;
                                                                        // Values are visited in their stored order, so entry
                                                                        // i of the list corresponds to Values[i] of the
                                                                        // wrapper.
                                                                        foreach (var _value in _wrapper.Values)
                                                                        {
                                                                           // Every entry gets an empty SentenceValueKey. A
                                                                           // value without HasValue becomes an empty string
                                                                           // instead of being skipped, so the list length
                                                                           // always equals the number of wrapper values; for
                                                                           // example, a set value "12" followed by an unset one
                                                                           // gives two entries whose values are "12" and "".
                                                                           sentenceValues.Add(new { SentenceValueKey = String.Empty, SentenceValue = (_value.HasValue ? _value.Value : String.Empty) });
                                                                        }
                                                                
                                                                        // SerializeToHtmlAttribute turns the list into a
                                                                        // string stored in the data-sentencevalues
                                                                        // attribute, so the values travel with the rendered
                                                                        // span as an HTML data attribute.
                                                                        _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                                                                
                                                                    }
                                                                    
                                                                  // The node identifier is attached only when there is
                                                                  // a current dossier, PPI is not null and
                                                                  // PPI.IsEnabled is true. The conditions
                                                                  // short-circuit in that order, so IsEnabled is never
                                                                  // read on a null PPI. A disabled PPI keeps whatever
                                                                  // NodeId it already had, since nothing is assigned
                                                                  // to it here.
                                                                  if(
                                                                
                                                                  Model.CurrentDossier.HasValue
                                                                  
                                                                  
																  && Model.CurrentDossier.Value.PPI != null
                                                                  
                                                                  && Model.CurrentDossier.Value.PPI.IsEnabled

                                                                  ) {
                                                                          
                                                                 // The identifier is built from the PPI model value
                                                                 // itself and is then named after the span, which
                                                                 // links the model field to this view element.
                                                                 var nodeID = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.PPI);
                                                                 // The name repeats the span's Id string exactly; if
                                                                 // one is changed without the other, the model value
                                                                 // would no longer carry the span's Id.
                                                                 nodeID.Name = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRowProcessCode_tdCell2_spnPPI";
                                                                 // Writing NodeId changes the model's PPI object, so
                                                                 // the link stays on the model after this method
                                                                 // returns, not only on the span.
                                                                 Model.CurrentDossier.Value.PPI.NodeId = nodeID;
                                                                 
                                                                  }
                                                                 
                    // Registration is the last step, after Text, attributes and NodeId are set,
                    // and uses a key separate from the HTML Id. Because of the null check, it runs
                    // only on the call that creates the span.
                    AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell2PPI", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell2SpnPPI);
            }
        }
        
            
            
		/// <summary>
        /// Initializes the view element of type <see cref="MVCViewTableCell" /> that stores references to other view elements. Do not modify the code in this class since it is overwritten when the application is re-generated.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell3Element()
        {
            // Same lazy guard. A cell that already exists keeps its original parent and CSS class
            // on later calls.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell3 == null)
            {
                    // This cell gets no ChildElements collection and no children. Its CssClass is
                    // "Validation". Its parent is read from the process code row field at this
                    // moment, so it is null unless that row was built first.
                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell3 = new MVCViewTableCell
                                                                                                                        {
                                                                                                                                
                                                                                                                                Controller = (MVCControllerBase) this,
                                                                                                                                Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRowProcessCode_tdCell3",
                                                                                                                                CssClass = "Validation",
                                                                                
                                                                                ParentElement =  _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCode ,
                                                                    };
                                                                    
                                                
                    // Registered under a key that drops the tr/td prefixes used in the Id string.
                    AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRowProcessCodeCell3", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRowProcessCodeTdCell3);
            }
        }
        
            
            
		/// <summary>
        /// Initializes the view element of type <see cref="MVCViewTableRow" /> that stores references to other view elements: tdCell1, tdCell2, tdCell3. Do not modify the code in this class since it is overwritten when the application is re-generated.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow2Element()
        {
            // Guards the row and its three cells so they are created, attached and registered only
            // once; a repeat call neither rebuilds nor re-adds any cell.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2 == null)
            {
                    // The row is assigned to its field before any cell initializer runs. This
                    // matters because each cell reads this field for its ParentElement during
                    // construction; moving the assignment later would leave the cells with a null
                    // parent.
                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2 = new MVCViewTableRow
                                                                                                    {
                                                                                                            
                                                                                                            Controller = (MVCControllerBase) this,
                                                                                                            Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow2",
                                                                                        
                                                                                        ParentElement =  _trDetailsAreaTdCellDetailSumDossierDetailTblDetail ,
                                                        };

                                                                    // A new cell collection is created before the three
                                                                    // Add calls below, which append tdCell1, tdCell2 and
                                                                    // tdCell3 in that order.
                                                                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2.Cells = new MVCViewTableCellCollection(); 
                                                
                                                                    // Each cell initializer must run before its Add,
                                                                    // because the Add reads the field the initializer
                                                                    // fills. If the cell already exists, the initializer
                                                                    // returns at once and the existing instance is
                                                                    // added.
                                                                    InitializeDetailsAreaCellDetailDossierDetailDetailRow2Cell1Element();
                                                
                                                                    // Adds the label cell built by the call above.
                                                                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1);
                                                            
                                                                    // The second cell builds its own Reference span as a
                                                                    // child inside this call.
                                                                    InitializeDetailsAreaCellDetailDossierDetailDetailRow2Cell2Element();
                                                
                                                                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2);
                                                            
                                                                    InitializeDetailsAreaCellDetailDossierDetailDetailRow2Cell3Element();
                                                
                                                                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2.Cells.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell3);
                                                            
                    // The row is registered only after all three cells are attached, so the
                    // registered instance is already complete.
                    AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow2", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2);
            }
        }
        
            
            
		/// <summary>
        /// Initializes the view element of type <see cref="MVCViewTableCell" /> that stores references to other view elements: lblDossierReferenceGen. Do not modify the code in this class since it is overwritten when the application is re-generated.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow2Cell1Element()
        {
            // Guards the label cell and its child label so both are built once.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1 == null)
            {
                    // This cell carries CssClass "Label". Its parent is the second row field,
                    // which is already set when this method is reached from the row initializer.
                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1 = new MVCViewTableCell
                                                                                                                        {
                                                                                                                                
                                                                                                                                Controller = (MVCControllerBase) this,
                                                                                                                                Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow2_tdCell1",
                                                                                                                                CssClass = "Label",
                                                                                
                                                                                ParentElement =  _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2 ,
                                                                    };
                                                                    
                                                                    // A new generic child collection is created; only
                                                                    // the label is added to it.
                                                                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                                                
                                                                    // The cell has already been assigned to its field,
                                                                    // which matters because the label reads that field
                                                                    // for its ParentElement during construction.
                                                                    InitializeDossierReferenceGenElement();
                                                
                                                                    // Adds the label field filled by the call above; on
                                                                    // a repeat call it is the existing label.
                                                                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1.ChildElements.Add(_lblDossierReferenceGen);
                                                            
                    // Registration follows the child add, the same order the row uses.
                    AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow2Cell1", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1);
            }
        }
        
            
            
		/// <summary>
        /// Initializes the view element of type <see cref="MVCViewLabel" /> that stores references to other view elements: . Do not modify the code in this class since it is overwritten when the application is re-generated.
        /// </summary>
        public virtual void InitializeDossierReferenceGenElement()
        {
            // Guards the label so it and its default text are created once.
            if (_lblDossierReferenceGen == null)
            {
                    // A single StringValueWrapper instance backs HelpText, Title and Text, so the
                    // three properties refer to the same object rather than three separate ones.
                    var defaultText = new StringValueWrapper("Dossier Reference");
                    
                            
                                // The label is constructed with a dotted name made of business
                                // line, page and control segments. Its Id is the short
                                // "lblDossierReferenceGen" rather than the full underscore path
                                // used for the cells and spans. Its parent is the label cell
                                // field, which is already set when reached through that cell's
                                // initializer.
                                _lblDossierReferenceGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkArea.lblDossierReferenceGen")
                                {
                                        
                                        Controller = (MVCControllerBase)this,
                                        Id = "lblDossierReferenceGen",
                                        ParentElement =  _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell1 ,
                                        
                                        
                                        
                                        
                                        HelpText = defaultText,
                                        Title = defaultText,  
                                        
                                             
                                            Text = defaultText,
                                };
                                
                                
            
                                            // Set sentence values
                                            if (_lblDossierReferenceGen.Text is StringFormatValueWrapper)
                                            {
                                    
                                                // This block runs only when the label's Text object
                                                // is a StringFormatValueWrapper; otherwise the label
                                                // gets no data-sentencevalues attribute.
                                                var sentenceValues = new List<object>();
                                    
                                                var _wrapper = _lblDossierReferenceGen.Text as StringFormatValueWrapper;
                                                // Builds one entry per wrapper value, in order, in
                                                // the same way as the spans.
                                                foreach (var _value in _wrapper.Values)
                                                {
                                                   // Keys are always empty, and an unset value becomes
                                                   // an empty string, so no position is lost.
                                                   sentenceValues.Add(new { SentenceValueKey = String.Empty, SentenceValue = (_value.HasValue ? _value.Value : String.Empty) });
                                                }
                                    
                                                // The serialized list is stored on the label as its
                                                // data-sentencevalues attribute.
                                                _lblDossierReferenceGen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                                    
                                            }
                                            
                                                                     
                                             // The label is registered under "DossierReferenceGen"
                                             // only after all of its properties and attributes are
                                             // set.
                                             AddViewElementInstance("DossierReferenceGen", _lblDossierReferenceGen);
                            
            }
        }
        
            
            
		/// <summary>
        /// Initializes the view element of type <see cref="MVCViewTableCell" /> that stores references to other view elements: . Do not modify the code in this class since it is overwritten when the application is re-generated.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow2Cell2Element()
        {
            // Guards the Field cell that holds the reference span so it is built once.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2 == null)
            {
                    // This cell carries CssClass "Field". Its parent is the second row, which is
                    // already assigned when this method is reached from the row initializer.
                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2 = new MVCViewTableCell
                                                                                                                        {
                                                                                                                                
                                                                                                                                Controller = (MVCControllerBase) this,
                                                                                                                                Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow2_tdCell2",
                                                                                                                                CssClass = "Field",
                                                                                
                                                                                ParentElement =  _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2 ,
                                                                    };
                                                                    
                                                                    // A new child collection is created that will hold
                                                                    // only the reference span.
                                                                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
                                                
                                                                    // This cell's field is already set, so the span
                                                                    // built here captures it as its ParentElement.
                                                                    InitializeDetailsAreaCellDetailDossierDetailDetailRow2Cell2ReferenceElement();
                                                
                                                                    // Adds the span field filled by the call above, or
                                                                    // the existing span on a repeat call.
                                                                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2.ChildElements.Add(_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference);
                                                            
                    // Registered after its child, under a key without the tr/td prefixes.
                    AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow2Cell2", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2);
            }
        }
        
            
            
		/// <summary>
        /// Initializes the view element of type <see cref="MVCViewSpan" /> that stores references to other view elements: . Do not modify the code in this class since it is overwritten when the application is re-generated.
        /// </summary>
        public virtual void InitializeDetailsAreaCellDetailDossierDetailDetailRow2Cell2ReferenceElement()
        {
            // Same guard as the PPI span, so Text and NodeId are computed from the model only on
            // the first call.
            if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference == null)
            {
                    // Follows the PPI span with Reference in place of PPI: the same Controller
                    // cast, a full-path Id, and this row's second cell as parent.
                    _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference = new MVCViewSpan
                                                                                                                        {
                                                                                                                                
                                                                                                                                Controller = (MVCControllerBase) this,
                                                                                                                                Id = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow2_tdCell2_spnReference",
                                                                                                                                ValueNode =   () =>
                                                                                                                                                                    {
                                                                                                                                                                            
                                                                                                                                                                            // Deferred like the PPI lambda, so Reference is read
                                                                                                                                                                            // from the model whenever the value node is
                                                                                                                                                                            // requested. The Text set right after is assigned
                                                                                                                                                                            // once: it is Reference when CurrentDossier.HasValue
                                                                                                                                                                            // and Reference.HasValue both hold, and null
                                                                                                                                                                            // otherwise.
                                                                                                                                                                            return (Model.CurrentDossier.Value.Reference); 
                                                                                                                                                                    },
                                                                                                                                ParentElement =  _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2,
                                                                                                                    };
                                                                                                                    

                                                                            
                                                                        // Set static properties
                                                                        _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference.Text
                                                                        = (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Reference.HasValue ? Model.CurrentDossier.Value.Reference:null);
                                                                
                                                                    // Set sentence values
                                                                    if (_trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference.Text is StringFormatValueWrapper)
                                                                    {
                                                                
                                                                        // Runs only when Text is a StringFormatValueWrapper;
                                                                        // a null Text skips the whole block.
                                                                        var sentenceValues = new List<object>();
                                                                
                                                                        var _wrapper = _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference.Text as StringFormatValueWrapper;
                                                                        // One entry per wrapper value, kept in the wrapper's
                                                                        // order.
                                                                        foreach (var _value in _wrapper.Values)
                                                                        {
                                                                           // For example, values "A", unset and "C" yield three
                                                                           // entries with values "A", "" and "C", all with
                                                                           // empty keys.
                                                                           sentenceValues.Add(new { SentenceValueKey = String.Empty, SentenceValue = (_value.HasValue ? _value.Value : String.Empty) });
                                                                        }
                                                                
                                                                        // The serialized list becomes the span's
                                                                        // data-sentencevalues attribute.
                                                                        _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                                                                
                                                                    }
                                                                    
                                                                  // The short-circuit order keeps IsEnabled from being
                                                                  // read on a null Reference. A null or disabled
                                                                  // Reference gets no NodeId from this method.
                                                                  if(
                                                                
                                                                  Model.CurrentDossier.HasValue
                                                                  
                                                                  
																  && Model.CurrentDossier.Value.Reference != null
                                                                  
                                                                  && Model.CurrentDossier.Value.Reference.IsEnabled

                                                                  ) {
                                                                          
                                                                 // The identifier is built from the Reference model
                                                                 // value itself.
                                                                 var nodeID = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Reference);
                                                                 // Matches the span's Id string exactly, so the model
                                                                 // field names this span.
                                                                 nodeID.Name = "trDetailsArea_tdCellDetail_sumDossierDetail_tblDetail_trRow2_tdCell2_spnReference";
                                                                 // Written back onto the model's Reference object, so
                                                                 // the link remains on the model after the method
                                                                 // returns.
                                                                 Model.CurrentDossier.Value.Reference.NodeId = nodeID;
                                                                 
                                                                  }
                                                                 
                    // The final step, after Text, attributes and NodeId are in place; it is keyed
                    // by a name separate from the HTML Id.
                    AddViewElementInstance("DetailsAreaCellDetailDossierDetailDetailRow2Cell2Reference", _trDetailsAreaTdCellDetailSumDossierDetailTblDetailTrRow2TdCell2SpnReference);
            }
        }
        
                
		}

}
