/*
 * Part of a partial controller class that lazily builds two view elements for the
 * special-allocation row of a procedure budget form, and holds the field for that row's currency
 * box. The first initializer creates a Yes/No radio group bound to the request's
 * SpecialAllocationsCheck node. Each click on that group sends an AJAX GET to the
 * BudgetOriginSACheckChanged action, carrying the selected value. The second initializer creates
 * the row's third table cell and fills it with the currency box. Both initializers register their
 * element by key. A null-field guard means each element is built at most once per controller
 * instance.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Filters;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Modals;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generators;
    
    /// <summary>
    /// Represents a ProcedureEdit controller
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
	    
	    #region Elements fields definitions
        /// <summary>
        /// Added as the only child of the third cell. It is read right after
        /// InitializeBudgetOriginSAValueElement runs.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetOriginSAValue;
        
        #endregion
        
        
        #region Initialization of view elements
        
        #region InitializeBudgetOriginSACheckValueP2GenElement method
        
        /// <summary>
        /// Initializes the _rdbgBudgetOriginSACheckValueP2Gen control</summary>
        /// Value for a radio button element which indicates if special allocation is present
        public virtual void InitializeBudgetOriginSACheckValueP2GenElement()
        {
            // This guard makes repeated calls return without doing anything, so the group and its
            // registration happen only once.
            if(_rdbgBudgetOriginSACheckValueP2Gen == null)
            {
				// The same wrapper instance is shared by HelpText and Title below.
				var defaultTextValue = new StringValueWrapper("");  
				// The visibility delegate is evaluated when read, not here. For example, if the
				// node is visible and HasBudgetSettingsDetails holds true, the group shows. If
				// HasBudgetSettingsDetails has no value or holds false, it is hidden.
				// ParentElement captures _trBudgetOriginSARowTdCell2 as it stands at this moment,
				// so that cell should be initialized first.
				_rdbgBudgetOriginSACheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSACheckValueP2GenFalseText")
                    {
                        Controller = this,
                        Id = "rdbgBudgetOriginSACheckValueP2Gen",
                        Name = "rdbgBudgetOriginSACheckValueP2Gen",
                        ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck,
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true),
                        ParentElement = _trBudgetOriginSARowTdCell2,
                        HelpText = defaultTextValue,
                        Title = defaultTextValue,
                        OnClick =
                        {
                             new MVCViewElementCallActionTrigger
                             {
                                  // The action call is routed to the ProcedureEdit controller in
                                  // this controller's area.
                                  AreaName = AREA_NAME ,
                                  ControllerName = "ProcedureEdit",
                                  ActionName = "BudgetOriginSACheckChanged",
                                  UseAjax = true,
                                  BlockForm = true,
                                  Method = System.Web.Mvc.HttpVerbs.Get,
                                  Arguments = new[]
                                  {
                                     new MVCViewArgument
                                     {
                                          // The current form value of the group is URI-encoded and
                                          // sent under this query name on the GET request.
                                          Name = "budgetOriginSACheckValue",
                                          Value = new MVCViewFormElementArgumentValue
                                          {
                                               Element = () => _rdbgBudgetOriginSACheckValueP2Gen,
                                               AddEncodeUri = true,
                                          }
                                     }
                                  }
                             }
                        }
                    };
			    // This is set after construction rather than in the initializer because the
			    // creator takes the group instance itself. It maps the bound boolean node to two
			    // items labelled Yes and No.
			    _rdbgBudgetOriginSACheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginSACheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSACheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSACheckValueP2GenFalseText");
    
				// A node identifier is attached only when the whole request path exists and the
				// check node is enabled. Otherwise the node's NodeId is left as it was.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck != null && Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.IsEnabled)
  {  
    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck);   
    nodeIdentifier.Name = "rdbgBudgetOriginSACheckValueP2Gen";
    Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.NodeId = nodeIdentifier;   
         }
                               
                 
			 // Service action configuration is looked up under the same action key that the click
			 // trigger calls.
			 GetServiceActionConfiguration(new [] { "ProcedureEdit.BudgetOriginSACheckChanged" }, _rdbgBudgetOriginSACheckValueP2Gen); 
            
             
            // The group is registered under a key without the rdbg prefix.
            AddViewElementInstance("BudgetOriginSACheckValueP2Gen", _rdbgBudgetOriginSACheckValueP2Gen);
         }
        }
        
        #endregion
        
        #region InitializeBudgetOriginSARowCell3Element method
        
        /// <summary>
        /// Initializes the _trBudgetOriginSARowTdCell3 control</summary>
        /// Contains fields referring to the special allocation
        public virtual void InitializeBudgetOriginSARowCell3Element()
        {
            if(_trBudgetOriginSARowTdCell3 == null)
            {
                // The zero-percent width leaves column sizing to the table layout.
                _trBudgetOriginSARowTdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "trBudgetOriginSARow_tdCell3",
                        CssClass = "Field",
                        Width = new System.Web.UI.WebControls.Unit("0%"),
                        ParentElement = _trBudgetOriginSARow,
                    };
                // The collection must exist before the Add call below.
                _trBudgetOriginSARowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               // This runs before the Add so that the currency box field is read only after its
               // initializer has run.
               InitializeBudgetOriginSAValueElement();
               _trBudgetOriginSARowTdCell3.ChildElements.Add(_cbxBudgetOriginSAValue);
               AddViewElementInstance("BudgetOriginSARowCell3", _trBudgetOriginSARowTdCell3);
            }
        }
        
        #endregion
        #endregion
    }
}
