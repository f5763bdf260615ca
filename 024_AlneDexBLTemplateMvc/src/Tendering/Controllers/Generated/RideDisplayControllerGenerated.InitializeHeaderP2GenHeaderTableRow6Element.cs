/*
 * Builds, on demand, part of the ride display's view tree: the sixth row of the header table with
 * its label, value and validation cells, plus the Questionnaire and Attachments steps. Each method
 * creates its element only while its backing field is still null. It links the element to this
 * controller and its parent, then calls its children's initializers and adds their fields, so one
 * call builds a whole subtree once. Parent fields such as the header table, the step place and the
 * step manager belong to other parts of the partial class and are read as they are when a method
 * runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    
    		using Fenlalio.CommonLibrary.MvcLib.Controllers;
		using Fenlalio.CommonLibrary.MvcLib.Expressions;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
		using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    #region AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RideDisplayControllerGenerated
    
    /// <summary>
    /// Controller with after defined model creator and initializing of all visual elements (from sheme). Business method implementation.
    /// </summary>
    public abstract partial class RideDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel>
    {
        
        public virtual void InitializeHeaderP2GenHeaderTableRow6Element()
        {
            // The null check makes repeated calls harmless; a row that already exists is kept with
            // its cells as they are.
            if (_fdsHeaderP2GenTblHeaderTableTrRow6 == null)
            {
                    
					_fdsHeaderP2GenTblHeaderTableTrRow6 = new MVCViewTableRow(null)
					{	
						Controller = this,																										
																																																							
						Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6",
						ParentElement = _fdsHeaderP2GenTblHeaderTable
									};
				// Each child initializer must run before its field is added, or a null entry would
				// go into the collection. Cells are added in order 1, 2, 3, which is their order
				// in the row.
				this._fdsHeaderP2GenTblHeaderTableTrRow6.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableRow6Cell1Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1);
				InitializeHeaderP2GenHeaderTableRow6Cell2Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2);
				InitializeHeaderP2GenHeaderTableRow6Cell3Element();
				this._fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3);
				}
        }
        
        
        
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell1Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 == null)
            {
					
					// The CSS class marks this as the row's label cell; the second and third cells
					// use Field and Validation.
					_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 = new MVCViewTableCell(null)
					{	
						Controller = this,																										
																																																							
						Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell1",
						CssClass = "Label",
						
						
					
						
						ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6									};
				this._fdsHeaderP2GenTblHeaderTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAccessStatusElement();
				this._fdsHeaderP2GenTblHeaderTableTrRow6TdCell1.ChildElements.Add(_lblAccessStatus);
				}
        }
        
        
        /// <summary>
        /// Creates the red "Access Status:" caption for the first cell of row 6.
        /// </summary>
        public virtual void InitializeAccessStatusElement()
        {
			if (_lblAccessStatus == null)
			{
					
							// One wrapper instance serves as help text, title and text, so all
							// three show the same string.
							StringValueWrapper __localvw1 = new StringValueWrapper("Access Status:");
					
					
					_lblAccessStatus = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.lblAccessStatus")
					{																																																				
						Controller = this,																										
																																			
						Id = "lblAccessStatus",
						FontColor = "Red",
						
						
					
						
						ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1,
						HelpText = __localvw1,Title = __localvw1,						
						
						
						Text = __localvw1					};
				// This runs only when the text holds a format wrapper. Each of its values becomes
				// an entry with an empty key, and a missing value becomes an empty string. For
				// example, values "A" and a missing one give [{key:"",val:"A"},{key:"",val:""}].
				// The entries are serialized into the data-sentencevalues HTML attribute.
				if (_lblAccessStatus.Text is StringFormatValueWrapper)
                        {
                            List<object> __values = new List<object>();
                            StringFormatValueWrapper __wrapper = _lblAccessStatus.Text as StringFormatValueWrapper;
                            
                            foreach (IValueWrapper<string> __wr in __wrapper.Values)
                            {
                                __values.Add(new { key = "", val = __wr.HasValue ? __wr.Value : "" });
                            }

                            _lblAccessStatus.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
                        }
					}
        }
        
        
        /// <summary>
        /// Builds the value cell, whose only child is the access status span.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell2Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 == null)
            {
                    
					_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 = new MVCViewTableCell(null)
					{	
						Controller = this,																										
																																																							
						Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell2",
						CssClass = "Field",
						
						
					
						
						ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6									};
				this._fdsHeaderP2GenTblHeaderTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAccessStatusSpanElement();
				this._fdsHeaderP2GenTblHeaderTableTrRow6TdCell2.ChildElements.Add(_spnAccessStatusSpan);
				}
        }
        
        
        public virtual void InitializeAccessStatusSpanElement()
        {
			if (_spnAccessStatusSpan == null)
			{
					
							// The span starts with the fixed text "Access Granted"; this
							// initializer sets no other source for it.
							StringValueWrapper __localvw2 = new StringValueWrapper("Access Granted");
					
					
					_spnAccessStatusSpan = new MVCViewSpan("BusinessLine.Tendering.RideDisplay.spnAccessStatusSpan")
					{																																																				
						Controller = this,																										
																																			
						Id = "spnAccessStatusSpan",
						
						
						
					
						
						ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2,
						HelpText = __localvw2,Title = __localvw2,						
						
						
						Text = __localvw2					};
				if (_spnAccessStatusSpan.Text is StringFormatValueWrapper)
                        {
                            List<object> __values = new List<object>();
                            StringFormatValueWrapper __wrapper = _spnAccessStatusSpan.Text as StringFormatValueWrapper;
                            
                            foreach (IValueWrapper<string> __wr in __wrapper.Values)
                            {
                                __values.Add(new { key = "", val = __wr.HasValue ? __wr.Value : "" });
                            }

                            _spnAccessStatusSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
                        }
					}
        }
        
        
        /// <summary>
        /// The validation cell gets no child collection and no children here; it stays an empty
        /// cell in the row.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell3Element()
        {
            if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 == null)
            {
                    
					_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 = new MVCViewTableCell(null)
					{	
						Controller = this,																										
																																																							
						Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell3",
						CssClass = "Validation",
						
						
					
						
						ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6									};
				    }
        }
        
        
        /// <summary>
        /// Builds the Questionnaire step and wires it into the step manager. The steps run in
        /// order: create, click trigger, content, label, registration, clearing, resource
        /// configuration, then the skip flag.
        /// </summary>
        public virtual void InitializeQuestionnaireStepElement()
        {
            if (_stpQuestionnaireStep == null)
            {
                    
							StringValueWrapper __localvw3 = new StringValueWrapper("");
					
					
					// The step's help text and title are an empty string; the visible name comes
					// from the associated label set further down.
					_stpQuestionnaireStep = new MVCViewStep("BusinessLine.Tendering.RideDisplay.stpQuestionnaireStep")
					{																																																				
						Controller = this,																										
																																			
						Id = "stpQuestionnaireStep",
						
						
						
					
						
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
						HelpText = __localvw3,Title = __localvw3,						IsLocked = false, Printable = true
									};
				// Clicking the step posts back by Ajax to StepManagerGoToStep, and the step id is
				// the command argument. Without this trigger the step could not be selected.
				_stpQuestionnaireStep.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpQuestionnaireStep") });
				// Content is built and attached only for an unlocked step; the initializer sets
				// IsLocked to false, so with these values it is always built.
				if(!_stpQuestionnaireStep.IsLocked)
				{
				InitializeQuestionnaireElement();
				_stpQuestionnaireStep.ChildElements.Add(_incQuestionnaire);}
				_stpQuestionnaireStep.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.stpQuestionnaireStep")
				{Id = "QuestionnaireLabel",Controller = this,
					Text = new StringValueWrapper("Questionnaire")
				};
				// _stpmStepManager must already exist, because calling AddStep on a null field
				// throws a NullReferenceException.
				this._stpmStepManager.AddStep(_stpQuestionnaireStep);
				if(!_stpQuestionnaireStep.IsLocked)
				{
				// Runs after registration and, like the content, only for an unlocked step.
				this._stpQuestionnaireStep.RealStep.ClearNodes();}
				// Applies the service action configuration under this key to the step. This can
				// set the resource flags checked next.
				GetServiceActionConfiguration(new string[] {"RideDisplay.StepManagerGoToStep.Questionnaire"},_stpQuestionnaireStep);
				// The == true comparisons count only an explicit true. A disabled or hidden step
				// is marked StepOver in the model, looked up by the same id string as the step's
				// Id, so the two must match.
				if(_stpQuestionnaireStep.DisableByResource==true||_stpQuestionnaireStep.InvisibleByResource==true)
				{
				Model.StepManager.GetStepById("stpQuestionnaireStep").StepOver = true;
				}
				}
        }
        
        
        public virtual void InitializeQuestionnaireElement()
        {
            if (_incQuestionnaire == null)
            {
                
					// Embeds the data sheet manager controller and model inside this page,
					// rendered into the element with id MainFormDataSheet.
					_incQuestionnaire = new MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.RideDisplayModel>("")
					{																																																				
						Controller = this,																										
																																			
						Id = "incQuestionnaire",
						Name = "incQuestionnaire",
						
						
					
						
						ParentElement = _stpQuestionnaireStep,
						RenderElementId = "MainFormDataSheet"
																		};
					// The model creator gets the Model that exists at this moment, so the included
					// data sheet is built from the current ride display model.
					_incQuestionnaire.ModelCreator = new RideDisplayQuestionnaireModelCreator(Model);;
				}
        }
        
        
        /// <summary>
        /// Follows the same sequence as the Questionnaire step, but its content is the attachments
        /// fieldset and its configuration key ends in Attachments.
        /// </summary>
        public virtual void InitializeAttachmentsElement()
        {
            if (_stpAttachments == null)
            {
                    
							StringValueWrapper __localvw4 = new StringValueWrapper("");
					
					
					_stpAttachments = new MVCViewStep("BusinessLine.Tendering.RideDisplay.stpAttachments")
					{																																																				
						Controller = this,																										
																																			
						Id = "stpAttachments",
						
						
						
					
						
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
						HelpText = __localvw4,Title = __localvw4,						IsLocked = false, Printable = true
									};
				// The command argument matches the step Id, so StepManagerGoToStep receives which
				// step was clicked.
				_stpAttachments.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpAttachments") });
				if(!_stpAttachments.IsLocked)
				{
				InitializeAttachmentsP3GenElement();
				_stpAttachments.ChildElements.Add(_fdsAttachmentsP3Gen);}
				_stpAttachments.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.RideDisplay.stpAttachments")
				{Id = "AttachmentsLabel",Controller = this,
					Text = new StringValueWrapper("Attachments")
				};
				this._stpmStepManager.AddStep(_stpAttachments);
				if(!_stpAttachments.IsLocked)
				{
				this._stpAttachments.RealStep.ClearNodes();}
				GetServiceActionConfiguration(new string[] {"RideDisplay.StepManagerGoToStep.Attachments"},_stpAttachments);
				if(_stpAttachments.DisableByResource==true||_stpAttachments.InvisibleByResource==true)
				{
				// Skipped when resource configuration disables or hides the step. The id must stay
				// equal to the one given in the step's Id.
				Model.StepManager.GetStepById("stpAttachments").StepOver = true;
				}
				}
        }
        
        
        /// <summary>
        /// Builds the fieldset inside the Attachments step, which holds the attachments grid and
        /// its button area.
        /// </summary>
        public virtual void InitializeAttachmentsP3GenElement()
        {
            if (_fdsAttachmentsP3Gen == null)
            {
                    
							StringValueWrapper __localvw5 = new StringValueWrapper("Attachments");
					
					
					// The one wrapper supplies title, help text and legend; SentenceCode names a
					// separate help-text sentence key.
					_fdsAttachmentsP3Gen = new MVCViewFieldSet("BusinessLine.Tendering.RideDisplay.fdsAttachmentsP3Gen")
					{																																																				
						Controller = this,																										
																																			
						Id = "fdsAttachmentsP3Gen",
						
						
						
					
						
						ParentElement = _stpAttachments,
						HelpText = __localvw5,Title = __localvw5,						Legend = __localvw5,SentenceCode = "BusinessLine.Tendering.RideDisplay.fdsAttachmentsP3Gen.ScreenElementHelpText"
									};
				// The grid is added before the buttons container, which fixes their order inside
				// the fieldset. Both initializers must run before their fields are added.
				this._fdsAttachmentsP3Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGridAttachmentsElement();
				this._fdsAttachmentsP3Gen.ChildElements.Add(_grdGridAttachments);
				InitializeAttachmentsP3GenButtonsElement();
				this._fdsAttachmentsP3Gen.ChildElements.Add(_fdsAttachmentsP3GenDivButtons);
				}
        }
        
    }
    #endregion
}
