/*
 * Builds two parts of the procedure-edit form's view tree on demand: a yes/no radio-button group
 * bound to the culture-check node of the current request's SIIF integration data, and a table cell
 * that holds a checkbox element. Each initializer does its work only while its backing field is
 * null, so later calls reuse the first instance. The radio group takes its parent from the cell
 * field as it stands at that moment. On click, the group calls the BudgetOriginCultureCheckChanged
 * action over Ajax. Both elements are then registered by key; the cell first builds its child
 * checkbox.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {



		/// <summary>
        /// <para>
        /// Initializes _rdbgBudgetOriginCultureCheckValueP2Gen view element.
        /// </para>
        /// </summary>
        /// <remarks>
        /// <para>
        /// Initializes _rdbgBudgetOriginCultureCheckValueP2Gen view element.
        /// </para>
        /// </remarks>
        public virtual void InitializeBudgetOriginCultureCheckValueP2GenElement()
        {
    		// Lazy guard: once the field is set, a second call adds no second click trigger and no
    		// second registration.
    		if( _rdbgBudgetOriginCultureCheckValueP2Gen == null)
            {    
                // One empty wrapper is shared as both HelpText and Title.
                StringValueWrapper hintTemplate = new StringValueWrapper("");
                ProcedureEditControllerGenerated currentController = this;
                #region MVCViewRadioButtonGroup Definition
        
                // ValueNode and IsVisible are delegates, so they read the model each time they are
                // evaluated rather than once at construction.
                var rdbgBudgetOriginCultureCheckValueP2GenElement = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCultureCheckValueP2GenFalseText")
                {
        		    Controller = this,
                    
                    Id = "rdbgBudgetOriginCultureCheckValueP2Gen",
                    Name = "rdbgBudgetOriginCultureCheckValueP2Gen",
                    ValueNode = delegate() { return base.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck; },
                    IsVisible = new DelegateValueWrapper<bool?>(delegate()
                    {
                        // Visible only when the node is visible and HasBudgetSettingsDetails holds
                        // true; if HasBudgetSettingsDetails has no value or holds false, the group
                        // is hidden even when the node itself is visible.
                        return base.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.IsVisible
                               && base.Model.HasBudgetSettingsDetails.HasValue
                               && Equals(base.Model.HasBudgetSettingsDetails.Value.Value, true);
                    }),            
        		    ParentElement = _trBudgetOriginCultureRowTdCell2,
                    HelpText = hintTemplate,
                    Title = hintTemplate
                    
                };
                // The field is assigned before the trigger block because that block, and the
                // argument lambda inside it, reach the element through the field.
                currentController._rdbgBudgetOriginCultureCheckValueP2Gen = rdbgBudgetOriginCultureCheckValueP2GenElement;
                #endregion
                #region MVCViewElementTriggers Definition
                // A click sends an Ajax GET with the form blocked. The current selection of this
                // group is passed as its single argument.
                _rdbgBudgetOriginCultureCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
        		    ControllerName = "ProcedureEdit",
                    ActionName = "BudgetOriginCultureCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {


                        new MVCViewArgument()
                        {
                            // The value comes from a lambda over the field, so it is read when the
                            // trigger fires. It is URI-encoded before sending.
                            Name = "budgetOriginCultureCheckValue",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._rdbgBudgetOriginCultureCheckValueP2Gen,
                                AddEncodeUri = true
                            }
                        }



                    })

                });
                #endregion
       			// Items are created as a boolean pair from the culture-check node, with "Yes"/"No"
       			// texts and separate resource keys for the true and false items.
       			rdbgBudgetOriginCultureCheckValueP2GenElement.ItemCreator = new MVCViewRadioButtonBooleanCreator(rdbgBudgetOriginCultureCheckValueP2GenElement, 
                                                            this.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck,
                                                            new StringValueWrapper("Yes"), new StringValueWrapper("No"),
                                                            "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCultureCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginCultureCheckValueP2GenFalseText");
            	// NodeId is set only when the request and its integration data are present, the
            	// node is non-null and it is enabled; otherwise the node's NodeId is left as it
            	// was.
            	if(base.Model.CurrentRequest.HasValue
                   && base.Model.CurrentRequest.Value.SIIFIntegration.HasValue
                   && !ReferenceEquals(base.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck, null)
                   && base.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.IsEnabled)    
                {
    		    	// The identifier wraps the node and is named after the element id, which ties
    		    	// this model node to this radio group.
    		    	MVCViewElementNodeIdentifier nodeIdentifier  = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck);
    		    	nodeIdentifier.Name = "rdbgBudgetOriginCultureCheckValueP2Gen";
    		    	this.Model.CurrentRequest.Value.SIIFIntegration.Value.CultureCheck.NodeId = nodeIdentifier;
    		    }//if
				// Passes the single service action name of the click target along with the
				// element.
				base.GetServiceActionConfiguration(new List<string>() {"ProcedureEdit.BudgetOriginCultureCheckChanged"}, _rdbgBudgetOriginCultureCheckValueP2Gen);
                        
         		// Registered under a key without the "rdbg" prefix.
         		base.AddViewElementInstance("BudgetOriginCultureCheckValueP2Gen", _rdbgBudgetOriginCultureCheckValueP2Gen);
            }//if
        }


		/// <summary>
        /// <para>
        /// Initializes _trBudgetOriginCultureRowTdCell3 view element.
        /// </para>
        /// </summary>
        /// <remarks>
        /// <para>
        /// Initializes _trBudgetOriginCultureRowTdCell3 view element.
        /// </para>
        /// </remarks>
        public virtual void InitializeBudgetOriginCultureRowCell3Element()
        {

            // Same lazy guard: the cell, its child list and its registration are created only
            // once.
            if(_trBudgetOriginCultureRowTdCell3 == null)
            {
                ProcedureEditControllerGenerated currentController = this;

                #region MVCViewTableCell Definition
        
                MVCViewTableCell trBudgetOriginCultureRowTdCell3Element = new MVCViewTableCell(null)
                {
        		    Controller = this,
                    
                    Id = "trBudgetOriginCultureRow_tdCell3",
                    CssClass = "Field",
                    Width = new Unit("0%"),
        		    
                    ParentElement = _trBudgetOriginCultureRow
                    
                };
                // The field is set before the children are built, so it is already assigned when
                // the child initializer runs.
                currentController._trBudgetOriginCultureRowTdCell3 = trBudgetOriginCultureRowTdCell3Element;
                #endregion
                
                // A new, empty child collection replaces any existing one before the checkbox is
                // added.
                trBudgetOriginCultureRowTdCell3Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Recursive initialization of child elements

        		
        		
        		
                // The checkbox field is read only after its initializer has run.
                InitializeBudgetOriginCultureValueElement();
                trBudgetOriginCultureRowTdCell3Element.ChildElements.Add(_cbxBudgetOriginCultureValue);

        		#endregion
                
         		// The cell is registered only after its child checkbox has been added.
         		base.AddViewElementInstance("BudgetOriginCultureRowCell3", trBudgetOriginCultureRowTdCell3Element);
            }//if
        }
    }
}
