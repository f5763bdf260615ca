//Assembly: "AlneDex.BLTemplate.Mvc" Version=1.0.0.0
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.App;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.FenlalioApp.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using DomainOntologyValues = Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeCollection<string>;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    /// <summary>
    /// RelateWithProcedureSupport controller generated code.
    /// </summary>
    public abstract partial class RelateWithProcedureSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>			{
        						
		/// <summary>
        /// Initializes the lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label element.
        /// </summary>
        [MVCControllerJavascriptSupport]
        public virtual void InitializeRelatedProceduresConfirmDifferentTypesTableRow1Cell1LabelElement()
        {
    	    // The null check builds this label only once. Later calls, from InitializeElements or
    	    // from the client through MVCControllerJavascriptSupport, find the field set and
    	    // return without building or registering a second instance. CleanElements sets the
    	    // field back to null, and then the label is built again.
    	    if (this._lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label == null)
    	    {
    	        // One wrapper instance holds the warning text and is assigned to HelpText, Title
    	        // and Text below, so all three properties refer to the same wrapper.
    	        StringValueWrapper __lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1LabelHelpText = new StringValueWrapper("You are associating the acquisition to procedures with a different type!");
    			// The local copy of the controller is captured by the visibility lambda. The
    			// lambda reads element.Model each time it is evaluated, not once when the label is
    			// built.
    			RelateWithProcedureSupportControllerGenerated element = this;
                
    	        
    			// The constructor argument is the sentence-code key under
    			// BusinessLine.App.RelateWithProcedure. The HTML Id is set separately on the next
    			// lines and differs from it.
    			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel elementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.RelateWithProcedure.lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label");
    			elementInstance.Controller = this;
            			elementInstance.Id = "lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label";
            			// Visibility is deferred. Each evaluation reads
            			// ShowRelatedProceduresConfirmDifferentTypesMessage from the current
            			// model, so a flag changed after initialization is picked up when the
            			// label is rendered. The first Value unwraps the model node and the second
            			// unwraps the nullable bool, so the node must hold a value whenever
            			// visibility is read.
            			elementInstance.IsVisible = new DelegateValueWrapper<bool?>(() => element.Model.ShowRelatedProceduresConfirmDifferentTypesMessage.Value.Value);
                
                        			// The parent is whatever the table cell field holds at this
                        			// moment. If the cell has not been initialized yet,
                        			// ParentElement receives null, so the cell's initializer needs
                        			// to run first.
                        			elementInstance.ParentElement = this._tdRelatedProceduresConfirmDifferencesTableRow1Cell1;
                			elementInstance.HelpText = __lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1LabelHelpText;
    			elementInstance.Title = __lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1LabelHelpText;
                    			elementInstance.Text = __lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1LabelHelpText;
                    			// The field is assigned before the sentence-code step and the
                    			// registration, because both read the element through the field.
                    			// Assigning it also arms the null guard above.
                    			this._lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label = elementInstance;
    			// Set sentence codes on placeholders and get list of words to translate at client side
                			if (this._lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label.Text is StringFormatValueWrapper)
    			{
                				// Collects one entry per format placeholder. Each entry has an
                				// empty Text and that placeholder's sentence code, so client
                				// script can fetch the translated words.
                				List<object> sentenceParts = new List<object>();

    				StringFormatValueWrapper sfvw = this._lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> sentencePart in sfvw.Values)
    				{
                					// A placeholder without a value still adds an entry, with an
                					// empty SentenceCode, so the list length always equals the
                					// placeholder count. For example, three values whose second
                					// has no value yield three entries whose codes are the first
                					// code, empty, and the third code.
                					sentenceParts.Add(new { Text = string.Empty, SentenceCode = sentencePart.HasValue ? sentencePart.Value : string.Empty });
                				}
				// The list is serialized into the data-sentencevalues HTML attribute, where
				// client-side translation reads it. This happens only when Text holds a
				// StringFormatValueWrapper.
				this._lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
    			}
                			// The registration key drops the lbl prefix used in the Id, so lookups
                			// by key and by HTML Id use different strings.
                			this.AddViewElementInstance("RelatedProceduresConfirmDifferentTypesTableRow1Cell1Label", this._lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label);
    	    }
        }
							
										
		/// <summary>
        /// Initializes the brkRelatedProceduresConfirmDifferencesBr2 element.
        /// </summary>
        [MVCControllerJavascriptSupport]
        public virtual void InitializeRelatedProceduresConfirmDifferencesBr2Element()
        {
    	    // Same build-once guard as the labels. A breakline has no text, so it has no help text
    	    // and no sentence-code step.
    	    if (this._brkRelatedProceduresConfirmDifferencesBr2 == null)
    	    {
    	        RelateWithProcedureSupportControllerGenerated element = this;
                
    	        
    			// The breakline is created without a sentence-code key, unlike the labels and
    			// buttons in this class.
    			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline elementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
    			elementInstance.Controller = this;
            			elementInstance.Id = "brkRelatedProceduresConfirmDifferencesBr2";
                
                        			// The breakline shares the same table cell as the two labels,
                        			// so it sits between the different-types warning and the
                        			// question.
                        			elementInstance.ParentElement = this._tdRelatedProceduresConfirmDifferencesTableRow1Cell1;
                			this._brkRelatedProceduresConfirmDifferencesBr2 = elementInstance;
                			this.AddViewElementInstance("RelatedProceduresConfirmDifferencesBr2", this._brkRelatedProceduresConfirmDifferencesBr2);
    	    }
        }
							
										
		/// <summary>
        /// Initializes the lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label element.
        /// </summary>
        [MVCControllerJavascriptSupport]
        public virtual void InitializeRelatedProceduresConfirmDifferencesQuestionRow1Cell1LabelElement()
        {
    	    // Build-once guard for the closing question label, which is reset by CleanElements
    	    // like the others.
    	    if (this._lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label == null)
    	    {
    	        // As with the warning label, one wrapper serves as help text, title and visible
    	        // text.
    	        StringValueWrapper __lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1LabelHelpText = new StringValueWrapper("Do you want to proceed?");
    			RelateWithProcedureSupportControllerGenerated element = this;
                
    	        
    			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel elementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.RelateWithProcedure.lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label");
    			elementInstance.Controller = this;
            			// No IsVisible delegate is assigned to this label, so its visibility is
            			// not tied to a model flag here, unlike the different-types warning.
            			elementInstance.Id = "lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label";
                
                        			// The question label is placed in the same cell as the warning
                        			// label and the breakline.
                        			elementInstance.ParentElement = this._tdRelatedProceduresConfirmDifferencesTableRow1Cell1;
                			elementInstance.HelpText = __lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1LabelHelpText;
    			elementInstance.Title = __lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1LabelHelpText;
                    			elementInstance.Text = __lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1LabelHelpText;
                    			this._lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label = elementInstance;
    			// Set sentence codes on placeholders and get list of words to translate at client side
                			if (this._lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label.Text is StringFormatValueWrapper)
    			{
                				List<object> sentenceParts = new List<object>();

    				StringFormatValueWrapper sfvw = this._lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> sentencePart in sfvw.Values)
    				{
                					sentenceParts.Add(new { Text = string.Empty, SentenceCode = sentencePart.HasValue ? sentencePart.Value : string.Empty });
                				}
				// The same placeholder serialization as the warning label, writing the sentence
				// codes into data-sentencevalues on the question label.
				this._lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
    			}
                			// Registered under the key without its lbl prefix.
                			this.AddViewElementInstance("RelatedProceduresConfirmDifferencesQuestionRow1Cell1Label", this._lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label);
    	    }
        }
							
										
		/// <summary>
        /// Initializes the btnRelatedProceduresConfirmDifferencesCancel element.
        /// </summary>
        [MVCControllerJavascriptSupport]
        public virtual void InitializeRelatedProceduresConfirmDifferencesCancelElement()
        {
    	    // The Cancel button is built once and is parented directly to the modal dialog box,
    	    // not to the table cell inside it.
    	    if (this._btnRelatedProceduresConfirmDifferencesCancel == null)
    	    {
    	        StringValueWrapper __btnRelatedProceduresConfirmDifferencesCancelHelpText = new StringValueWrapper("Cancel");
    			RelateWithProcedureSupportControllerGenerated element = this;
                
    	        
    			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton elementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.RelateWithProcedure.btnRelatedProceduresConfirmDifferencesCancel");
    			elementInstance.Controller = this;
            			elementInstance.Id = "btnRelatedProceduresConfirmDifferencesCancel";
            			// The CSS classes here differ from the Confirm button's, so the two
            			// buttons are styled differently.
            			elementInstance.CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter";
                
                        			// Both buttons take the modal box field as parent, so the
                        			// modal box must be initialized before them for the reference
                        			// to be non-null.
                        			elementInstance.ParentElement = this._mdboxRelatedProceduresConfirmDifferences;
                			elementInstance.HelpText = __btnRelatedProceduresConfirmDifferencesCancelHelpText;
    			elementInstance.Title = __btnRelatedProceduresConfirmDifferencesCancelHelpText;
                    			elementInstance.Text = __btnRelatedProceduresConfirmDifferencesCancelHelpText;
                    			this._btnRelatedProceduresConfirmDifferencesCancel = elementInstance;
    			// Set sentence codes on placeholders and get list of words to translate at client side
                			if (this._btnRelatedProceduresConfirmDifferencesCancel.Text is StringFormatValueWrapper)
    			{
                				List<object> sentenceParts = new List<object>();

    				StringFormatValueWrapper sfvw = this._btnRelatedProceduresConfirmDifferencesCancel.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> sentencePart in sfvw.Values)
    				{
                					sentenceParts.Add(new { Text = string.Empty, SentenceCode = sentencePart.HasValue ? sentencePart.Value : string.Empty });
                				}
				this._btnRelatedProceduresConfirmDifferencesCancel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
    			}
                					// Clicking Cancel only calls the client function
                					// CloseModalDialog, with the JavaScript this passed as the
                					// first argument. No postback trigger is added, so cancelling
                					// sends nothing to the server.
                					this._btnRelatedProceduresConfirmDifferencesCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
    			// Registration happens after the click trigger is attached, so the registered
    			// button already carries its OnClick list.
    			this.AddViewElementInstance("RelatedProceduresConfirmDifferencesCancel", this._btnRelatedProceduresConfirmDifferencesCancel);
    	    }
        }
							
										
		/// <summary>
        /// Initializes the btnRelatedProceduresConfirmDifferencesConfirm element.
        /// </summary>
        [MVCControllerJavascriptSupport]
        public virtual void InitializeRelatedProceduresConfirmDifferencesConfirmElement()
        {
    	    // Build-once guard for the Confirm button in the same modal dialog.
    	    if (this._btnRelatedProceduresConfirmDifferencesConfirm == null)
    	    {
    	        StringValueWrapper __btnRelatedProceduresConfirmDifferencesConfirmHelpText = new StringValueWrapper("Confirm");
    			RelateWithProcedureSupportControllerGenerated element = this;
                
    	        
    			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton elementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.RelateWithProcedure.btnRelatedProceduresConfirmDifferencesConfirm");
    			elementInstance.Controller = this;
            			elementInstance.Id = "btnRelatedProceduresConfirmDifferencesConfirm";
            			// This button uses its own CSS classes, separate from those of Cancel.
            			elementInstance.CssClass = "ModalDialogBlueButton TextAlignCenter";
                
                        			elementInstance.ParentElement = this._mdboxRelatedProceduresConfirmDifferences;
                			elementInstance.HelpText = __btnRelatedProceduresConfirmDifferencesConfirmHelpText;
    			elementInstance.Title = __btnRelatedProceduresConfirmDifferencesConfirmHelpText;
                    			elementInstance.Text = __btnRelatedProceduresConfirmDifferencesConfirmHelpText;
                    			this._btnRelatedProceduresConfirmDifferencesConfirm = elementInstance;
    			// Set sentence codes on placeholders and get list of words to translate at client side
                			if (this._btnRelatedProceduresConfirmDifferencesConfirm.Text is StringFormatValueWrapper)
    			{
                				List<object> sentenceParts = new List<object>();

    				StringFormatValueWrapper sfvw = this._btnRelatedProceduresConfirmDifferencesConfirm.Text as StringFormatValueWrapper;
    				foreach (IValueWrapper<string> sentencePart in sfvw.Values)
    				{
                					sentenceParts.Add(new { Text = string.Empty, SentenceCode = sentencePart.HasValue ? sentencePart.Value : string.Empty });
                				}
				this._btnRelatedProceduresConfirmDifferencesConfirm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
    			}
                						// The first click trigger is an Ajax postback to
                						// ConfirmRelateProcedure on this area and controller. With
                						// BypassFormSubmit false the form is submitted, and
                						// BlockForm is set while the request runs.
                						this._btnRelatedProceduresConfirmDifferencesConfirm.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ConfirmRelateProcedure", UseAjax = true, BlockForm = true });
                        					// The close-dialog call is added after the postback,
                        					// so it is second in the button's OnClick list.
                        					this._btnRelatedProceduresConfirmDifferencesConfirm.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
    			                // The button is passed together with the qualified key
    			                // RelateWithProcedureSupport.ConfirmRelateProcedure, the same
    			                // action the postback targets, for its service action
    			                // configuration.
    			                this.GetServiceActionConfiguration(new List<string> { "RelateWithProcedureSupport.ConfirmRelateProcedure" }, this._btnRelatedProceduresConfirmDifferencesConfirm);
    			// The button is registered only after both triggers and the action configuration
    			// are attached.
    			this.AddViewElementInstance("RelatedProceduresConfirmDifferencesConfirm", this._btnRelatedProceduresConfirmDifferencesConfirm);
    	    }
        }
		
        				
		/// <summary>
		/// Performs the elements initialization.
		/// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, so elements built by the base class exist before
            // this controller's elements.
            base.InitializeElements();
        	    		// Only two top-level initializers are called directly here. The element
        	    		// methods above are reached through them or through client calls, and a
        	    		// repeated call returns early because of each method's null guard.
        	    		InitializeFormElement();
					InitializeRelatedProceduresConfirmDifferencesElement();
				        // The after-initialize hook runs last, once every element built by the
				        // calls above exists.
				        this.OnAfterInitializeElements();
        }
        
			
						        
        /// <summary>
        /// Initializes the placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The result stays null unless a perspective and key pair below matches, so callers
            // get null for anything unhandled.
            IValueWrapper<string> result = null;

            // Values depend on the model's current RelateWithProcedure perspective, so the same
            // key can resolve differently per perspective.
            switch (this.Model.CurrentPerspective_RelateWithProcedure)
            {
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditRelateWithProcedurePerspectiveEnum.Relate:
                    switch (key)
                    {
                        case "Title":
                            // Under the Relate perspective with key Title, the value is the
                            // literal Relate with procedure. A key such as Subtitle falls through
                            // the inner switch and the method returns null.
                            result = new StringValueWrapper("Relate with procedure");
                            if (element != null)
                            {
                                // The sentence code is set on the element only when one is
                                // supplied. With a null element the value is still returned, but
                                // no element gets the code.
                                element.SetSentenceCode("BusinessLine.App.RelateWithProcedure.Relate_Title");
                            }
                            break;
                    }
                break;
                                default:
                    // Any other perspective returns null for every key.
                    break;
            }

            return result;
        }
			
						
						        
        /// <summary>
        /// Initializes the placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Works like the value lookup but takes no element, so no sentence code is set.
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective_RelateWithProcedure)
            {
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditRelateWithProcedurePerspectiveEnum.Relate:
                    switch (key)
                    {
                        case "Title":
                            // For Title under Relate, the method returns a wrapper instead of
                            // null, so callers can tell a handled key from an unhandled one.
                            result = new StringValueWrapper("");
                            break;
                    }
                break;
                                default:
                    break;
            }

            // Every other perspective and key pair returns null.
            return result;
        }
			
						
						        
        /// <summary>
        /// Initializes the placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Mirrors the help-text lookup for tooltips. Only Title under the Relate perspective
            // produces a wrapper.
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective_RelateWithProcedure)
            {
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditRelateWithProcedurePerspectiveEnum.Relate:
                    switch (key)
                    {
                        case "Title":
                            result = new StringValueWrapper("");
                            break;
                    }
                break;
                                default:
                    break;
            }

            // Null means this perspective defines no tooltip for the key.
            return result;
        }
			
						
		/// <summary>
		/// Cleans the elements.
		/// </summary>
		protected virtual void CleanElements()
		{
		    // Resetting each cached element field to null re-arms the null guards, so the next
		    // initialization builds fresh instances. The method only clears fields and does not
		    // remove entries registered through AddViewElementInstance.
		    this._frmForm = null;
		    this._fdsRelateWithProcedureFieldSet = null;
		    this._tblRelateWithProcedureTable = null;
		    this._trRelateWithProcedureRow0 = null;
		    this._trRelateWithProcedureRow0TdCell1Year = null;
		    this._lblYearLabel = null;
		    this._trRelateWithProcedureRow0TdCell2Year = null;
		    this._selYearComboSelect = null;
		    this._trRelateWithProcedureRow0TdCell3 = null;
		    this._trRelateWithProcedureRow1 = null;
		    this._tdRelateWithProcedureRow0Cell1 = null;
		    this._lblRelateWithProcedureSearchLabel = null;
		    this._tdRelateWithProcedureRow0Cell2 = null;
		    this._divRelateWithProcedureSearchDiv = null;
		    this._txtRelateWithProcedureSearchTextBox = null;
		    this._btnRelateWithProcedureSearchButton = null;
		    this._trRelateWithProcedureRow1TdCell3 = null;
		    this._trRelateWithProcedureRow2 = null;
		    this._tdRelateWithProcedureRow1Cell1 = null;
		    this._lblRelateWithProcedureCategoryLabel = null;
		    this._tdRelateWithProcedureRow1Cell2 = null;
		    this._tblRelateWithProcedureTblCategoryTag = null;
		    this._trRelateWithProceduretrCategoryTag = null;
		    this._tdRelateWithProceduretdCategoryTag = null;
		    this._tagRelateWithProcedureCategoryTag = null;
		    this._trRelateWithProceduretrCategoryLink = null;
		    this._tdRelateWithProceduretdCategoryLink = null;
		    this._lnkRelateWithProcedureCategoryCodesLink = null;
		    this._trRelateWithProcedureRow2TdCell3 = null;
		    this._trRelateWithProcedureRow3 = null;
		    this._tdRelateWithProcedureRow2Cell1 = null;
		    this._lblRelateWithProcedureRow2Cell1TypeLabel = null;
		    this._tdRelateWithProcedureRow2Cell2 = null;
		    this._rdbgRelateWithProcedureRow2Cell2Radio = null;
		    this._trRelateWithProcedureRow3TdCell3 = null;
		    this._spnGridRelateWithProcedureHeaderTitleSpan = null;
		    this._divRelateWithProcedureGridOver = null;
		    this._tblRelateWithProcedureGrid = null;
		    this._trRelateWithProcedureGridRow1 = null;
		    this._tdRelateWithProcedureGridRow1Cell1 = null;
		    this._divRelateWithProcedureButtons = null;
		    this._btnHiddenGen = null;
		    this._btnCancelRelation = null;
		    this._btnConfirmRelation = null;
		    // The modal dialog and every element inside it are cleared together, so its table,
		    // labels, breaklines and buttons are all rebuilt on the next initialization.
		    this._mdboxRelatedProceduresConfirmDifferences = null;
		    this._tblRelatedProceduresConfirmDifferencesTable = null;
		    this._trRelatedProceduresConfirmDifferencesTableRow1 = null;
		    this._tdRelatedProceduresConfirmDifferencesTableRow1Cell1 = null;
		    this._lblRelatedProceduresConfirmDifferentCategoriesTableRow1Cell1Label = null;
		    this._brkRelatedProceduresConfirmDifferencesBr1 = null;
		    this._lblRelatedProceduresConfirmDifferentTypesTableRow1Cell1Label = null;
		    this._brkRelatedProceduresConfirmDifferencesBr2 = null;
		    this._lblRelatedProceduresConfirmDifferencesQuestionRow1Cell1Label = null;
		    this._btnRelatedProceduresConfirmDifferencesCancel = null;
		    // The Confirm button is cleared last, matching the order in which the dialog's
		    // elements are built.
		    this._btnRelatedProceduresConfirmDifferencesConfirm = null;
		}

        /// <summary>
        /// Performs the model initialization.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }


        /// <summary>
        /// Performs the model inner models attributes initialization.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces CurrentAnnualPurchasingPlan with a new, empty
            // AnnualPurchasingPlanModel and discards any earlier value in that node.
            this.Model.CurrentAnnualPurchasingPlan.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModel();
           }			


        /// <summary>
        /// Confirms the relation between procedures and tender communities.
        /// </summary>
        /// <param name="frmData">Data of the form entity.</param>
        /// <returns>The default ActionResult.</returns>
        [MVCControllerJavascriptSupport]
        public ActionResult ConfirmRelation(FormCollection frmData)
        {   
            // The model is created here only when storage is disabled and no model exists. With
            // storage enabled, this step is skipped even if Model is null.
            if (!this.ModelStorageEnabled && this.Model == null)
	        {
	            this.InitializeModel();
	        }
        	// Posted form values are copied into the model nodes before any credit or pre-action
        	// check, so both the action and the failure views work with the submitted input.
        	this.UpdateValueNodes(frmData);            
            
			this.FormUpdateReferenceDataVersionNorm();

            // EmptyResult is what an Ajax request gets when the credit check or the pre-action
            // check fails. Only a non-Ajax request gets a rendered view in those cases.
            ActionResult result = new EmptyResult() as ActionResult;
            
            // Credits are checked against the key RelateWithProcedureSupport.ConfirmRelation. The
            // charge below uses a key with the ScreenCode prefix.
            if (this.HasCreditsToPerformAction("RelateWithProcedureSupport.ConfirmRelation"))
            {
                // When the pre-action step returns false, the internal action and the after-action
                // step are both skipped.
                if (this.ExecuteBeforeActionMetaAction("ConfirmRelation"))
                {
                    result = this.ConfirmRelationInternal(frmData);
                    // The after-action step runs whenever the internal action ran. The credit
                    // charge that follows happens only when IsActionSuccesful returns true.
                    this.ExecuteAfterActionMetaAction("ConfirmRelation");
                    if (this.IsActionSuccesful())
                    {
                    	Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelateWithProcedureSupport.ConfirmRelation", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // A failure message is added first. For a full-page request, the elements are
                    // then initialized, because the view renders them.
                    this.AddExecuteBeforeActionFailedMessage("ConfirmRelation");
                    if (!this.Request.IsAjaxRequest())
                    {
	                    this.InitializeElements();
	                    result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same path: a message, then a re-rendered view
                // for non-Ajax requests and EmptyResult for Ajax requests.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
		            this.InitializeElements();
		            result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }
        
		/// <summary>
        /// Confirms the relation between procedures and tender communities.
        /// </summary>
        /// <param name="frmData">Data of the form entity.</param>
        /// <returns>The default ActionResult.</returns>
	    protected virtual ActionResult ConfirmRelationInternal(FormCollection frmData)
        {
	        // The default action only re-renders the view with the current model, after
	        // initializing elements so it has something to render. An override supplies the actual
	        // confirm behaviour.
	        this.InitializeElements();
	        return this.View(ViewName, this.Model);		
        }			   
			   
			
		/// <summary>
        /// Executes the search for related procedures.
        /// </summary>
        /// <param name="frmData">Data of the form entity.</param>
        /// <returns>The default ActionResult.</returns>
        [MVCControllerJavascriptSupport]
        public ActionResult SearchRelatedProcedures(FormCollection frmData)
        {   
            // Same pipeline as ConfirmRelation, keyed by SearchRelatedProcedures: model setup,
            // form binding, credit check, pre-action check, internal action, after-action step,
            // then charge.
            if (!this.ModelStorageEnabled && this.Model == null)
	        {
	            this.InitializeModel();
	        }
        	// Form values, such as the search text and filters, reach the model before
        	// SearchRelatedProceduresInternal runs.
        	this.UpdateValueNodes(frmData);            
            
			this.FormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult() as ActionResult;
            
            // For example, an Ajax search with insufficient credits adds the credits message and
            // returns EmptyResult, and the internal search is never called.
            if (this.HasCreditsToPerformAction("RelateWithProcedureSupport.SearchRelatedProcedures"))
            {
                if (this.ExecuteBeforeActionMetaAction("SearchRelatedProcedures"))
                {
                    result = this.SearchRelatedProceduresInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SearchRelatedProcedures");
                    // Credits are charged only after a successful search, under the
                    // ScreenCode-prefixed key.
                    if (this.IsActionSuccesful())
                    {
                    	Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelateWithProcedureSupport.SearchRelatedProcedures", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // A full-page request that fails the pre-action check gets the view back with
                    // the message, while an Ajax request gets EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("SearchRelatedProcedures");
                    if (!this.Request.IsAjaxRequest())
                    {
	                    this.InitializeElements();
	                    result = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path mirrors ConfirmRelation.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
		            this.InitializeElements();
		            result = this.View(ViewName, this.Model);
                }
            }
            return result;
        }
        
		/// <summary>
        /// Executes the search for related procedures.
        /// </summary>
        /// <param name="frmData">Data of the form entity.</param>
        /// <returns>The default ActionResult.</returns>
	    protected virtual ActionResult SearchRelatedProceduresInternal(FormCollection frmData)
        {
	        // By default the search only rebuilds elements and returns the view with the bound
	        // model. An override supplies the actual search behaviour.
	        this.InitializeElements();
	        return this.View(ViewName, this.Model);		
        }			   
		
    }
}
