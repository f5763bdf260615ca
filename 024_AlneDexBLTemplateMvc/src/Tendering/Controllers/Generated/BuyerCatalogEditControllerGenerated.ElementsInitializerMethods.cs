/*
 * Builds, on first use, two branches of this controller's view element tree: a lots-quotation
 * table cell holding a button line with Cancel and Confirm buttons, and a Contract Authorities
 * step whose fieldset holds a table and its rows. Each initializer creates its element only while
 * its backing field is null and points ParentElement at the field one level up. It then calls each
 * child's initializer and adds the child to its own collection, so one top-level call builds the
 * whole subtree and later calls reuse the same objects. Because a child copies its parent field
 * when it is created, a child initializer called before its parent's gets a null ParentElement,
 * and that value is not corrected later.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Themes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Themes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        #region Elements Initializer Methods

        /// <summary>
        /// Initialize the tblLotsQuotationTable_trRow3_tdCell1 element
        /// </summary>
        public virtual void InitializeLotsQuotationTableRow3Cell1Element()
    	{        
    	    // The null check makes this initializer idempotent; a second call neither rebuilds the
    	    // cell nor adds its button line again.
    	    if(_tblLotsQuotationTableTrRow3TdCell1 == null)
            {
                // ParentElement copies _tblLotsQuotationTableTrRow3 as it stands now, so the row
                // field needs to be assigned before this runs for the link to be set.
                _tblLotsQuotationTableTrRow3TdCell1 = 
                    new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "tblLotsQuotationTable_trRow3_tdCell1",
                    ParentElement = _tblLotsQuotationTableTrRow3
    			};
    			
    			// The collection is created before the child initializer runs, so the Add below
    			// always has a list to append to.
    			_tblLotsQuotationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child is initialized only after the cell field is assigned, which lets the
                // button line take this cell as its ParentElement.
                this.InitializeLotsQuotationTableRow3Cell1LotQuotationButtonLineElement();
                
                // The child field is added after its initializer returns; if the initializer had
                // already run, the existing instance is the one added here.
                _tblLotsQuotationTableTrRow3TdCell1.ChildElements.Add(_tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine);
            }
        }

        /// <summary>
        /// Initialize the divLotQuotationButtonLine element
        /// </summary>
        public virtual void InitializeLotsQuotationTableRow3Cell1LotQuotationButtonLineElement()
    	{        
    	    // The guard means Cancel and Confirm are created and attached once per controller
    	    // instance.
    	    if(_tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine == null)
            {
                // The CSS class is the only styling set on this container; its layout is left to
                // that class.
                _tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine = 
                    new MVCViewDiv(null) 
                {
                    Controller = this,
                    Id = "tblLotsQuotationTable_trRow3_tdCell1_divLotQuotationButtonLine",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblLotsQuotationTableTrRow3TdCell1
    			};
    			
    			_tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of the two initialize-and-add pairs fixes the child order, with Cancel
                // placed before Confirm in the button line.
                this.InitializeCancelGenElement();
                
                _tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine.ChildElements.Add(_btnCancelGen);

                // Confirm is built only after this div's field is assigned, so its ParentElement
                // points at this div.
                this.InitializeConfirmGenElement();
                
                _tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine.ChildElements.Add(_btnConfirmGen);
            }
        }

        /// <summary>
        /// Initialize the btnCancelGen element
        /// </summary>
        public virtual void InitializeCancelGenElement()
    	{        
    	    // All of the button setup below, including trigger registration, runs only when the
    	    // field is null, so a repeated call cannot add a second OnClick trigger.
    	    if(_btnCancelGen == null)
            {
                const string helpTextValueCancelBtn = @"Cancel";
    			// The same wrapper instance serves as HelpText, Title and Text, so all three show
    			// the same string.
    			var helpTextValueWrapperCancelBtn = new StringValueWrapper(helpTextValueCancelBtn);

                // The constructor argument is a resource key built from the business-line, screen
                // and element names, following the same pattern as the other elements here.
                _btnCancelGen = 
                    new MVCViewButton(@"BusinessLine.Tendering.BuyerCatalogEdit.btnCancelGen") 
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    ParentElement = _tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine,
                    HelpText = helpTextValueWrapperCancelBtn,
                    Title = helpTextValueWrapperCancelBtn,
                    Text = helpTextValueWrapperCancelBtn
    			};
    			
    					#region Element Service Call
    					// The block only runs when Text is a StringFormatValueWrapper. It then
    					// copies that wrapper's format values into a data attribute so the
    					// rendered button carries them.
    					if (_btnCancelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
    					{
    						List<dynamic> sentenceValues = new List<dynamic>();
    						var sentenceValueWrapper = _btnCancelGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
    						foreach(var value in sentenceValueWrapper.Values)
    						{
    							// Each value is paired with an empty sentence. A value without
    							// HasValue falls back to string.Empty, so the list keeps one entry
    							// per format value, in order.
    							sentenceValues.Add(new { sentence = string.Empty, value = value.HasValue ? value.Value : string.Empty });
    						}
    						// The list is serialized through the HTML-attribute helper because the
    						// JSON ends up inside a markup attribute value.
    						_btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    					}
    					
                        // Cancel uses a call-action trigger sent as an Ajax GET with the form
                        // blocked. It names the area constant and the "BuyerCatalogEdit"
                        // controller explicitly, while Confirm takes both from this controller
                        // instance.
                        _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = AREA_NAME,
                            ControllerName = "BuyerCatalogEdit",
                            ActionName = "CancelCurrentSupplierQuotation",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get
                        });
    			
                        // The key combines the controller and action names of the Cancel trigger,
                        // and the button is passed along with it so the call can act on this
                        // element.
                        GetServiceActionConfiguration(new [] {
                            "BuyerCatalogEdit.CancelCurrentSupplierQuotation"
                        }, _btnCancelGen);
    					#endregion
            }
        }

        /// <summary>
        /// Initialize the btnConfirmGen element
        /// </summary>
        public virtual void InitializeConfirmGenElement()
    	{        
    	    // As with Cancel, the guard keeps the post-back trigger from being registered more
    	    // than once.
    	    if(_btnConfirmGen == null)
            {
                const string helpTextValueConfirmBtn = @"Confirm";
    			var helpTextValueWrapperConfirmBtn = new StringValueWrapper(helpTextValueConfirmBtn);

                // IsVisible is a delegate, so it reads Model.CurrentPerspective each time
                // visibility is checked, not once at construction. For example, in the
                // ViewBuyerCatalog perspective Equals returns true, the negation gives false, and
                // Confirm is hidden.
                _btnConfirmGen = 
                    new MVCViewButton(@"BusinessLine.Tendering.BuyerCatalogEdit.btnConfirmGen") 
                {
                    Controller = this,
                    Id = "btnConfirmGen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CurrentPerspective.Equals(Tendering.Models.BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)),
                    ParentElement = _tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine,
                    HelpText = helpTextValueWrapperConfirmBtn,
                    Title = helpTextValueWrapperConfirmBtn,
                    Text = helpTextValueWrapperConfirmBtn
    			};
    			
    					#region Element Service Call
    					if (_btnConfirmGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
    					{
    						List<dynamic> sentenceValues = new List<dynamic>();
    						var sentenceValueWrapper = _btnConfirmGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
    						foreach(var value in sentenceValueWrapper.Values)
    						{
    							sentenceValues.Add(new { sentence = string.Empty, value = value.HasValue ? value.Value : string.Empty });
    						}
    						_btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
    					}
    					
                    // A post-back trigger, unlike Cancel's call-action trigger, carries arguments.
                    // BypassFormSubmit is false and BlockForm is true, so the form is submitted
                    // and blocked during the Ajax request.
                    _btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        ActionName = "SaveCurrentSupplierQuotation",
                        UseAjax = true,
                        BlockForm = true,
                       BypassFormSubmit = false,
                        
                        Arguments = new MVCViewArgumentCollection(new [] {
    						new MVCViewArgument() {
    							// Each argument name is what the SaveCurrentSupplierQuotation
    							// action receives, and each value is the JSON of the named view
    							// model. Renaming either side breaks the binding.
    							Name = "jSONStringBusinessItemValues",
    							Value = new MVCViewGetViewModelsJSONArgumentValue() {
    								ViewModelName = new StringValueWrapper("BusinessItemValues")
    	} },
    						new MVCViewArgument() {
    							Name = "jSONPricelistLineValues",
    							Value = new MVCViewGetViewModelsJSONArgumentValue() {
    								ViewModelName = new StringValueWrapper("PriceListLineValues")
    	} },
    						new MVCViewArgument() {
    							Name = "jSONEvaluationData",
    							Value = new MVCViewGetViewModelsJSONArgumentValue() {
    								ViewModelName = new StringValueWrapper("EvaluationData")
    	} }    						})
                        
                    });
    			
                        // Mirrors the Cancel button's call, using the save action's key.
                        GetServiceActionConfiguration(new [] {
                            "BuyerCatalogEdit.SaveCurrentSupplierQuotation"
                        }, _btnConfirmGen);
    					#endregion
            }
        }

        /// <summary>
        /// Initialize the stpContractAuthorities element
        /// </summary>
        public virtual void InitializeContractAuthoritiesElement()
    	{        
    	    // Everything below, including adding the step to _stpmStepManager, runs only on the
    	    // first call, so the step is registered once.
    	    if(_stpContractAuthorities == null)
            {
                const string helpTextValue = @"";
    			// One wrapper is shared by HelpText and Title.
    			var helpTextValueWrapper = new StringValueWrapper(helpTextValue);

                // The step's parent is the step-manager placeholder, while the step itself is
                // registered with _stpmStepManager further down. These are two separate links.
                _stpContractAuthorities = 
                    new MVCViewStep(@"BusinessLine.Tendering.BuyerCatalogEdit.stpContractAuthorities") 
                {
                    Controller = this,
                    Id = "stpContractAuthorities",
                    ParentElement = _stphStepManagerPlaceHolder,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    IsLocked = false,
                    Printable = true
    			};
    			
    			// Clicking the step posts back to StepManagerGoToStep with the step's own Id as
    			// CommandArguments. BlockForm is false here, unlike the Confirm button. The same
    			// three view-model JSON arguments as Confirm are sent, so step navigation carries
    			// the current edits too.
    			_stpContractAuthorities.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        ActionName = "StepManagerGoToStep",
                        UseAjax = true,
                        BlockForm = false,
                       BypassFormSubmit = false,
                        CommandArguments = new StringValueWrapper("stpContractAuthorities"),
                        Arguments = new MVCViewArgumentCollection(new [] {
    						new MVCViewArgument() {
    							Name = "jSONStringBusinessItemValues",
    							Value = new MVCViewGetViewModelsJSONArgumentValue() {
    								ViewModelName = new StringValueWrapper("BusinessItemValues")
    	} },
    						new MVCViewArgument() {
    							Name = "jSONPricelistLineValues",
    							Value = new MVCViewGetViewModelsJSONArgumentValue() {
    								ViewModelName = new StringValueWrapper("PriceListLineValues")
    	} },
    						new MVCViewArgument() {
    							Name = "jSONEvaluationData",
    							Value = new MVCViewGetViewModelsJSONArgumentValue() {
    								ViewModelName = new StringValueWrapper("EvaluationData")
    	} }    						})
                    });

                // The fieldset subtree is built and attached only while the step is not locked.
                // With IsLocked set to false just above, this branch runs whenever the step is
                // created.
                if (!_stpContractAuthorities.IsLocked)
                {
    				// Initialize the fdsQualifiedCntAuthsFieldset element
    				this.InitializeQualifiedCntAuthsFieldsetElement();
    				// The fieldset's ParentElement was set from _stpContractAuthorities, which is
    				// already assigned at this point, so the parent links match this Add.
    				_stpContractAuthorities.ChildElements.Add(_fdsQualifiedCntAuthsFieldset);
    				
                }
                    // The label reuses the step's resource key but has its own Id and fixed text.
                    _stpContractAuthorities.AssociatedLabel = 
                        new MVCViewLabel(@"BusinessLine.Tendering.BuyerCatalogEdit.stpContractAuthorities") {
                             Id = "ContractAuthoritiesLabel", 
                             Controller = this,
                            Text = new StringValueWrapper("Contract Authorities")
                        };
    			
                // AddStep is called after the children and the label are in place, so the step is
                // registered with its content attached.
                _stpmStepManager.AddStep(_stpContractAuthorities);

                    if (!_stpContractAuthorities.IsLocked)
                    {                        
                        // ClearNodes is called on RealStep only for an unlocked step, and only
                        // after AddStep.
                        _stpContractAuthorities.RealStep.ClearNodes();
                    }
                    
                    // The key follows the Controller.Action.Step pattern. This call comes before
                    // the resource flag check below, so that check sees whatever values the two
                    // flags hold after it.
                    GetServiceActionConfiguration(new[] { 
                        "BuyerCatalogEdit.StepManagerGoToStep.ContractAuthorities"
                    }, _stpContractAuthorities);

                    // Comparing each flag with true treats a null flag as not set. Either flag
                    // being true is enough: DisableByResource null with InvisibleByResource true
                    // still takes the branch.
                    if (_stpContractAuthorities.DisableByResource == true ||
                        _stpContractAuthorities.InvisibleByResource == true)
                    {
                        // The model's step manager is searched for a step with the same Id. A
                        // match must exist, since the result is dereferenced without a check.
                        // StepOver on that step is set to true.
                        Model.StepManager.GetStepById("stpContractAuthorities").StepOver = true;
                    }
                
            }
        }

        /// <summary>
        /// Initialize the fdsQualifiedCntAuthsFieldset element
        /// </summary>
        public virtual void InitializeQualifiedCntAuthsFieldsetElement()
    	{        
    	    // The guard stops repeated calls from creating a second fieldset or a second table.
    	    if(_fdsQualifiedCntAuthsFieldset == null)
            {
                const string helpTextValue = @"Qualified Contract Authorities";
    			// The one wrapper fills HelpText, Title and Legend, so the legend text and the
    			// tooltip are the same string.
    			var helpTextValueWrapper = new StringValueWrapper(helpTextValue);

                // Unit.Parse("100%") gives a percentage width, so the fieldset stretches to its
                // container. SentenceCode extends the resource key with ".ScreenElementHelpText".
                _fdsQualifiedCntAuthsFieldset = 
                    new MVCViewFieldSet(@"BusinessLine.Tendering.BuyerCatalogEdit.fdsQualifiedCntAuthsFieldset") 
                {
                    Controller = this,
                    Id = "fdsQualifiedCntAuthsFieldset",
                    Width = Unit.Parse("100%"),
                    ParentElement = _stpContractAuthorities,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
                    Legend = helpTextValueWrapper,
                    SentenceCode = "BusinessLine.Tendering.BuyerCatalogEdit.fdsQualifiedCntAuthsFieldset.ScreenElementHelpText"
    			};
    			
    			// The collection exists before the table initializer runs, so the Add below has a
    			// list to append to.
    			_fdsQualifiedCntAuthsFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table is built after the fieldset field is assigned, so it can take the
                // fieldset as its ParentElement.
                this.InitializeQualifiedCntAuthsMainTableElement();
                
                _fdsQualifiedCntAuthsFieldset.ChildElements.Add(_tblQualifiedCntAuthsMainTable);
            }
        }

        /// <summary>
        /// Initialize the tblQualifiedCntAuthsMainTable element
        /// </summary>
        public virtual void InitializeQualifiedCntAuthsMainTableElement()
    	{        
    	    if(_tblQualifiedCntAuthsMainTable == null)
            {
                // The table is also 100% wide, matching its fieldset. Like the table cell and row,
                // it passes null to its constructor instead of a resource key.
                _tblQualifiedCntAuthsMainTable = 
                    new MVCViewTable(null) 
                {
                    Controller = this,
                    Id = "tblQualifiedCntAuthsMainTable",
                    Width = Unit.Parse("100%"),
                    ParentElement = _fdsQualifiedCntAuthsFieldset
    			};
    			
    			_tblQualifiedCntAuthsMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The rows are initialized and added one at a time in order, so row 1 comes before
                // row 2 in ChildElements.
                this.InitializeQualifiedCntAuthsMainTableRow1Element();
                
                _tblQualifiedCntAuthsMainTable.ChildElements.Add(_tblQualifiedCntAuthsMainTableTrRow1);

                // Row 2 follows the same initialize-then-add sequence as row 1, which fixes its
                // position second.
                this.InitializeQualifiedCntAuthsMainTableRow2Element();
                
                _tblQualifiedCntAuthsMainTable.ChildElements.Add(_tblQualifiedCntAuthsMainTableTrRow2);
            }
        }

        /// <summary>
        /// Initialize the tblQualifiedCntAuthsMainTable_trRow1 element
        /// </summary>
        public virtual void InitializeQualifiedCntAuthsMainTableRow1Element()
    	{        
    	    // The guard keeps row 1 and its cell from being created or added twice.
    	    if(_tblQualifiedCntAuthsMainTableTrRow1 == null)
            {
                _tblQualifiedCntAuthsMainTableTrRow1 = 
                    new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "tblQualifiedCntAuthsMainTable_trRow1",
                    ParentElement = _tblQualifiedCntAuthsMainTable
    			};
    			
    			// Rows keep their children in a dedicated Cells collection, not in ChildElements,
    			// and it is created before the cell is added.
    			_tblQualifiedCntAuthsMainTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Initialize the tblQualifiedCntAuthsMainTable_trRow1_tdCell1 element
                this.InitializeQualifiedCntAuthsMainTableRow1Cell1Element();
                // The cell is added only after its initializer returns, once the field holds the
                // instance to attach.
                _tblQualifiedCntAuthsMainTableTrRow1.Cells.Add(_tblQualifiedCntAuthsMainTableTrRow1TdCell1);
            }
        }
    	
    	#endregion
    }
}
