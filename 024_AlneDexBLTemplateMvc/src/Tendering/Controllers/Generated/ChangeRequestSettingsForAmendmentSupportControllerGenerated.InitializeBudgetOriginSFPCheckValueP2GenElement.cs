/*
 * Lazily builds two elements of an amendment settings form: a Yes/No radio button group bound to
 * the current amendment's school-feeding-programs check, and the third cell of the same table row,
 * which holds a checkbox. Each initializer builds its element only while its backing field is
 * null, links it to a parent element field and registers it by name with AddViewElementInstance.
 * Parent fields such as _trBudgetOriginSFPRowTdCell2 and _trBudgetOriginSFPRow are read when the
 * initializer runs, so if they are not yet set the new element gets a null parent. Clicking the
 * radio group sends its value by Ajax GET to the BudgetOriginSFPCheckChanged action.
 */
using System;


using System.Web;
using System.Web.Mvc;

// Init Default General Imports

using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using Fenlalio.CommonLibrary.MetaModels.Types;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;

using System.Web.UI;
using System.Web.UI.WebControls;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> 
    {
        #region InitializeBudgetOriginSFPCheckValueP2GenElement

        public virtual void InitializeBudgetOriginSFPCheckValueP2GenElement()
        {
            // Because of this null guard, a second call neither rebuilds nor registers the group
            // again.
            if (_rdbgBudgetOriginSFPCheckValueP2Gen == null)
            {
                // One empty wrapper is shared as both help text and title.
                var nullDescriptionTextNode = new StringValueWrapper("");
                // ValueNode and IsVisible are lambdas, so they read the model each time they are
                // evaluated. The group is visible only when the check node is visible and
                // HasBudgetSettingsDetails both has a value and holds true.
                _rdbgBudgetOriginSFPCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSFPCheckValueP2GenFalseText")
					{
						Controller = this,
						Id = "rdbgBudgetOriginSFPCheckValueP2Gen",
						Name = "rdbgBudgetOriginSFPCheckValueP2Gen",
						ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck,
						IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true),
						ParentElement = _trBudgetOriginSFPRowTdCell2,
						HelpText = nullDescriptionTextNode,
						Title = nullDescriptionTextNode

					};

                // The form is blocked while the Ajax GET runs.
                _rdbgBudgetOriginSFPCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
					AreaName                                            = AREA_NAME,
					ControllerName                                      = CONTROLLER_NAME,
					ActionName                                          = "BudgetOriginSFPCheckChanged",
					UseAjax                                             = true,
					BlockForm                                           = true,
					Method                                              = HttpVerbs.Get,
					Arguments                                           = new MVCViewArgumentCollection(new[]
					{
                        new MVCViewArgument
                        {
							// The value comes from the group element itself and is URI-encoded
							// before it is sent.
							Name                                            = "budgetOriginSFPCheckValue",
							Value                                           = new MVCViewFormElementArgumentValue
                            {
								Element                                     = () => _rdbgBudgetOriginSFPCheckValueP2Gen,
								AddEncodeUri                                = true,

							}
						}
					})
				});

                // The creator gets the same check node plus "Yes"/"No" wrappers and the true and
                // false resource keys for the two boolean items.
                _rdbgBudgetOriginSFPCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginSFPCheckValueP2Gen, Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSFPCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSFPCheckValueP2GenFalseText");
				// A node identifier is attached only when the amendment and its SIIF integration
				// both have values and the check node is non-null and enabled. Otherwise NodeId is
				// left unchanged.
				if(Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !Object.ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck, null) && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.IsEnabled)
				{
					MVCViewElementNodeIdentifier viewNodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck);
					// The identifier takes the group's name, so the node and the group share
					// "rdbgBudgetOriginSFPCheckValueP2Gen".
					viewNodeId.Name = "rdbgBudgetOriginSFPCheckValueP2Gen";
	
					Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.NodeId = viewNodeId;
				}

                // The group is passed along with the qualified action key of its click handler.
                GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.BudgetOriginSFPCheckChanged" },
					_rdbgBudgetOriginSFPCheckValueP2Gen);
				AddViewElementInstance("BudgetOriginSFPCheckValueP2Gen", _rdbgBudgetOriginSFPCheckValueP2Gen);
            }
        }

        #endregion

        #region InitializeBudgetOriginSFPRowCell3Element

        public virtual void InitializeBudgetOriginSFPRowCell3Element()
        {
            if (_trBudgetOriginSFPRowTdCell3 == null)
            {
                // The cell has no text of its own, uses the Field CSS class and a 0% width.
                _trBudgetOriginSFPRowTdCell3 = new MVCViewTableCell(
					(string)null)
					{
						Controller                                          = this,
						Id                                                  = "trBudgetOriginSFPRow_tdCell3",
						CssClass                                            = "Field",
						Width                                               = new Unit("0%"),
						ParentElement                                       = _trBudgetOriginSFPRow
					};


				// The child collection must exist before the checkbox is added below.
				_trBudgetOriginSFPRowTdCell3.ChildElements      = new MVCViewElementCollection<MVCViewElement>();

				// This call runs before the add so that _cbxBudgetOriginSFPValue can be built
				// first. The cell then holds whatever that field contains afterwards.
				InitializeBudgetOriginSFPValueElement();

				_trBudgetOriginSFPRowTdCell3.ChildElements.Add(_cbxBudgetOriginSFPValue);

				AddViewElementInstance("BudgetOriginSFPRowCell3", _trBudgetOriginSFPRowTdCell3);
            }
        }

        #endregion
    }
}
