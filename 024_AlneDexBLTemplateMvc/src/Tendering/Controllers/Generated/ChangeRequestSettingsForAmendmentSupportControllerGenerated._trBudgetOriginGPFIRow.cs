/*
 * Builds, on demand, part of a table row on the change-request amendment settings view. One piece
 * is a Yes/No radio button group bound to the amendment's GeneralPurposeFreeInvestmentCheck node;
 * clicking it sends an Ajax GET to BudgetOriginGPFICheckChanged. The other is the row's third
 * cell, which holds the _cbxBudgetOriginGPFIValue element. Each element's parent is read from a
 * field when the element is created, so the row and the second cell must already be initialized or
 * the parent is stored as null.
 */
#region Imports

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Constants


		#endregion
		
		#region Properties


		#endregion
		
		#region Fields

		/// <summary>
		/// Parent of the third cell, read once when InitializeBudgetOriginGPFIRowCell3Element
		/// builds that cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginGPFIRow;
		/// <summary>
		/// Parent of the radio button group, read once when the group is built.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPFIRowTdCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginGPFICheckValueP2Gen;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginGPFIRowTdCell3;

		#endregion
		
		#region Methods

		/// <summary>
		/// Creates the radio group only while its field is still null, so repeated calls neither
		/// rebuild it nor register it twice.
		/// </summary>
		public virtual void InitializeBudgetOriginGPFICheckValueP2GenElement()
		{
			if (_rdbgBudgetOriginGPFICheckValueP2Gen == null)
			{
				StringValueWrapper emptyText = new StringValueWrapper("");
		 		ChangeRequestSettingsForAmendmentSupportControllerGenerated thisViewController = this;
				_rdbgBudgetOriginGPFICheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPFICheckValueP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgBudgetOriginGPFICheckValueP2Gen",
					Name = "rdbgBudgetOriginGPFICheckValueP2Gen",
					ValueNode = () =>Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true),
		        	ParentElement = _trBudgetOriginGPFIRowTdCell2,
		            HelpText = emptyText,
		            Title = emptyText
				};				
				thisViewController._rdbgBudgetOriginGPFICheckValueP2Gen = _rdbgBudgetOriginGPFICheckValueP2Gen;
				// Each click blocks the form and sends an Ajax GET to BudgetOriginGPFICheckChanged
				// in this area and controller.
				_rdbgBudgetOriginGPFICheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName =  AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "BudgetOriginGPFICheckChanged",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
							new MVCViewArgument 
							{ 
								// The group's current value is sent under this name, URI-encoded.
								// The element is resolved through a lambda, so it is looked up
								// when the trigger fires.
								Name = "budgetOriginGPFICheckValue",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _rdbgBudgetOriginGPFICheckValueP2Gen,
									AddEncodeUri = true
								},
							}
						})
					}
					);
					
					// Supplies two boolean items bound to the same node, labelled "Yes" and "No",
					// each with its own resource key.
					_rdbgBudgetOriginGPFICheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(
						_rdbgBudgetOriginGPFICheckValueP2Gen,
						Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck,
						new StringValueWrapper("Yes"),
						new StringValueWrapper("No"),
						"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPFICheckValueP2GenTrueText",
						"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPFICheckValueP2GenFalseText");
					
		
					// The node gets an identifier only if the amendment and SIIF integration both
					// have values, the node is not null and it is enabled. A disabled node gets no
					// NodeId.
					if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck, null) && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.IsEnabled)
					{
						MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck);												
						// The identifier's name is set to the element's id, which ties the model
						// node to this radio group.
						nodeId.Name = "rdbgBudgetOriginGPFICheckValueP2Gen";
						Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.NodeId = nodeId;
					}
					// Passes the service-action key that matches the click action, together with
					// the group it applies to.
					GetServiceActionConfiguration(new[]
					{
						"ChangeRequestSettingsForAmendmentSupport.BudgetOriginGPFICheckChanged",					
					}, _rdbgBudgetOriginGPFICheckValueP2Gen);
					AddViewElementInstance("BudgetOriginGPFICheckValueP2Gen", _rdbgBudgetOriginGPFICheckValueP2Gen);												
			}
		}
		/// <summary>
		/// Creates the third cell only once, guarded on its field, and fills it with the checkbox
		/// element.
		/// </summary>
		public virtual void InitializeBudgetOriginGPFIRowCell3Element()
		{
			if (_trBudgetOriginGPFIRowTdCell3 == null)
			{
		 		ChangeRequestSettingsForAmendmentSupportControllerGenerated thisViewController = this;
				_trBudgetOriginGPFIRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trBudgetOriginGPFIRow_tdCell3",
					CssClass = "Field",
					Width = new System.Web.UI.WebControls.Unit("0%"),
		        	ParentElement = _trBudgetOriginGPFIRow,
				};				
				thisViewController._trBudgetOriginGPFIRowTdCell3 = _trBudgetOriginGPFIRowTdCell3;
				// A new child collection is assigned, replacing any the constructor may have set.
				_trBudgetOriginGPFIRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();																					
				// This call runs before the next line so that the checkbox field has been
				// initialized before it is added as a child.
				InitializeBudgetOriginGPFIValueElement();
				_trBudgetOriginGPFIRowTdCell3.ChildElements.Add(_cbxBudgetOriginGPFIValue);																					
				// Registers the finished cell, already holding its child, under the key
				// "BudgetOriginGPFIRowCell3".
				AddViewElementInstance("BudgetOriginGPFIRowCell3", _trBudgetOriginGPFIRowTdCell3);												
			}
		}

		#endregion
	}
}
