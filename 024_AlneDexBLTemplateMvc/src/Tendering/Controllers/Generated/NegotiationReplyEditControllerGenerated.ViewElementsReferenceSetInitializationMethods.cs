/*
 * Builds, on first request, the part of the negotiation reply edit form that hangs under the
 * "Envelopes" step. The chain runs from the step down through a fieldset, a table and its rows and
 * cells, to an auto-refresh element that polls an encryption-status action and holds a warning
 * panel. Each Initialize method returns at once if its field is already set. Otherwise it creates
 * the element, points ParentElement at the parent's field, builds and attaches its children, and
 * registers itself by name. A parent must be assigned before its children run, because a child
 * that is created first keeps a null parent and is never rebuilt.
 */
#pragma warning disable

#region Imports

using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;


using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Model;


using AlneDex.CommonBusiness.Mvc;


using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridView;





using AlneDex.Mvc.Marketplace;

using Fenlalio.BI.MvcLib.Models;
using Fenlalio.BI.MvcLib.ViewElements.Elements;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


using AlneDex.BLTemplate.Mvc.Tendering.Models;


#endregion






namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
    {
  
        #region View elements reference set initialization methods

        /// <summary>
        /// Initalizes the "Envelopes" element
        /// </summary>
        public virtual void InitializeEnvelopesElement()
        {
            
            // The null guard makes repeated calls no-ops, so the step and everything under it are
            // built once per controller instance and reused.
            if (_stpEnvelopes == null)
            {
                   // One empty wrapper is given to both HelpText and Title, so the step starts
                   // with no help or title text.
                   StringValueWrapper __stringValueWrapper0 = new StringValueWrapper("");
                  // ParentElement is read from the step-place field here, so that field must
                  // already be initialized or the step gets a null parent.
                  _stpEnvelopes = new MVCViewStep("BusinessLine.Tendering.NegotiationReplyEdit.stpEnvelopes")
                {
                    Controller = this, Id = "stpEnvelopes", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                        HelpText = __stringValueWrapper0,
                        Title = __stringValueWrapper0,
                        
                        
                        
                        
                        IsLocked = false,
                        Printable = true,
                    };

                     
                        
                       
                
                
                
                 
                // A click posts back by Ajax to StepManagerGoToStep with "stpEnvelopes" as the
                // argument, which must match the step Id for the server to find it.
                _stpEnvelopes.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,                  
                    
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    
                    CommandArguments = new StringValueWrapper("stpEnvelopes")
                });
                
               

                
                    
                     
                    // IsLocked is set to false in the initializer, so on the first build this
                    // branch runs and the fieldset is attached.
                    if (!_stpEnvelopes.IsLocked)
                    {
                        
                        // The fieldset initializer runs after _stpEnvelopes is assigned, so the
                        // fieldset picks up the step as its ParentElement.
                        InitializeEnvelopeP2GenElement();
                        _stpEnvelopes.ChildElements.Add(_fdsEnvelopeP2Gen);
                    }
                
                
                
                
                
                
                // The label shares the step's resource key, but its displayed text is "Documents",
                // not the element name.
                _stpEnvelopes.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.stpEnvelopes")
                {
                    Id = @"EnvelopesLabel",
                    Controller = this,
                    Text = new StringValueWrapper("Documents").GetCopy()
                };
                 
                
                // Registration requires _stpmStepManager to be set already; it puts the step into
                // the step manager before its real step is cleared below.
                _stpmStepManager.AddStep(_stpEnvelopes);
                if (!_stpEnvelopes.IsLocked)
                {
                    // Clearing the nodes of the real step happens only for unlocked steps.
                    _stpEnvelopes.RealStep.ClearNodes();
                }
                
                
                // The configuration keyed "NegotiationReplyEdit.StepManagerGoToStep.Envelopes" is
                // applied before the resource flags are read on the next line, so any flag values
                // it sets decide the check that follows.
                this.GetServiceActionConfiguration(new string[]{ "NegotiationReplyEdit.StepManagerGoToStep.Envelopes"}, _stpEnvelopes);
                
               
                 
                
                // The == true comparison treats any value other than true as not set, so the step
                // stays in the sequence unless one flag is explicitly true.
                if (_stpEnvelopes.DisableByResource == true || _stpEnvelopes.InvisibleByResource == true)
                {
                  

                    
                    // GetStepById must find a step with Id "stpEnvelopes" in the model's step
                    // manager, or this line throws on the null result.
                    Model.StepManager.GetStepById("stpEnvelopes").StepOver = true;
                     
                }
                
            
                // Registered under "Envelopes", which is how other code can find this element by
                // name.
                this.AddViewElementInstance("Envelopes", _stpEnvelopes);   
            }

        }

        /// <summary>
        /// Initalizes the "EnvelopeP2Gen" element
        /// </summary>
        public virtual void InitializeEnvelopeP2GenElement()
        {
            
            if (_fdsEnvelopeP2Gen == null)
            {
                // One "Envelope" wrapper is shared by HelpText, Title and Legend.
                StringValueWrapper __stringValueWrapper0 = new StringValueWrapper("Envelope");
                
                // SentenceCode names the help-text resource for the fieldset, separate from the
                // resource key passed to the constructor.
                _fdsEnvelopeP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationReplyEdit.fdsEnvelopeP2Gen")
                {
                    Controller = this, Id = "fdsEnvelopeP2Gen", ParentElement = _stpEnvelopes,
                        HelpText = __stringValueWrapper0,
                        Title = __stringValueWrapper0,
                        
                        
                        
                        
                        
                        
                        Legend = __stringValueWrapper0,
                        SentenceCode = "BusinessLine.Tendering.NegotiationReplyEdit.fdsEnvelopeP2Gen.ScreenElementHelpText",
                    };

                 
                     
                    // A fresh collection is assigned before the table is added, so any earlier
                    // children of the fieldset are discarded.
                    _fdsEnvelopeP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeTblEnvelopesMainElement();
                    _fdsEnvelopeP2Gen.ChildElements.Add(_tblTblEnvelopesMain);
                    
                

 
                
               this.AddViewElementInstance("EnvelopeP2Gen", _fdsEnvelopeP2Gen);   
            }

        }

        /// <summary>
        /// Initalizes the "TblEnvelopesMain" element
        /// </summary>
        public virtual void InitializeTblEnvelopesMainElement()
        {
            
            if (_tblTblEnvelopesMain == null)
            {
                
                // The table, its rows and its cells are built with a null constructor argument,
                // unlike the step and fieldset, which get a resource key.
                _tblTblEnvelopesMain = new MVCViewTable(null)
                {
                    Controller = this, Id = "tblTblEnvelopesMain", CssClass = "Form", ParentElement = _fdsEnvelopeP2Gen,
                    };

                 
                     
                    // The order of adds sets the row order: the auto-refresh row comes first and
                    // Row1 second.
                    _tblTblEnvelopesMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeTblEnvelopesMainAutoRefreshRowElement();
                    _tblTblEnvelopesMain.ChildElements.Add(_tblTblEnvelopesMainTrAutoRefreshRow);
                    
                
                    
                     
                    InitializeTblEnvelopesMainRow1Element();
                    _tblTblEnvelopesMain.ChildElements.Add(_tblTblEnvelopesMainTrRow1);
                    
                

 
                
               this.AddViewElementInstance("TblEnvelopesMain", _tblTblEnvelopesMain);   
            }

        }

        /// <summary>
        /// Initalizes the "TblEnvelopesMainAutoRefreshRow" element
        /// </summary>
        public virtual void InitializeTblEnvelopesMainAutoRefreshRowElement()
        {
            
            if (_tblTblEnvelopesMainTrAutoRefreshRow == null)
            {
                
                _tblTblEnvelopesMainTrAutoRefreshRow = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "tblTblEnvelopesMain_trAutoRefreshRow", ParentElement = _tblTblEnvelopesMain,
                    };

                // Rows keep their cells in a Cells collection, not in ChildElements, so cells are
                // added there.
                _tblTblEnvelopesMainTrAutoRefreshRow.Cells = new MVCViewTableCellCollection();
                 
                     
                    InitializeTblEnvelopesMainAutoRefreshRowCellAutoRefreshElement();
                    _tblTblEnvelopesMainTrAutoRefreshRow.Cells.Add(_tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh);
                    
                

 
                
               this.AddViewElementInstance("TblEnvelopesMainAutoRefreshRow", _tblTblEnvelopesMainTrAutoRefreshRow);   
            }

        }

        /// <summary>
        /// Initalizes the "TblEnvelopesMainAutoRefreshRowCellAutoRefresh" element
        /// </summary>
        public virtual void InitializeTblEnvelopesMainAutoRefreshRowCellAutoRefreshElement()
        {
            
            if (_tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh == null)
            {
                
                _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "tblTblEnvelopesMain_trAutoRefreshRow_tdCellAutoRefresh", ParentElement = _tblTblEnvelopesMainTrAutoRefreshRow,
                    };

                 
                     
                    _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeEnvelopeEncryptioAutoRefreshElement();
                    _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh.ChildElements.Add(_arfEnvelopeEncryptioAutoRefresh);
                    
                

 
                
               this.AddViewElementInstance("TblEnvelopesMainAutoRefreshRowCellAutoRefresh", _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh);   
            }

        }

        /// <summary>
        /// Initalizes the "EnvelopeEncryptioAutoRefresh" element
        /// </summary>
        public virtual void InitializeEnvelopeEncryptioAutoRefreshElement()
        {
            
            
            
            if (_arfEnvelopeEncryptioAutoRefresh == null)
            {
                
                
                 // ValueNode is a lambda, so Model.EnvelopeFinshedEncryption is read each time it
                 // is invoked rather than captured now.
                 _arfEnvelopeEncryptioAutoRefresh = new MVCViewAutoRefresh(null)
                {
                    Controller = this, Id = "arfEnvelopeEncryptioAutoRefresh", ValueNode = () => Model.EnvelopeFinshedEncryption, ParentElement = _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh,
                    OnAutoRefresh = false,
                    };

                 
                
                // The instruction polls CheckEnvelopeEncryptionStatus on this controller and area,
                // passing ModelKey so the action can locate the same model instance.
                _arfEnvelopeEncryptioAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction()
                {
                    Controller = this,
                    ActionName = new StringValueWrapper("CheckEnvelopeEncryptionStatus"),
                    AreaName = new StringValueWrapper(AreaName),
                    ControllerName = new StringValueWrapper(ControllerName),
                    ModelKey = Model.ModelKey,
            
                    Interval = 5000,
                    AutoRefreshElement = _arfEnvelopeEncryptioAutoRefresh,
                    JSMethodName = new StringValueWrapper("CheckEnvelopeEncryptionStatusMethod_" + _arfEnvelopeEncryptioAutoRefresh.Id)
                };
                
                
                // Two separate element sets are held here: the warning panel as the initial
                // content and a second panel as the success content.
                _arfEnvelopeEncryptioAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
                // Called after _arfEnvelopeEncryptioAutoRefresh is assigned, so the warning panel
                // gets the auto-refresh element as its parent.
                InitializeWarnigPanelElement();
                _arfEnvelopeEncryptioAutoRefresh.InitialElements.Add(_divWarnigPanel);
                
                _arfEnvelopeEncryptioAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWarnigPanel2Element();
                _arfEnvelopeEncryptioAutoRefresh.SuccessElements.Add(_divWarnigPanel2);
                
                
                 
                // A node identifier is attached only when the model value exists and is enabled;
                // otherwise its NodeId is left as it was.
                if (Model.EnvelopeFinshedEncryption != null && Model.EnvelopeFinshedEncryption.IsEnabled)
                {
                    var Node_id_7 = new  MVCViewElementNodeIdentifier(Model.EnvelopeFinshedEncryption);
                    // The node name equals the auto-refresh element's Id, which ties the model
                    // value to this element.
                    Node_id_7.Name = "arfEnvelopeEncryptioAutoRefresh";
                    Model.EnvelopeFinshedEncryption.NodeId = Node_id_7;
                }
                
                
                this.AddViewElementInstance("EnvelopeEncryptioAutoRefresh", _arfEnvelopeEncryptioAutoRefresh);   
            }

        }

        /// <summary>
        /// Initalizes the "WarnigPanel" element
        /// </summary>
        public virtual void InitializeWarnigPanelElement()
        {
            
            if (_divWarnigPanel == null)
            {
                
                // The warning panel is a div styled with the "RequestCanceledPanel" CSS class and
                // holds one table.
                _divWarnigPanel = new MVCViewDiv(null)
                {
                    Controller = this, Id = "divWarnigPanel", CssClass = "RequestCanceledPanel", ParentElement = _arfEnvelopeEncryptioAutoRefresh,
                    };

                 
                     
                    _divWarnigPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeWarnigPanelWarnigTableElement();
                    _divWarnigPanel.ChildElements.Add(_divWarnigPanelTblWarnigTable);
                    
                

 
                
               this.AddViewElementInstance("WarnigPanel", _divWarnigPanel);   
            }

        }

        /// <summary>
        /// Initalizes the "WarnigPanelWarnigTable" element
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableElement()
        {
            
            if (_divWarnigPanelTblWarnigTable == null)
            {
                
                // The warning table has one row, built through the nested initializers below.
                _divWarnigPanelTblWarnigTable = new MVCViewTable(null)
                {
                    Controller = this, Id = "divWarnigPanel_tblWarnigTable", ParentElement = _divWarnigPanel,
                    };

                 
                     
                    _divWarnigPanelTblWarnigTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeWarnigPanelWarnigTableWarnigRow1Element();
                    _divWarnigPanelTblWarnigTable.ChildElements.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1);
                    
                

 
                
               this.AddViewElementInstance("WarnigPanelWarnigTable", _divWarnigPanelTblWarnigTable);   
            }

        }

        /// <summary>
        /// Initalizes the "WarnigPanelWarnigTableWarnigRow1" element
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1Element()
        {
            
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1 == null)
            {
                
                _divWarnigPanelTblWarnigTableTrWarnigRow1 = new MVCViewTableRow(null)
                {
                    Controller = this, Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1", ParentElement = _divWarnigPanelTblWarnigTable,
                    };

                // The cell collection is created before the cell initializers run, so both adds
                // below have a target.
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells = new MVCViewTableCellCollection();
                 
                     
                    // Cells are added in call order, so Cell1 renders before Cell2 in the warning
                    // row.
                    InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1Element();
                    _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
                    
                
                    
                     
                    InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element();
                    _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
                    
                

 
                
               this.AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1", _divWarnigPanelTblWarnigTableTrWarnigRow1);   
            }

        }

        /// <summary>
        /// Initalizes the "WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1" element
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1Element()
        {
            
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 == null)
            {
                
                // Cell1 exists only to hold the image element built below.
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = new MVCViewTableCell(null)
                {
                    Controller = this, Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell1", ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1,
                    };

                 
                     
                    _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The image initializer runs after the cell field is set, so the image can
                    // take this cell as its parent.
                    InitializeWaningP2GenElement();
                    _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements.Add(_imgWaningP2Gen);
                    
                

 
                
               // Registered by name as the last step, after the cell's child is attached.
               this.AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1", _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);   
            }

        }
    
        #endregion        
    }
}
