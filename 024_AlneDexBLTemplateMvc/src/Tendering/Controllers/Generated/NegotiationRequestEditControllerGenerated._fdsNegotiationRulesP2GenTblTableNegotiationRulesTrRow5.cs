/*
 * Builds, on first use, the view elements for rows 5 and 6 of the negotiation rules table on the
 * negotiation request edit form. Each row has a label cell and a field cell, and the field cell
 * holds a yes/no radio button group. Every Initialize method checks its field for null and then
 * creates the element with Controller set to this and ParentElement read from its container's
 * field. It then runs the child's initializer, adds the child to its own collection and registers
 * itself through AddViewElementInstance under a fixed key. ParentElement is read when the child is
 * created, so a container's field must be assigned before its child initializers run.
 */
using Newtonsoft.Json; 
using System.Collections.Generic; 
using System.Web; 
using Fenlalio.CommonLibrary.MvcLib.Attributes; 
using Fenlalio.CommonLibrary.MvcLib.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.Expressions; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.Helpers; 
using Fenlalio.CommonLibrary.EntitiesBase; 
using Fenlalio.CommonLibrary.Common.Logger; 
using Fenlalio.CommonLibrary.Common.Exceptions; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.Collections; 
using AlneDex.Mvc.Marketplace.Tendering.Models; 
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated; 
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels; 
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated; 
using AlneDex.BLTemplate.Mvc.Tendering.Models; 
using AlneDex.BLTemplate.Mvc.Tendering; 
using AlneDex.ProcurementProcedureProfile.Engine.Mvc; 
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel; 
using AlneDex.ProcurementProcedureProfile.Engine; 
using AlneDex.ProcurementProcedureDocuments.MetaModel; 
using AlneDex.Mvc.Marketplace.Common; 
using nw_Tendering = AlneDex.BLTemplate.Mvc.Tendering; 
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	/// <summary>Request negotiation round from bidders</summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {			
		
		
		
		
		
		
		
		
		/// <summary>
		/// Row 5 of the negotiation rules table; its two cells take this field as their
		/// ParentElement when they are created.
		/// </summary>
		protected MVCViewTableRow _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5;
		
		
		
		
		protected MVCViewTableCell _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell1;
		
		
		
		
		/// <summary>
		/// Question label in row 5's first cell; its Text, Title and HelpText all share one
		/// wrapper.
		/// </summary>
		protected MVCViewLabel _lblAllowEachBidderToKnowTheirRank1Gen;
		
		
		
		
		protected MVCViewTableCell _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell2;
		
		
		
		
		/// <summary>
		/// Yes/no group in row 5's second cell, bound to the RankingDuringNegotiationKnown node of
		/// the current negotiation request.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgRankingDuringNegotiationKnown;
		
		
		
		
		/// <summary>
		/// Row 6, built like row 5, holding the evaluation score question and its yes/no group.
		/// </summary>
		protected MVCViewTableRow _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6;
		
		
		
		
		protected MVCViewTableCell _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1;
		
		
		
		
		protected MVCViewLabel _lblAllowEachBidderToKnowTheirEval1Gen;
		
		
		
		
		protected MVCViewTableCell _fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2;
		
		
		
		
		protected MVCViewRadioButtonGroup _rdbgScoreAfterNegotiationKnown;
		
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow5Cell1Element()
        {
            // The null check makes later calls do nothing, so the cell, its label and its
            // registration are created only once per controller instance.
            if(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell1 == null)
            {				
				
				// ParentElement takes whatever the row 5 field holds at this moment; if that field
				// is still null, this cell's parent stays null.
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow5_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5,
				};
				
                // The child collection must exist before the Add below, and it is created here,
                // before the label initializer runs.
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				// This runs after the cell field is assigned, so the label's ParentElement points
				// at this cell and not at null.
				InitializeAllowEachBidderToKnowTheirRank1GenElement();
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell1.ChildElements.Add(this._lblAllowEachBidderToKnowTheirRank1Gen);
				
				
                // The key string is the name under which this cell can be found again; it is
                // registered once because of the null check above.
                this.AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRulesRow5Cell1", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell1);
            }

            
        }
				//Label
		public virtual void InitializeAllowEachBidderToKnowTheirRank1GenElement()
		{		
			if(_lblAllowEachBidderToKnowTheirRank1Gen == null)
			{
				
				// One wrapper instance is used for HelpText, Title and Text, so all three show the
				// same question text.
				StringValueWrapper lblAllowEachBidderToKnowTheirRank1GenTextTextVw = new StringValueWrapper("Allow each bidder to know their ranking position during the negotiation round?");
				
				// The constructor receives a dotted key under
				// BusinessLine.Tendering.NegotiationRequestEdit, separate from the literal text in
				// the wrapper above.
				this._lblAllowEachBidderToKnowTheirRank1Gen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblAllowEachBidderToKnowTheirRank1Gen")
				{
					Controller = this,
					Id = "lblAllowEachBidderToKnowTheirRank1Gen",
					ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell1,
					HelpText = lblAllowEachBidderToKnowTheirRank1GenTextTextVw,
					Title = lblAllowEachBidderToKnowTheirRank1GenTextTextVw,
					Text = lblAllowEachBidderToKnowTheirRank1GenTextTextVw
				};
				
				
				// This branch runs only when the label's Text wrapper is a
				// StringFormatValueWrapper; for any other wrapper type no data attribute is added.
				if(this._lblAllowEachBidderToKnowTheirRank1Gen.Text is StringFormatValueWrapper)
				{
					List<object> lblAllowEachBidderToKnowTheirRank1GenData = new List<object>();
					
					var lblAllowEachBidderToKnowTheirRank1GenSentenceData = (_lblAllowEachBidderToKnowTheirRank1Gen.Text as StringFormatValueWrapper);
			
					// Each part in Values yields one object with an empty values string and the
					// part's text, or an empty text when the part has no value; two parts "A" and
					// a valueless one give [{values:"",text:"A"},{values:"",text:""}].
					foreach(var sentencePart in lblAllowEachBidderToKnowTheirRank1GenSentenceData.Values)
					{
						lblAllowEachBidderToKnowTheirRank1GenData.Add(new { values = string.Empty, text = sentencePart.HasValue ? sentencePart.Value : string.Empty});
					}
					
					// The list is serialized for use as an HTML attribute and stored as
					// data-sentencevalues on the label.
					this._lblAllowEachBidderToKnowTheirRank1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblAllowEachBidderToKnowTheirRank1GenData);
					
				}
				

				this.AddViewElementInstance("AllowEachBidderToKnowTheirRank1Gen", this._lblAllowEachBidderToKnowTheirRank1Gen);
			}
		}
        		
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow5Cell2Element()
        {
            // This follows the same create-once pattern as the first cell, but the field CSS class
            // marks it as the input cell of row 5.
            if(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell2 == null)
            {				
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow5_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5,
				};
				
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				// This runs after the cell is assigned, so the radio group's ParentElement is this
				// cell.
				InitializeRankingDuringNegotiationKnownElement();
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell2.ChildElements.Add(this._rdbgRankingDuringNegotiationKnown);
				
				
                this.AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRulesRow5Cell2", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell2);
            }

            
        }
				//Radio button group
		/// <summary>
		/// Can bidder know his ranking position during, the negotiation round?
		/// </summary>
		public virtual void InitializeRankingDuringNegotiationKnownElement()
		{
		
			if(_rdbgRankingDuringNegotiationKnown == null)
			{	
				// The description is empty, so HelpText and Title of the group carry no text.
				var rdbgRankingDuringNegotiationKnownDescriptionVw = new StringValueWrapper(@"");
				
				this._rdbgRankingDuringNegotiationKnown = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgRankingDuringNegotiationKnownFalseText"){
								Controller = this,
								Id = "rdbgRankingDuringNegotiationKnown",
								Name = "rdbgRankingDuringNegotiationKnown",
					            ValueNode = () => (this.Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown),
								ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow5TdCell2,
								HelpText = rdbgRankingDuringNegotiationKnownDescriptionVw,
								Title = rdbgRankingDuringNegotiationKnownDescriptionVw,
				};
				
                // The item creator is given the node as it is at this point, the Yes and No
                // display wrappers, and one key each for the true and false texts, so it can
                // produce the two boolean options.
                this._rdbgRankingDuringNegotiationKnown.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgRankingDuringNegotiationKnown, this.Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgRankingDuringNegotiationKnownTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgRankingDuringNegotiationKnownFalseText");
                
				// NodeId is set only when a current request exists, its
				// RankingDuringNegotiationKnown node is not null and that node is enabled;
				// otherwise the node keeps the NodeId it already had.
				if(this.Model.CurrentNegotiationRequest.HasValue 
						                 && !ReferenceEquals(this.Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown, null)
						                 && this.Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown.IsEnabled)
                {
							    
					// The identifier's Name matches the group's Id and Name, which ties the model
					// node to this radio group; renaming one without the others breaks that link.
					this.Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown.NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown){
						Name = "rdbgRankingDuringNegotiationKnown",                                                                            
					};
						                                
                }		
				
				 
				
                // The group is registered under a key without the rdbg prefix, unlike its Id.
                this.AddViewElementInstance("RankingDuringNegotiationKnown", this._rdbgRankingDuringNegotiationKnown);
			}        
		}
        		
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow6Element()
        {
            // The row field is assigned before either cell initializer runs, so both cells get
            // this row as their ParentElement.
            if(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6 == null)
            {				
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow6",
					ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRules,
				};
				
                // The order of the two Adds below sets the column order: the label cell first,
                // then the field cell.
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6.Cells = new MVCViewTableCellCollection();
                
				InitializeNegotiationRulesP2GenTableNegotiationRulesRow6Cell1Element();
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6.Cells.Add(this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1);
						
				InitializeNegotiationRulesP2GenTableNegotiationRulesRow6Cell2Element();
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6.Cells.Add(this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2);
				
				
                this.AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRulesRow6", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6);
            }

            
        }
		
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow6Cell1Element()
        {
            // This has the same create-once structure as row 5's first cell, here for the
            // evaluation score question.
            if(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1 == null)
            {				
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow6_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6,
				};
				
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				// This runs after the cell field is set, so the label's ParentElement is this
				// cell.
				InitializeAllowEachBidderToKnowTheirEval1GenElement();
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1.ChildElements.Add(this._lblAllowEachBidderToKnowTheirEval1Gen);
				
				
                this.AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRulesRow6Cell1", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1);
            }

            
        }
				//Label
		public virtual void InitializeAllowEachBidderToKnowTheirEval1GenElement()
		{		
			if(_lblAllowEachBidderToKnowTheirEval1Gen == null)
			{
				
				// One wrapper is shared by HelpText, Title and Text, as with the row 5 label.
				StringValueWrapper lblAllowEachBidderToKnowTheirEval1GenTextTextVw = new StringValueWrapper("Allow each bidder to know their evaluation score after negotiation reply?");
				
				this._lblAllowEachBidderToKnowTheirEval1Gen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblAllowEachBidderToKnowTheirEval1Gen")
				{
					Controller = this,
					Id = "lblAllowEachBidderToKnowTheirEval1Gen",
					ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell1,
					HelpText = lblAllowEachBidderToKnowTheirEval1GenTextTextVw,
					Title = lblAllowEachBidderToKnowTheirEval1GenTextTextVw,
					Text = lblAllowEachBidderToKnowTheirEval1GenTextTextVw
				};
				
				
				// This branch runs only for a StringFormatValueWrapper, with each part mapped to
				// an object with an empty values string and its text, or an empty text.
				if(this._lblAllowEachBidderToKnowTheirEval1Gen.Text is StringFormatValueWrapper)
				{
					List<object> lblAllowEachBidderToKnowTheirEval1GenData = new List<object>();
					
					var lblAllowEachBidderToKnowTheirEval1GenSentenceData = (_lblAllowEachBidderToKnowTheirEval1Gen.Text as StringFormatValueWrapper);
			
					foreach(var sentencePart in lblAllowEachBidderToKnowTheirEval1GenSentenceData.Values)
					{
						lblAllowEachBidderToKnowTheirEval1GenData.Add(new { values = string.Empty, text = sentencePart.HasValue ? sentencePart.Value : string.Empty});
					}
					
					// The serialized parts are stored in the data-sentencevalues attribute of this
					// label.
					this._lblAllowEachBidderToKnowTheirEval1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblAllowEachBidderToKnowTheirEval1GenData);
					
				}
				

				// The label is registered once under its key, guarded by the null check at the
				// top.
				this.AddViewElementInstance("AllowEachBidderToKnowTheirEval1Gen", this._lblAllowEachBidderToKnowTheirEval1Gen);
			}
		}
        		
        public virtual void InitializeNegotiationRulesP2GenTableNegotiationRulesRow6Cell2Element()
        {
            // This has the same create-once pattern as the other cells; the field CSS class marks
            // it as the input cell of row 6.
            if(_fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2 == null)
            {				
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsNegotiationRulesP2Gen_tblTableNegotiationRules_trRow6_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6,
				};
				
                this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				// The score radio group is initialized after the cell is assigned, so its parent
				// can point at this cell, and it is then added as the cell's only child.
				InitializeScoreAfterNegotiationKnownElement();
				
				this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2.ChildElements.Add(this._rdbgScoreAfterNegotiationKnown);
				
				
                // The cell is registered under a key that follows the row and cell naming used for
                // row 5.
                this.AddViewElementInstance("NegotiationRulesP2GenTableNegotiationRulesRow6Cell2", this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2);
            }

            
        }
		
	}
}
