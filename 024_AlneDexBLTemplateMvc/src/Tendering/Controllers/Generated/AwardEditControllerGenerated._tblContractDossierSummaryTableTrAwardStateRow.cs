/*
 * Builds two rows of a contract dossier summary table for the award edit page: a request state row
 * and a dossier reference row. Each Initialize method creates its element only while its field is
 * still null, wires it to its parent field, builds and adds its children, and then registers it
 * with AddViewElementInstance under a fixed key. Because children read their parent's field when
 * they are created, each container is assigned before its children's initializers run. The state
 * text box is bound to the current request's state label, and the reference link shows the buyer
 * dossier's reference and points to the ProcedureEdit View action for the current request.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Catalog;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AwardEditModel>
    {
        

        /// <summary>
        /// Award state row. Cell2 and Cell3 read it as their ParentElement when they are created,
        /// so it must be set before their initializers run or they get a null parent.
        /// </summary>
        protected MVCViewTableRow _tblContractDossierSummaryTableTrAwardStateRow;

        protected MVCViewTableCell _tblContractDossierSummaryTableTrAwardStateRowTdCell1;

        /// <summary>
        /// Caption label placed in cell 1 of the award state row.
        /// </summary>
        protected MVCViewLabel _lblRequestPhaseGen;

        protected MVCViewTableCell _tblContractDossierSummaryTableTrAwardStateRowTdCell2;

        /// <summary>
        /// Read-only text box in cell 2 of the award state row, holding the current request's state
        /// label.
        /// </summary>
        protected MVCViewTextBox _txtRequestPhase;

        protected MVCViewTableCell _tblContractDossierSummaryTableTrAwardStateRowTdCell3;


        /// <summary>
        /// Cells of the dossier reference row. The row initializer fills each one, then adds it to
        /// the row's Cells in order 1, 2, 3.
        /// </summary>
        protected MVCViewTableCell _tblContractDossierSummaryTableTrDossierReferenceRowTdCell1;

        protected MVCViewLabel _lblDossierReferenceGen;

        protected MVCViewTableCell _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2;

        /// <summary>
        /// Link in cell 2 of the dossier reference row. Its Href targets ProcedureEdit View with
        /// the request's unique identifier.
        /// </summary>
        protected MVCViewLink _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary;

        
		/// <summary>
		/// Creates the "Request State: " caption once, parented to cell 1 of the award state row,
		/// and registers it as "RequestPhaseGen". Later calls return without doing anything while
		/// the field is set.
		/// </summary>
		public virtual void InitializeRequestPhaseGenElement()
        {
            if (_lblRequestPhaseGen == null)
            {
                // A single wrapper instance serves as help text, title and visible text, so all
                // three always show the same caption.
                var text = new StringValueWrapper(@"Request State: ");
                _lblRequestPhaseGen = new MVCViewLabel(@"BusinessLine.Tendering.AwardEdit.lblRequestPhaseGen")
                {
                    Controller = this,
                    Id = @"lblRequestPhaseGen",
                    ParentElement = _tblContractDossierSummaryTableTrAwardStateRowTdCell1,
                    HelpText =  text,
                    Title =  text,
                    Text =  text, 
                };
    			// This block runs only when Text holds a StringFormatValueWrapper. It writes one
    			// JSON entry per format value into data-sentencevalues. For example, values "A"
    			// and one without a value give [{text:"",value:"A"},{text:"",value:""}].
    			if(_lblRequestPhaseGen.Text is StringFormatValueWrapper)
                {
				    var sentenceValues = new List<object>();
                    var stringFormatValue = _lblRequestPhaseGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in stringFormatValue.Values)
                        sentenceValues.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    _lblRequestPhaseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }
                // Registration comes after every property and attribute is set, so the registered
                // label is complete.
                AddViewElementInstance("RequestPhaseGen", _lblRequestPhaseGen);
            }
		}
        
		/// <summary>
		/// Creates cell 2 of the award state row with the "Field" CSS class. The cell is assigned
		/// before InitializeRequestPhaseElement runs, so the text box picks it up as its parent.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableAwardStateRowCell2Element()
        {
            if (_tblContractDossierSummaryTableTrAwardStateRowTdCell2 == null)
            {
                _tblContractDossierSummaryTableTrAwardStateRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblContractDossierSummaryTable_trAwardStateRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tblContractDossierSummaryTableTrAwardStateRow,
                };
                // The child collection must exist before the Add below, because that Add writes
                // into it.
                _tblContractDossierSummaryTableTrAwardStateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRequestPhaseElement();
                // Adds the text box field whether it was just created or already existed, since
                // its initializer only skips creation.
                _tblContractDossierSummaryTableTrAwardStateRowTdCell2.ChildElements.Add(_txtRequestPhase); 
                AddViewElementInstance("ContractDossierSummaryTableAwardStateRowCell2", _tblContractDossierSummaryTableTrAwardStateRowTdCell2);
            }
        }
		/// <summary>
		/// Creates the disabled request state text box once, with a 200-character limit, and
		/// registers it as "RequestPhase".
		/// </summary>
		public virtual void InitializeRequestPhaseElement()
        {
            if (_txtRequestPhase == null)
            {
                // An empty wrapper is used for both help text and title, so the box has no hint
                // text of its own.
                var helpText = new StringValueWrapper(@"");
                _txtRequestPhase = new MVCViewTextBox(@"BusinessLine.Tendering.AwardEdit.txtRequestPhase")
                {
                    Controller = this,
                    Id = @"txtRequestPhase",
                    Name = @"txtRequestPhase",
                    ValueNode = ()=>{
                            // ValueNode is a delegate and reads the state label each time it is
                            // called, while Value below is read only once, at construction.
                            return Model.CurrentRequest.Value.StateLabel;
                        },
                    IsEnabled = false,
                    ParentElement = _tblContractDossierSummaryTableTrAwardStateRowTdCell2,
                    HelpText =  helpText,
                    Title =  helpText,
                    Value =  Model.CurrentRequest.Value.StateLabel, 
                    MaxLength = 200
                };
                // Only a present, non-null and enabled state label gets a node identifier. A
                // disabled label keeps whatever NodeId it had before.
                if(Model.CurrentRequest.HasValue && !ReferenceEquals(Model.CurrentRequest.Value.StateLabel, null) && Model.CurrentRequest.Value.StateLabel.IsEnabled)
                {
                    MVCViewElementNodeIdentifier newNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.StateLabel);
                    // Gives the model node the same name as the text box's Name,
                    // "txtRequestPhase", which ties the node to this field.
                    newNodeId.Name = "txtRequestPhase";
                    Model.CurrentRequest.Value.StateLabel.NodeId = newNodeId;
                }
                AddViewElementInstance("RequestPhase", _txtRequestPhase);
            }
		}

		/// <summary>
		/// Creates the empty cell 3 of the award state row with the "Validation" CSS class. Unlike
		/// cells 1 and 2, it gets no child elements here.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableAwardStateRowCell3Element()
        {
            if (_tblContractDossierSummaryTableTrAwardStateRowTdCell3 == null)
            {
                _tblContractDossierSummaryTableTrAwardStateRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblContractDossierSummaryTable_trAwardStateRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tblContractDossierSummaryTableTrAwardStateRow,
                };
                AddViewElementInstance("ContractDossierSummaryTableAwardStateRowCell3", _tblContractDossierSummaryTableTrAwardStateRowTdCell3);
            }
        }
        
		/// <summary>
		/// Creates the dossier reference row under the summary table once and registers it only
		/// after all three cells are in place.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableDossierReferenceRowElement()
        {
            if (_tblContractDossierSummaryTableTrDossierReferenceRow == null)
            {
                _tblContractDossierSummaryTableTrDossierReferenceRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblContractDossierSummaryTable_trDossierReferenceRow",
                    ParentElement = _tblContractDossierSummaryTable,
                };
                // The Cells collection is created first, because each Add that follows writes into
                // it.
                _tblContractDossierSummaryTableTrDossierReferenceRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs just before its Add, so the cell field is filled
                // before it is added to the row and its ParentElement points at this row.
                InitializeContractDossierSummaryTableDossierReferenceRowCell1Element();
                _tblContractDossierSummaryTableTrDossierReferenceRow.Cells.Add(_tblContractDossierSummaryTableTrDossierReferenceRowTdCell1);
                InitializeContractDossierSummaryTableDossierReferenceRowCell2Element();
                _tblContractDossierSummaryTableTrDossierReferenceRow.Cells.Add(_tblContractDossierSummaryTableTrDossierReferenceRowTdCell2);
                InitializeContractDossierSummaryTableDossierReferenceRowCell3Element();
                _tblContractDossierSummaryTableTrDossierReferenceRow.Cells.Add(_tblContractDossierSummaryTableTrDossierReferenceRowTdCell3); 
                AddViewElementInstance("ContractDossierSummaryTableDossierReferenceRow", _tblContractDossierSummaryTableTrDossierReferenceRow);
            }
        }

		/// <summary>
		/// Creates cell 1 of the dossier reference row with the "Label" CSS class and places the
		/// "Dossier Reference: " caption inside it.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableDossierReferenceRowCell1Element()
        {
            if (_tblContractDossierSummaryTableTrDossierReferenceRowTdCell1 == null)
            {
                _tblContractDossierSummaryTableTrDossierReferenceRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblContractDossierSummaryTable_trDossierReferenceRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tblContractDossierSummaryTableTrDossierReferenceRow,
                };
                _tblContractDossierSummaryTableTrDossierReferenceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierReferenceGenElement();
                _tblContractDossierSummaryTableTrDossierReferenceRowTdCell1.ChildElements.Add(_lblDossierReferenceGen); 
                AddViewElementInstance("ContractDossierSummaryTableDossierReferenceRowCell1", _tblContractDossierSummaryTableTrDossierReferenceRowTdCell1);
            }
        }
		/// <summary>
		/// Creates the "Dossier Reference: " caption once, in cell 1 of the reference row, using
		/// the same single-wrapper and sentence-values pattern as the request state caption.
		/// </summary>
		public virtual void InitializeDossierReferenceGenElement()
        {
            if (_lblDossierReferenceGen == null)
            {
                var text = new StringValueWrapper(@"Dossier Reference: ");
                _lblDossierReferenceGen = new MVCViewLabel(@"BusinessLine.Tendering.AwardEdit.lblDossierReferenceGen")
                {
                    Controller = this,
                    Id = @"lblDossierReferenceGen",
                    ParentElement = _tblContractDossierSummaryTableTrDossierReferenceRowTdCell1,
                    HelpText =  text,
                    Title =  text,
                    Text =  text, 
                };
    			// This block is skipped unless Text is a StringFormatValueWrapper. Any value
    			// without HasValue is written as an empty string.
    			if(_lblDossierReferenceGen.Text is StringFormatValueWrapper)
                {
				    var sentenceValues = new List<object>();
                    var stringFormatValue = _lblDossierReferenceGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in stringFormatValue.Values)
                        sentenceValues.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    _lblDossierReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }
                AddViewElementInstance("DossierReferenceGen", _lblDossierReferenceGen);
            }
		}
		
		/// <summary>
		/// Creates cell 2 of the dossier reference row with the "Field" CSS class and puts the
		/// dossier summary link in it.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableDossierReferenceRowCell2Element()
        {
            if (_tblContractDossierSummaryTableTrDossierReferenceRowTdCell2 == null)
            {
                _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblContractDossierSummaryTable_trDossierReferenceRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tblContractDossierSummaryTableTrDossierReferenceRow,
                };
                _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell is already assigned, so the link created here gets it as its
                // ParentElement.
                InitializeContractDossierSummaryTableDossierReferenceRowCell2ContractDossierSummaryElement();
                _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2.ChildElements.Add(_tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary); 
                AddViewElementInstance("ContractDossierSummaryTableDossierReferenceRowCell2", _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2);
            }
        }
		
		/// <summary>
		/// Creates the dossier reference link once. Its text is the current buyer dossier's
		/// reference, and it always opens in a new window.
		/// </summary>
		public virtual void InitializeContractDossierSummaryTableDossierReferenceRowCell2ContractDossierSummaryElement()
        {
            if (_tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary == null)
            {
                _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary = new MVCViewLink()
                {
                    Controller = this,
                    Id = @"tblContractDossierSummaryTable_trDossierReferenceRow_tdCell2_lnkContractDossierSummary",
                    ParentElement = _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2,
                    Text =  Model.CurrentBuyerDossier.Value.Reference,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return true;})
                };
    			// The link's Text can be a format wrapper depending on the Reference value, so the
    			// same sentence-values serialization is applied to it as to the labels.
    			if(_tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary.Text is StringFormatValueWrapper)
                {
				    var sentenceValues = new List<object>();
                    var stringFormatValue = _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in stringFormatValue.Values)
                        sentenceValues.Add(new { text = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }
                {
                    // The URL argument docUniqueIdentifier is taken from the current request's
                    // UniqueIdentifier, not from the buyer dossier whose reference the link
                    // displays.
                    MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument(){Name = @"docUniqueIdentifier", Value = Model.CurrentRequest.Value.UniqueIdentifier}});
                    // Builds the Href once, at creation time, from AREA_NAME, the ProcedureEdit
                    // controller and its View action. A later change to the request identifier
                    // does not change the URL.
                    _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, @"ProcedureEdit", @"View",  arguments));
                    // Hands the "ProcedureEdit.View" action key and the link to the base class's
                    // service action configuration before the link is registered.
                    GetServiceActionConfiguration(new [] { @"ProcedureEdit.View"}, _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary);
                    AddViewElementInstance("ContractDossierSummaryTableDossierReferenceRowCell2ContractDossierSummary", _tblContractDossierSummaryTableTrDossierReferenceRowTdCell2LnkContractDossierSummary);
                }
            }
        }
    }
}
