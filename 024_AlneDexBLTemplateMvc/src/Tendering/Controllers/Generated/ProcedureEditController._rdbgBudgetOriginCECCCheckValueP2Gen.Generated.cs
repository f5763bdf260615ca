/*
 * Builds two parts of the procedure edit view: a Yes/No radio button group bound to the early
 * childhood care check of the current request's SIIF integration, and the third table cell of the
 * budget origin row, which holds the currency box. Each initializer returns at once if its field
 * is already set, stores the new element in its field, wires children or triggers, and then
 * registers the element in the controller's dictionary. Parent elements are read from their fields
 * at construction, so the row and its second cell should be initialized first. Clicking the radio
 * group sends its value to BudgetOriginCECCCheckChanged by ajax.
 */
#region System Usings

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.CommonObjects;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

#region AlneDex Usings
using AlneDex.Archive.Azure.Storage;
using AlneDex.CommonBusiness.Mvc.DataSheets;
#endregion AlneDex Usings

#endregion System Usings

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// MVCControllerBase class generated for view ProcedureEdit.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        #region Elements Declaration
        
        /// <summary>
        /// MVCViewRadioButtonGroup UI element.
        /// </summary>
        protected MVCViewRadioButtonGroup    _rdbgBudgetOriginCECCCheckValueP2Gen;
        
        /// <summary>
        /// MvcViewCurrencyBox UI element.
        /// </summary>
        protected MvcViewCurrencyBox    _cbxBudgetOriginCECCValue;
        #endregion Elements Declaration

        #region Elements Initialization

        /// <summary>
        /// Initializes the rdbgBudgetOriginCECCCheckValueP2Gen UI element.
        /// </summary>
        public virtual void InitializeBudgetOriginCECCCheckValueP2GenElement()
        {
            // The null guard makes repeat calls do nothing, so the first instance is kept and its
            // trigger and registration are not added twice.
            if(_rdbgBudgetOriginCECCCheckValueP2Gen != null)
                return;

	        // A single empty wrapper serves as both help text and title.
	        var emptyValue = new StringValueWrapper("");
            // Visibility is worked out lazily: the node must be visible and
            // HasBudgetSettingsDetails must hold a value equal to true. For example, a visible
            // node with HasBudgetSettingsDetails false or empty stays hidden. The parent is read
            // from the cell field now, so it is null if that cell is not yet built.
            MVCViewRadioButtonGroup rdbgBudgetOriginCECCCheckValueP2GenLocalInstance = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCECCCheckValueP2GenFalseText")
            {
                Controller = this,
                Id = "rdbgBudgetOriginCECCCheckValueP2Gen",
                Name = "rdbgBudgetOriginCECCCheckValueP2Gen",
                ValueNode = ()=>Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck,
                IsVisible= new DelegateValueWrapper<bool?>(()=>Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true), 
                ParentElement = _trBudgetOriginCECCRowTdCell2 ,
                HelpText = emptyValue,
                Title = emptyValue,
            };
            // The field is set before the trigger is wired because the trigger's Element lambda
            // reads the field when the click fires.
            _rdbgBudgetOriginCECCCheckValueP2Gen = rdbgBudgetOriginCECCCheckValueP2GenLocalInstance;

            // The click sends a blocking ajax GET whose single argument,
            // budgetOriginCECCCheckValue, is the group's current form value, URI-encoded.
            rdbgBudgetOriginCECCCheckValueP2GenLocalInstance.OnClick.Add(new MVCViewElementCallActionTrigger{ AreaName = AREA_NAME, ControllerName="ProcedureEdit", ActionName="BudgetOriginCECCCheckChanged", UseAjax = true, BlockForm = true, Method=System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{ Name="budgetOriginCECCCheckValue", Value = new MVCViewFormElementArgumentValue{Element = ()=>_rdbgBudgetOriginCECCCheckValueP2Gen, AddEncodeUri = true}} })});
            // Builds the two radio items from the same node, showing "Yes" and "No" with the True
            // and False text resource keys.
            rdbgBudgetOriginCECCCheckValueP2GenLocalInstance.ItemCreator = new MVCViewRadioButtonBooleanCreator(rdbgBudgetOriginCECCCheckValueP2GenLocalInstance, Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCECCCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCECCCheckValueP2GenFalseText");

            
	        // The node gets an identifier only when the request and SIIF integration are present
	        // and the node exists and is enabled; otherwise its NodeId is left as it was.
	        if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck!=null && Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.IsEnabled)
	        {
	        var rdbgBudgetOriginCECCCheckValueP2GenNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck);
	        // The identifier takes the element's id as its name, which links the data node to this
	        // element.
	        rdbgBudgetOriginCECCCheckValueP2GenNodeIdentifier.Name = "rdbgBudgetOriginCECCCheckValueP2Gen";
	        Model.CurrentRequest.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.NodeId = rdbgBudgetOriginCECCCheckValueP2GenNodeIdentifier;
	        }

	        // Looks up the service action configuration for the same controller and action the
	        // click trigger calls, for this element.
	        GetServiceActionConfiguration(new List<string> { "ProcedureEdit.BudgetOriginCECCCheckChanged" }, _rdbgBudgetOriginCECCCheckValueP2Gen);

            //Add Instance ViewElement to a dictionary of the controller
            AddViewElementInstance("BudgetOriginCECCCheckValueP2Gen", _rdbgBudgetOriginCECCCheckValueP2Gen);
        }
			
        /// <summary>
        /// Initializes the trBudgetOriginCECCRowTdCell3 UI element.
        /// </summary>
        public virtual void InitializeBudgetOriginCECCRowCell3Element()
        {
            // Same guard as above: a second call keeps the existing cell.
            if(_trBudgetOriginCECCRowTdCell3 != null)
                return;

            // A zero-percent width with the Field class, parented to the row as its field is at
            // this moment.
            MVCViewTableCell trBudgetOriginCECCRowTdCell3LocalInstance = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "trBudgetOriginCECCRow_tdCell3",
                CssClass = "Field",
                Width = new System.Web.UI.WebControls.Unit("0%"),
                ParentElement = _trBudgetOriginCECCRow
            };
            // The cell is stored before its child is built, so any code in
            // InitializeBudgetOriginCECCValueElement that reads this field finds the cell.
            _trBudgetOriginCECCRowTdCell3 = trBudgetOriginCECCRowTdCell3LocalInstance;
                        // A fresh collection is created, so the cell starts with no children.
                        trBudgetOriginCECCRowTdCell3LocalInstance.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeBudgetOriginCECCValueElement();
            // The child is read from its field after initialization, so the box created or kept by
            // the call above is the one added.
            trBudgetOriginCECCRowTdCell3LocalInstance.ChildElements.Add(_cbxBudgetOriginCECCValue);
            //Add Instance ViewElement to a dictionary of the controller
            AddViewElementInstance("BudgetOriginCECCRowCell3", _trBudgetOriginCECCRowTdCell3);
        }
		
        #endregion Elements Initialization
    }
}
