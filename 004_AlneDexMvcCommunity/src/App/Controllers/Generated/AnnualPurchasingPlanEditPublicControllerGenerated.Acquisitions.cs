using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.DataContracts;
using AlneDex.Mvc.Community.App;
                      
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// Represents the generated controller base for Community.App.AnnualPurchasingPlanEditPublicController.
    /// </summary>
    public  abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : 
        CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
                
        #region Acquisitions
        /// <summary>
        /// Initializes the Acquisitions element element.
        /// </summary>
        public virtual void InitializeAcquisitionsElement()
        {   
            /* Only generate if it has not been generated yet */
            if (this._stpAcquisitions == null)
            {
                /*
                 * Generate the view element for Acquisitions.
                 */
     
                _stpAcquisitions = new MVCViewStep("Community.App.AnnualPurchasingPlanEditPublic.stpAcquisitions")
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                            
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "stpAcquisitions",

                    /* 
                     * The parent element of this step.                        
                     */
                    ParentElement = (MVCViewElement)this._stphStepPlace,
						
                    /*
                     * The help text of this element.
                     */
                    HelpText = new StringValueWrapper(""),
						
                    /*
                     * The title of this element.
                     */
                    Title = new StringValueWrapper(""),
                    IsLocked = false,

                        
                    /* 
                     * The event which will occur when the element is clicked. If this event is missing, it means that no actions will occur.
                     */
                    OnClick =
                        {
                            new MVCViewElementPostBackTrigger
                            {
                                // The click posts back by Ajax to this same controller's
                                // StepManagerGoToStep action. CommandArguments carries
                                // "stpAcquisitions", which must stay equal to the step's Id and to
                                // the id looked up in Model.StepManager below, or the wrong step
                                // or no step is targeted.
                                AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                                BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                                UseAjax = true,
                                BlockForm = false,
                                CommandArguments = new StringValueWrapper("stpAcquisitions")
                            }
                        }
					,
						
                    /* 
                     * Specifies if the user will be able or not to print content from this element.
                     */
                    Printable = true
						
                };
                      
                /* Only generate if the step is not locked */
                if (!this._stpAcquisitions.IsLocked)
                {
                                    
                    /* Generates the needed control properties. */   
                    this.InitializefdsSearchAcquisitionElement();
                      
                    /* Add the children elements to the Acquisitions step. */
                    this._stpAcquisitions.ChildElements.Add(this._fdsfdsSearchAcquisition);
                                    
                    /* Generates the needed control properties. */   
                    this.InitializefdsPlannedAcquisitionsElement();
                      
                    /* Add the children elements to the Acquisitions step. */
                    this._stpAcquisitions.ChildElements.Add(this._fdsfdsPlannedAcquisitions);
                    }
                   
                /*
                 * Generate the view element for AcquisitionsLabel.
                 */
     
                this._stpAcquisitions.AssociatedLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.stpAcquisitions")
                {
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "AcquisitionsLabel",
                    
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * Text of the label.
                     */
                    Text = new StringValueWrapper("Planned Acquisitions")
						
						
                };
                // The step is registered with the step manager only after its children and its
                // label are attached. RealStep is read only after this call, so the node setup
                // below must stay after it.
                this._frmStepsFormStpmStepManager.AddStep(this._stpAcquisitions);
                    
                /* Only generate if the step is not locked */
                if (!this._stpAcquisitions.IsLocked)
                {   
                    /* Clears before changing the nodes */
                    this._stpAcquisitions.RealStep.ClearNodes();
                                    
                    /*  If its step name is empty, set it to the translated step label. */
                    if (String.IsNullOrEmpty(this.Model.AcquisitionsQuickSearchText.StepName))
                    {
                        // This runs only when the node has no step name yet, so a name set earlier
                        // on the model is kept. The screen code is the same one used by the step's
                        // label, and the default "Planned Acquisitions" matches the label text.
                        // The node then falls back to the same wording as the step when no
                        // translation is found.
                        TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper
                          {
                                         ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpAcquisitions",
                                         ScopeCode = (SentenceTypeDataContract)SentenceType.LABEL,
                                         DefaultValue = new StringValueWrapper("Planned Acquisitions")
                        };
                        // An empty StepName is treated like a null one, so a blank name is also
                        // replaced by the translated label.
                        this.Model.AcquisitionsQuickSearchText.StepName = valueWrapper.Value;
                    }     

                    // The node is attached whether or not its name was just filled in. ClearNodes
                    // above runs first, so each node is added to an empty node list once.
                    this._stpAcquisitions.RealStep.AddNode(this.Model.AcquisitionsQuickSearchText);
                    /*  If its step name is empty, set it to the translated step label. */
                    if (String.IsNullOrEmpty(this.Model.SelectedCategoriesAcquisitionDelete.StepName))
                    {
                        // This uses the same translation rule as the quick search node: the name
                        // is filled only when it is null or empty, using the step's screen code
                        // and label default.
                        TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper
                          {
                                         ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpAcquisitions",
                                         ScopeCode = (SentenceTypeDataContract)SentenceType.LABEL,
                                         DefaultValue = new StringValueWrapper("Planned Acquisitions")
                        };
                        // After this, the delete selection node carries the same step name as the
                        // step label, unless it already had a name of its own.
                        this.Model.SelectedCategoriesAcquisitionDelete.StepName = valueWrapper.Value;
                    }     

                    // The node is added even if the model left its StepName blank and the
                    // translation returned it unchanged.
                    this._stpAcquisitions.RealStep.AddNode(this.Model.SelectedCategoriesAcquisitionDelete);
                    /*  If its step name is empty, set it to the translated step label. */
                    if (String.IsNullOrEmpty(this.Model.SelectedPPCToDelete.StepName))
                    {
                        // This is the third copy of the same rule. All three nodes share one
                        // screen code and one default, so changing the step label text means
                        // changing it in every copy and in the label above.
                        TranslatorValueWrapper valueWrapper = new TranslatorValueWrapper
                          {
                                         ScreenCode = "Community.App.AnnualPurchasingPlanEditPublic.stpAcquisitions",
                                         ScopeCode = (SentenceTypeDataContract)SentenceType.LABEL,
                                         DefaultValue = new StringValueWrapper("Planned Acquisitions")
                        };
                        // Only the name is filled here. The node is registered with the step on
                        // the next line.
                        this.Model.SelectedPPCToDelete.StepName = valueWrapper.Value;
                    }     

                    // There are three nodes, in a fixed order: quick search text, selected
                    // categories to delete, and selected PPC to delete. All of them are added only
                    // when the step is not locked, like the child field sets.
                    this._stpAcquisitions.RealStep.AddNode(this.Model.SelectedPPCToDelete);
                }
                                                
                /* Configure the service depending on the various roles that this controller or service actions have*/
                GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEditPublic.StepManagerGoToStep.Acquisitions" }, _stpAcquisitions);
                // This check comes after GetServiceActionConfiguration, so it sees whatever that
                // call leaves on the step for the listed action key. The "== true" comparison
                // means that a flag with no value counts as neither disabled nor invisible.
                if (_stpAcquisitions.DisableByResource == true || _stpAcquisitions.InvisibleByResource == true)
                {
                    // A step that is hidden or disabled for the user's role is not removed from
                    // the manager. Instead it is marked StepOver, so navigation passes it by. The
                    // id string must match the step's Id.
                    Model.StepManager.GetStepById("stpAcquisitions").StepOver = true;
                }
            }
									
        }
              
        /// <summary>
        /// Initializes the SearchAcquisition element element.
        /// </summary>
        public virtual void InitializefdsSearchAcquisitionElement()
        {   
            /* Only generate if it has not been generated yet */
            if (this._fdsfdsSearchAcquisition == null)
            {
                /*
                 * Generate the view element for SearchAcquisition.
                 */
     
                this._fdsfdsSearchAcquisition = new MVCViewFieldSet("Community.App.AnnualPurchasingPlanEditPublic.fdsfdsSearchAcquisition")
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "fdsfdsSearchAcquisition",
                    
						        
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._stpAcquisitions,
						        
                    /*
                     * The sentence code assigned to this element. 
                     */
                    SentenceCode = "Community.App.AnnualPurchasingPlanEditPublic.fdsfdsSearchAcquisition"
							
						
                };
                        
                /*
                 * Configuration of FieldSet legend.
                 */
				this._fdsfdsSearchAcquisition.Legend = new StringValueWrapper("Search for an acquisition");
                
                /*
                 * This will reset the child elements.
                 */
                this._fdsfdsSearchAcquisition.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                /* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableElement();
                
                /* Add the children elements to the SearchAcquisition field set. */
                this._fdsfdsSearchAcquisition.ChildElements.Add(this._tblSearchAcquisitionTable);
            }
									
        }

        /// <summary>
        /// Initializes the SearchAcquisitionTable element element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableElement()
        {   
            /* Only generate if it has not been generated yet */
            if (this._tblSearchAcquisitionTable == null)
            {
                /*
                 * Generate the view element for SearchAcquisitionTable.
                 */
     
                this._tblSearchAcquisitionTable = new MVCViewTable()
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "tblSearchAcquisitionTable",
                    
						        
						        
                    /* 
                     * A reference to the css class that sets the layout of this element.
                     */
                    CssClass = "Form",

                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._fdsfdsSearchAcquisition
						
				
                };
                        
                /*
                 * This will reset the child elements.
                 */
                this._tblSearchAcquisitionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow0Element();
                
                /* Add the children elements to the SearchAcquisitionTable table. */
                this._tblSearchAcquisitionTable.ChildElements.Add(this._tblSearchAcquisitionTableTrRow0);
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow1Element();
                
                /* Add the children elements to the SearchAcquisitionTable table. */
                this._tblSearchAcquisitionTable.ChildElements.Add(this._tblSearchAcquisitionTableTrRow1);
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow2Element();
                
                /* Add the children elements to the SearchAcquisitionTable table. */
                this._tblSearchAcquisitionTable.ChildElements.Add(this._tblSearchAcquisitionTableTrRow2);
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow3Element();
                
                /* Add the children elements to the SearchAcquisitionTable table. */
                this._tblSearchAcquisitionTable.ChildElements.Add(this._tblSearchAcquisitionTableTrRow3);
                }
									
        }

        /// <summary>
        /// Initializes the SearchAcquisitionTableRow0 element element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Element()
        {   
            /* Only generate if it has not been generated yet */
            if (this._tblSearchAcquisitionTableTrRow0 == null)
            {
                /*
                 * Generate the view element for SearchAcquisitionTableRow0.
                 */
     
                this._tblSearchAcquisitionTableTrRow0 = new MVCViewTableRow()
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "tblSearchAcquisitionTable_trRow0",
                    
						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._tblSearchAcquisitionTable
						        
				
                };
                        
                /*
                 * Initialize a cell collection and add the cells.
                 */
                this._tblSearchAcquisitionTableTrRow0.Cells = new MVCViewTableCellCollection();
                /* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow0Cell1Element();
                
                /* Add the children elements to the SearchAcquisitionTableRow0 tr. */
                this._tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell1);
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow0Cell2Element();
                
                /* Add the children elements to the SearchAcquisitionTableRow0 tr. */
                this._tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell2);
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow0Cell3Element();
                
                /* Add the children elements to the SearchAcquisitionTableRow0 tr. */
                this._tblSearchAcquisitionTableTrRow0.Cells.Add(_tblSearchAcquisitionTableTrRow0TdCell3);
                }
									
        }
                
        /// <summary>
        /// Initializes the SearchAcquisitionTableRow0 Cell1 element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Cell1Element()
        {   
            /* Only generate if it has not been generated yet */
            if (this._tblSearchAcquisitionTableTrRow0TdCell1 == null)
            {
                /*
                 * Generate the view element for SearchAcquisitionTableTrCell1.
                 */
     
                this._tblSearchAcquisitionTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "tblSearchAcquisitionTable_trRow0_tdCell1",
                    
						        
						        
                    /* 
                     * A reference to the css class that sets the layout of this element.
                     */
                    CssClass = "Label",

						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._tblSearchAcquisitionTableTrRow0
						        
				
                };
                        
                /*
                 * This will reset the child elements.
                 */
                this._tblSearchAcquisitionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				/* Generates the needed control properties. */   
                this.InitializeSearchLabelElement();
                
                /* Add the children elements to the SearchAcquisitionTableTrCell1 td. */
                this._tblSearchAcquisitionTableTrRow0TdCell1.ChildElements.Add(this._lblSearchLabel);
                }
									
        }

        /// <summary>
        /// Initializes the SearchLabel element element.
        /// </summary>
        public virtual void InitializeSearchLabelElement()
        {   
            /* Only generate if it has not been generated yet */
            if (this._lblSearchLabel == null)
            {
                /*
                 * Generate the view element for SearchLabel.
                 */
     
                this._lblSearchLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblSearchLabel")
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "lblSearchLabel",
                    
						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._tblSearchAcquisitionTableTrRow0TdCell1
						        
				
                };
                        
				/*
                 * Sets the value of the HelpText property.
                 */
                this._lblSearchLabel.HelpText = new StringValueWrapper("Search: ");

				/*
                 * Sets the value of the Title property.
                 */
                this._lblSearchLabel.Title = new StringValueWrapper("Search: ");

					
				/*
                 * Sets the value of the Text property.
                 */
                this._lblSearchLabel.Text = new StringValueWrapper("Search: ");

                if (this._lblSearchLabel.Text is StringFormatValueWrapper) {
                   // Create new dynamic object for current label | Fill with sentence values
                   List<dynamic> arrayForValues = new List<dynamic>();
                   var sentenceForValues = this._lblSearchLabel.Text as StringFormatValueWrapper;
                   foreach (IValueWrapper<string> currentValue in (sentenceForValues as StringFormatValueWrapper).Values)
                   {
                       arrayForValues.Add(new
                       {
                            Key = string.Empty,
                            Value = currentValue.HasValue ? currentValue.Value : string.Empty
                       });
                   }
                   this._lblSearchLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrayForValues);
                }

						
				
                }
									
        }

        /// <summary>
        /// Initializes the SearchAcquisitionTableRow0 Cell2 element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Cell2Element()
        {   
            /* Only generate if it has not been generated yet */
            if (this._tblSearchAcquisitionTableTrRow0TdCell2 == null)
            {
                /*
                 * Generate the view element for SearchAcquisitionTableTrCell2.
                 */
     
                this._tblSearchAcquisitionTableTrRow0TdCell2 = new MVCViewTableCell()
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "tblSearchAcquisitionTable_trRow0_tdCell2",
                    
						        
						        
                    /* 
                     * A reference to the css class that sets the layout of this element.
                     */
                    CssClass = "Field",

						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._tblSearchAcquisitionTableTrRow0
						        
				
                };
                        
                /*
                 * This will reset the child elements.
                 */
                this._tblSearchAcquisitionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionDivElement();
                
                /* Add the children elements to the SearchAcquisitionTableTrCell2 td. */
                this._tblSearchAcquisitionTableTrRow0TdCell2.ChildElements.Add(this._divSearchAcquisitionDiv);
                }
									
        }

        /// <summary>
        /// Initializes the SearchAcquisitionDiv element element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionDivElement()
        {   
            /* Only generate if it has not been generated yet */
            if (this._divSearchAcquisitionDiv == null)
            {
                /*
                 * Generate the view element for SearchAcquisitionDiv.
                 */
     
                this._divSearchAcquisitionDiv = new MVCViewDiv()
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "divSearchAcquisitionDiv",
                    
						        
						        
                    /* 
                     * A reference to the css class that sets the layout of this element.
                     */
                    CssClass = "TextAlignLeft TopDiv",

						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._tblSearchAcquisitionTableTrRow0TdCell2
						        
				
                };
                        
                /*
                 * This will reset the child elements.
                 */
                this._divSearchAcquisitionDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionElement();
                
                /* Add the children elements to the SearchAcquisitionDiv div. */
                this._divSearchAcquisitionDiv.ChildElements.Add(this._txtSearchAcquisition);
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionsButtonElement();
                
                /* Add the children elements to the SearchAcquisitionDiv div. */
                this._divSearchAcquisitionDiv.ChildElements.Add(this._btnSearchAcquisitionsButton);
                }
									
        }

        /// <summary>
        /// Initializes the SearchAcquisition element element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionElement()
        {   
            /* Only generate if it has not been generated yet */
            if (this._txtSearchAcquisition == null)
            {
                /*
                 * Generate the view element for SearchAcquisition.
                 */
                this._txtSearchAcquisition = new MVCViewTextBox()
                {                              
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "txtSearchAcquisition",
                    
						        
                    /* 
                     * The field/element name
                     */
                    Name = "txtSearchAcquisition",
                    
                    /*
                     * An expression that will be evaluated and it's result will be the value of this element.
                     */
                    ValueNode = () => this.Model.AcquisitionsQuickSearchText,
						        
						        
                    /* 
                     * A reference to the css class that sets the layout of this element.
                     */
                    CssClass = "SearchBox",

						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._divSearchAcquisitionDiv
						        
				
                };
                        
                /*
                 * Sets the value of the Value property.
                 */
                this._txtSearchAcquisition.Value = this.Model.AcquisitionsQuickSearchText;

                // The node gets an identifier only when it exists and is enabled. A null or
                // disabled node keeps whatever NodeId it had. The Value assignment above still
                // runs in either case.
                if ((this.Model.AcquisitionsQuickSearchText != null) && (this.Model.AcquisitionsQuickSearchText.IsEnabled))
                {
                    // The identifier wraps the model node itself, so it refers to the same object
                    // the text box shows.
                    MVCViewElementNodeIdentifier SearchAcquisitionNodeId = new MVCViewElementNodeIdentifier(this.Model.AcquisitionsQuickSearchText);
                    // The name is set to "txtSearchAcquisition", the same as the text box's Name.
                    // This ties the node to the field posted under that name.
                    SearchAcquisitionNodeId.Name = "txtSearchAcquisition";
                    // The identifier is stored on the model node rather than on the view element,
                    // so it stays with the node that the step also registers in its RealStep.
                    this.Model.AcquisitionsQuickSearchText.NodeId = SearchAcquisitionNodeId;
                }

						
				
                }
									
        }

        /// <summary>
        /// Initializes the SearchAcquisitionsButton element element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionsButtonElement()
        {   
            /* Only generate if it has not been generated yet */
            if (this._btnSearchAcquisitionsButton == null)
            {
                /*
                 * Generate the view element for SearchAcquisitionsButton.
                 */
     
                this._btnSearchAcquisitionsButton = new MVCViewButton()
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "btnSearchAcquisitionsButton",
                    
						        
						        
                    /* 
                     * A reference to the css class that sets the layout of this element.
                     */
                    CssClass = "FenlalioSearchInsideButton",

						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._divSearchAcquisitionDiv
						        
				
                };
                        
				/*
                 * Sets the value of the Text property.
                 */
                this._btnSearchAcquisitionsButton.Text = new StringValueWrapper("");

                if (this._btnSearchAcquisitionsButton.Text is StringFormatValueWrapper) {
                   // Create new dynamic object for current label | Fill with sentence values
                   List<dynamic> arrayForValues = new List<dynamic>();
                   var sentenceForValues = this._btnSearchAcquisitionsButton.Text as StringFormatValueWrapper;
                   foreach (IValueWrapper<string> currentValue in (sentenceForValues as StringFormatValueWrapper).Values)
                   {
                       arrayForValues.Add(new
                       {
                            Key = string.Empty,
                            Value = currentValue.HasValue ? currentValue.Value : string.Empty
                       });
                   }
                   this._btnSearchAcquisitionsButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arrayForValues);
                }

                    // The search posts by Ajax to this controller's SearchAcquisitions action.
                    // Unlike the step click, BlockForm is true here, so the form is blocked while
                    // the search runs.
                    this._btnSearchAcquisitionsButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {  
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SearchAcquisitions",
                    UseAjax = true,
                    BlockForm = true

                });

                /* Configure the service depending on the various roles that this controller or service actions have*/
                GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEditPublic.SearchAcquisitions" }, _btnSearchAcquisitionsButton);
            }
									
        }
                
        /// <summary>
        /// Initializes the SearchAcquisitionTableRow0 Cell3 element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow0Cell3Element()
        {   
            /* Only generate if it has not been generated yet */
            if (this._tblSearchAcquisitionTableTrRow0TdCell3 == null)
            {
                /*
                 * Generate the view element for SearchAcquisitionTableTrCell3.
                 */
     
                this._tblSearchAcquisitionTableTrRow0TdCell3 = new MVCViewTableCell()
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "tblSearchAcquisitionTable_trRow0_tdCell3",
                    
						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._tblSearchAcquisitionTableTrRow0
						        
				
                };
                        
                }
									
        }
                    
        /// <summary>
        /// Initializes the SearchAcquisitionTableRow1 element element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow1Element()
        {   
            /* Only generate if it has not been generated yet */
            if (this._tblSearchAcquisitionTableTrRow1 == null)
            {
                /*
                 * Generate the view element for SearchAcquisitionTableRow1.
                 */
     
                this._tblSearchAcquisitionTableTrRow1 = new MVCViewTableRow()
                {
                    /* 
                     * The host controller of this element.
                     */
                    Controller = this,
                    
						        
                    /* 
                     * The unique identifier of this element.
                     */
                    Id = "tblSearchAcquisitionTable_trRow1",
                    
						
                    /* 
                     * The parent element of this element.                        
                     */
                    ParentElement = (MVCViewElement)this._tblSearchAcquisitionTable
						        
				
                };
                        
                /*
                 * Initialize a cell collection and add the cells.
                 */
                this._tblSearchAcquisitionTableTrRow1.Cells = new MVCViewTableCellCollection();
                /* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow1Cell1Element();
                
                /* Add the children elements to the SearchAcquisitionTableRow1 tr. */
                this._tblSearchAcquisitionTableTrRow1.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell1);
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow1Cell2Element();
                
                /* Add the children elements to the SearchAcquisitionTableRow1 tr. */
                this._tblSearchAcquisitionTableTrRow1.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell2);
				/* Generates the needed control properties. */   
                this.InitializeSearchAcquisitionTableRow1Cell3Element();
                
                /* Add the children elements to the SearchAcquisitionTableRow1 tr. */
                this._tblSearchAcquisitionTableTrRow1.Cells.Add(_tblSearchAcquisitionTableTrRow1TdCell3);
                }
									
        }
        #endregion
	}
}
