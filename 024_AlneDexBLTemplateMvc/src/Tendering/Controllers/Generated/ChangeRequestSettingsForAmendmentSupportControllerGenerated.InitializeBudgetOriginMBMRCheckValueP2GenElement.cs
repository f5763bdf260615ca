/*
 * Builds two view elements of this partial controller on demand, each guarded by a null check on
 * its field so repeated calls reuse the first instance. The radio group is bound to the
 * amendment's SIIF integration river check, posts its value to BudgetOriginMBMRCheckChanged over
 * Ajax when clicked, tags the model node with its name and is registered with the controller. The
 * table cell runs the initializer of its child checkbox first, then adds that child and registers
 * itself. Parent links are read from sibling fields at call time, so those fields must already be
 * set for the links to be non-null.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Common;
using Marketplace = AlneDex.Mvc.Marketplace;
using BLTenderingMvc = AlneDex.BLTemplate.Mvc.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract Controller class for ChangeRequestSettingsForAmendmentSupport
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated
        : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Initialization
        /// <summary>
        /// Initializes BudgetOriginMBMRCheckValueP2Gen RadioButtonGroup
        /// </summary>
        public virtual void InitializeBudgetOriginMBMRCheckValueP2GenElement()
        {
            // Rebuilding is skipped once the field is set, so the element, its trigger and its
            // registration are created at most once per controller instance.
            if (_rdbgBudgetOriginMBMRCheckValueP2Gen == null)
            {
                // One wrapper instance serves as both the help text and the title.
                var emptyStringShowValue = new StringValueWrapper("");
                
                // Visibility is a deferred delegate and is re-evaluated each time it is read. It
                // needs the node to be visible and HasBudgetSettingsDetails to be exactly true.
                // For example, a visible node with HasBudgetSettingsDetails null is hidden,
                // because the HasValue check fails.
                var _rdbgBudgetOriginMBMRCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginMBMRCheckValueP2GenFalseText")
                {
                    Controller = this,
                    Id = @"rdbgBudgetOriginMBMRCheckValueP2Gen",
                    Name = @"rdbgBudgetOriginMBMRCheckValueP2Gen",
                    ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.IsVisible && (Model.HasBudgetSettingsDetails.HasValue && (Model.HasBudgetSettingsDetails.Value == true))),
                    ParentElement = _trBudgetOriginMBMRRowTdCell2,	// Parent:trBudgetOriginMBMRRow_tdCell2
                    HelpText = emptyStringShowValue,
                    Title = emptyStringShowValue
                };
                // The local shadows the field, so this assignment is what makes later null checks
                // see the element.
                this._rdbgBudgetOriginMBMRCheckValueP2Gen = _rdbgBudgetOriginMBMRCheckValueP2Gen;
				
				// ON CLICK TRIGGERS
				_rdbgBudgetOriginMBMRCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = @"BudgetOriginMBMRCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
                        {
							// The argument value is read from the element when the click fires,
							// not when the trigger is built, and is URI-encoded. The form stays
							// blocked while the Ajax POST runs.
							Name = "budgetOriginMBMRCheckValue" ,
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = ()=>_rdbgBudgetOriginMBMRCheckValueP2Gen,
                                AddEncodeUri = true
                            }
						},
					})
				});

                // The items are built as a boolean pair. Both fixed Yes and No texts and sentence
                // codes are passed for the true and false cases.
                _rdbgBudgetOriginMBMRCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator
                (
                    _rdbgBudgetOriginMBMRCheckValueP2Gen, 
                              Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck, 
                              trueText: new StringValueWrapper("Yes"), 
                              falseText: new StringValueWrapper("No"), 
                              trueSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginMBMRCheckValueP2GenTrueText",
                              falseSentenceCode: "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginMBMRCheckValueP2GenFalseText"
                    );

                // The chain stops at the first failing test. An absent amendment, an absent
                // integration or a null node skips the tagging without dereferencing. A disabled
                // node is also left untagged.
                if (   Model.CurrentAmendment.HasValue
					&& Model.CurrentAmendment.Value.SIIFIntegration.HasValue
					&& !(Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck == null)
					&& Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.IsEnabled)
                {
                    // The identifier's name matches the element's Id and Name, which links the
                    // model node to this radio group.
                    var identifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck);
                    identifier.Name = @"rdbgBudgetOriginMBMRCheckValueP2Gen";
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiverCheck.NodeId = identifier;
                }

                #region Service Action Configuration
                
                // The key names the same action as the click trigger, prefixed with the
                // controller's short name, and is paired with this element.
                this.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.BudgetOriginMBMRCheckChanged" }, _rdbgBudgetOriginMBMRCheckValueP2Gen);
                #endregion // Service Action Configuration

                // The element is registered under its name without the rdbg prefix.
                AddViewElementInstance("BudgetOriginMBMRCheckValueP2Gen", _rdbgBudgetOriginMBMRCheckValueP2Gen);
            } // end of initializer
        }

        /// <summary>
        /// Initializes BudgetOriginMBMRRow_tdCell3 TableCell
        /// </summary>
        public virtual void InitializeBudgetOriginMBMRRowCell3Element()
        {
            // The same guard applies here: the cell, its child list and its registration are built
            // only when the field is still null.
            if (_trBudgetOriginMBMRRowTdCell3 == null)
            {
//--------The definition snippet for last child within a table cell----
               var _trBudgetOriginMBMRRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trBudgetOriginMBMRRow_tdCell3",
                    CssClass = @"Field",
		  			Width = new Unit("0%"),
                    ParentElement = _trBudgetOriginMBMRRow,	// Parent:trBudgetOriginMBMRRow
                };
                // The field is set before the child initializer runs, so code reading this field
                // during that call sees the cell rather than null.
                this._trBudgetOriginMBMRRowTdCell3 = _trBudgetOriginMBMRRowTdCell3;

                // The collection must exist before the Add below; otherwise ChildElements would
                // have no list to add to.
                _trBudgetOriginMBMRRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               
                // This call comes before the Add so that the checkbox field is read only after its
                // initializer has run.
                InitializeBudgetOriginMBMRValueElement();

                _trBudgetOriginMBMRRowTdCell3.ChildElements.Add(_cbxBudgetOriginMBMRValue);
								
                // The cell is registered only after its child has been attached.
                AddViewElementInstance("BudgetOriginMBMRRowCell3", _trBudgetOriginMBMRRowTdCell3);
            } // end of initializer
        }
		#endregion
	}
}
