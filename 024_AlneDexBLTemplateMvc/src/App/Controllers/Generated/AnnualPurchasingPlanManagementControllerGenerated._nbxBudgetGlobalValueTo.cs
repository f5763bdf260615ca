/*
 * Builds three search-criteria inputs for the annual purchasing plan management screen: a euro
 * currency box for the maximum total budget, a state dropdown filled from the model's state list,
 * and a creator text box. Each initializer builds its element only once per controller instance,
 * guarded by its field being null. It binds the element to a criteria node through a value lambda,
 * stores a node identifier with a fixed English label on that node, and attaches a label element
 * that shares the label wrapper. It then publishes the element in ViewData under its name. All
 * three read base.Model.SearchCriteria.Value, so the model and its criteria must be set before any
 * initializer runs.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.App.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Filters;

using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using System.Linq.Expressions;
using AlneDex.Services.Marketplace.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Cached elements: null means not built yet; once set, later initializer calls do nothing,
        /// so model changes made after the first call are not applied to these elements.
        /// </summary>
        protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox          _nbxBudgetGlobalValueTo;        
        protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect          _selBaseState;        
        protected  Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox          _txtCreateAuthor;
        public virtual void InitializeBudgetGlobalValueToElement()
        {
            // Runs the whole setup only on the first call, which keeps repeated calls from
            // replacing the element or rewriting the node's identifier.
            if (_nbxBudgetGlobalValueTo == null)
            {
                // One empty wrapper serves as both the help text and the title.
                IValueWrapper< string> EmptyHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so it resolves the criteria node each time it is invoked;
                // Value on the next lines is assigned once, here at initialization.
                _nbxBudgetGlobalValueTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.App.AnnualPurchasingPlanManagement.nbxBudgetGlobalValueTo") { Controller = this, Id = "nbxBudgetGlobalValueTo", Name = "nbxBudgetGlobalValueTo", ValueNode = () => base.Model.SearchCriteria.Value.BudgetGlobalValueTo, HelpText = EmptyHelpTextValue, Title = EmptyHelpTextValue};                
                _nbxBudgetGlobalValueTo.MaskType = NumberDataMask.CurrencyEuro;
                _nbxBudgetGlobalValueTo.Value = base.Model.SearchCriteria.Value.BudgetGlobalValueTo;
                // Copies a lower bound only when the node exists and its MinValue holds a value;
                // otherwise the numeric box keeps whatever minimum it had by default.
                if (this.Model.SearchCriteria.Value.BudgetGlobalValueTo != null && this.Model.SearchCriteria.Value.BudgetGlobalValueTo .MinValue != null && this.Model.SearchCriteria.Value.BudgetGlobalValueTo .MinValue.HasValue)
                {
                    _nbxBudgetGlobalValueTo.MinValue = this.Model.SearchCriteria.Value.BudgetGlobalValueTo .MinValue;
                }
                // Same rule for the upper bound: a node whose MaxValue has no value leaves the
                // box's maximum untouched.
                if (this.Model.SearchCriteria.Value.BudgetGlobalValueTo != null && this.Model.SearchCriteria.Value.BudgetGlobalValueTo .MaxValue != null && this.Model.SearchCriteria.Value.BudgetGlobalValueTo .MaxValue.HasValue)
                {
                    _nbxBudgetGlobalValueTo.MaxValue = this.Model.SearchCriteria.Value.BudgetGlobalValueTo .MaxValue;
                }                
                MVCViewElementNodeIdentifier viewModelBudgetGlobalValueToNodeId = null;                                             
                // The identifier wraps the model node and carries the element's name, linking the
                // criteria value to the input named nbxBudgetGlobalValueTo.
                viewModelBudgetGlobalValueToNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BudgetGlobalValueTo) 
                {
                    Name = "nbxBudgetGlobalValueTo",
					
                };
                					                
					// The identifier is stored back on the model node, so code working from the
					// model can find the element's name and label.
					this.Model.SearchCriteria.Value.BudgetGlobalValueTo.NodeId = viewModelBudgetGlobalValueToNodeId;
                viewModelBudgetGlobalValueToNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Maximum total budget");
					
				#region Label
				// The label's Text is the same wrapper object as the identifier's Label, so both
				// show "Maximum total budget".
				MVCViewLabel lblBudgetGlobalValueTo = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagement.nbxBudgetGlobalValueTo")		    	        
					 {
				        Id = "BudgetGlobalValueToLabel",
					    Controller = this,
						Text = viewModelBudgetGlobalValueToNodeId.Label,
					};	
					
				_nbxBudgetGlobalValueTo.AssociatedLabel = lblBudgetGlobalValueTo;
				#endregion
				// The ViewData key equals the element's Id and Name, which lets the view fetch the
				// element by that name.
				ViewData[ "nbxBudgetGlobalValueTo"] = _nbxBudgetGlobalValueTo;
            }
        }        
        public virtual void InitializeBaseStateElement()
        {
            if (_selBaseState == null)
            {
                IValueWrapper< string> EmptyHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The ItemCreator builds one option per entry in Model.AppStates. Each option
                // displays the state's ToString text, and its key is "Marketplace.App.AppState."
                // plus that text. The submitted value is the state's integer, so an entry whose
                // underlying integer is 3 posts "3". An option is marked Selected only when the
                // criteria hold a state equal to that entry; with no state chosen, no option is
                // preselected.
                _selBaseState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.App.AnnualPurchasingPlanManagement.selBaseState") { Controller = this, Id = "selBaseState", Name = "selBaseState", ValueNode = () => base.Model.SearchCriteria.Value.BaseState, HelpText = EmptyHelpTextValue, Title = EmptyHelpTextValue, LoadMSDropdownScript = false, DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Left, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AppStateValueNode, AppStateDataContract?>(base.Model.AppStates, (itemBaseState) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Marketplace.App.AppState." + itemBaseState.Value.ToString()){ Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemBaseState.Value.ToString()), Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemBaseState.Value.Value).ToString()), Selected = this.Model.SearchCriteria.Value.BaseState.HasValue && this.Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value) })};                
                // Registers the state screen code so the option keys built above can be looked up;
                // AddIfNew leaves the list unchanged if it is already present.
                this.IncludedScreenCodes.AddIfNew("Marketplace.App.AppState");
                MVCViewElementNodeIdentifier viewModelBaseStateNodeId = null;                
                viewModelBaseStateNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BaseState) 
                {
                    Name = "selBaseState",
					
                };
                					                
					// As with the budget box, the model's BaseState node receives the identifier,
					// tying the criteria value to the select named selBaseState.
					this.Model.SearchCriteria.Value.BaseState.NodeId = viewModelBaseStateNodeId;
                viewModelBaseStateNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
					
				#region Label
				MVCViewLabel lblBaseState = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.selBaseState")		    	        
					 {
				        Id = "BaseStateLabel",
					    Controller = this,
						Text = viewModelBaseStateNodeId.Label,
					};	
					
				// Attaching the label lets the select render with its "State" caption.
				_selBaseState.AssociatedLabel = lblBaseState;
				#endregion
				ViewData[ "selBaseState"] = _selBaseState;
            }
        }        
        public virtual void InitializeCreateAuthorElement()
        {
            if (_txtCreateAuthor == null)
            {
                IValueWrapper< string> EmptyHelpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // MaxLength caps the creator input at 100 characters. Unlike the other inputs,
                // Value is set inside the initializer rather than on a later line.
                _txtCreateAuthor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagement.txtCreateAuthor") { Controller = this, Id = "txtCreateAuthor", Name = "txtCreateAuthor", ValueNode = () => base.Model.SearchCriteria.Value.CreateAuthor, HelpText = EmptyHelpTextValue, Title = EmptyHelpTextValue, Value = base.Model.SearchCriteria.Value.CreateAuthor, MaxLength = 100};                
                MVCViewElementNodeIdentifier viewModelCreateAuthorNodeId = null;                
                viewModelCreateAuthorNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateAuthor) 
                {
                    Name = "txtCreateAuthor",
					
                };
                					                
					// The CreateAuthor node receives its identifier before the label text is
					// assigned; the label wrapper is then shared with the label element below.
					this.Model.SearchCriteria.Value.CreateAuthor.NodeId = viewModelCreateAuthorNodeId;
                viewModelCreateAuthorNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Creator");
					
				#region Label
				MVCViewLabel lblCreateAuthor = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtCreateAuthor")		    	        
					 {
				        Id = "CreateAuthorLabel",
					    Controller = this,
						Text = viewModelCreateAuthorNodeId.Label,
					};	
					
				_txtCreateAuthor.AssociatedLabel = lblCreateAuthor;
				#endregion
				// Published under txtCreateAuthor, matching the element's Id and Name like the
				// other two inputs.
				ViewData[ "txtCreateAuthor"] = _txtCreateAuthor;
            }
        }
    }
}
