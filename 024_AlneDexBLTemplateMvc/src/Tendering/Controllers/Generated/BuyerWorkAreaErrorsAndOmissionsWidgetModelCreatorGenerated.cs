/*
 * Builds and prepares an included errors-and-omissions widget controller inside a buyer work area
 * model. The parent keeps a list of string model keys, one slot per item index. LoadModel wires
 * the child controller to the parent's controller context, pads that list so the slot exists and
 * hands the stored key to the child. If no model is attached, it builds one from the parent's
 * dossier, request and procedure profile instance, then stores the new key back in the slot. It
 * then copies the parent's state into the model and runs the child's element lifecycle hooks in
 * order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;

	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;

	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListElements;

	/// <summary>
	/// The three properties are set only by the constructor and are read throughout LoadModel.
	/// </summary>
	public class BuyerWorkAreaErrorsAndOmissionsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, BuyerWorkAreaModel>
	{
		public BuyerWorkAreaModel ParentModel { get; set; }
		public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set; }
		public int ItemIndex { get; set; }
		public BuyerWorkAreaErrorsAndOmissionsWidgetModelCreatorGenerated(BuyerWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex)
		{
			this.ParentModel = parentModel;
			this.Item = item;
			this.ItemIndex = itemIndex;
		}
		public virtual void LoadModel(MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, BuyerWorkAreaModel> includeElement)
		{
			// A new child controller is made on every call and shares the parent's controller
			// context, so both act on the same request.
			includeElement.IncludedController = new WidgetErrorsAndOmissionsController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;


			// The key list is created on first use so that the index checks below never run
			// against a missing list.
			if (!this.ParentModel.ErrorsAndOmissionsWidgetModelKey.HasValue)
			{
				this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value = new NodeBase<StringValueNode>();
			}
            	if (this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.ElementAtOrDefault(this.ItemIndex) == null)
                {
                    // Padding with empty keys makes the insert at ItemIndex land at that position.
                    // For example, with 1 child and ItemIndex 3, inserts at 1 and 2 raise the
                    // count to 3, then the insert below puts the slot at 3.
                    if (this.ItemIndex > this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.ChildNodesCount)
                    {
                        for (int i = this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.ChildNodesCount; this.ItemIndex > this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.ChildNodesCount; i++)
                        {
                            this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.InsertChildNode(i, new StringValueNode());
                        }
                    }
                    this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.InsertChildNode(this.ItemIndex, new StringValueNode());
                }
                // An empty slot gives an empty key, so the null check below decides whether a
                // model must be built.
                includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value[this.ItemIndex].Value);
            		if(includeElement.IncludedController.Model == null ) 
				{
					
						includeElement.IncludedController.AvoidCallingInitTransaction = false;
						includeElement.IncludedController.AvoidInitializingElements = true;
						// Each parent value is cast to its generated model type to read its
						// UniqueIdentifier, so these parent values must be set before this runs.
						includeElement.IncludedController.BuyerView(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)this.ParentModel.CurrentDossier.Value).UniqueIdentifier, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.ParentModel.SelectedRequest.Value).UniqueIdentifier, ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceModelGenerated)this.ParentModel.CurrentPPI.Value).UniqueIdentifier, new BooleanValueWrapper(true).Value);
						this.InitIncludeModel(includeElement);
					
					// Registering the child model with the parent comes before the prefix and key
					// are written below.
					this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
					
					includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
					
					// The child's real key replaces the empty slot, so a later call for this index
					// finds the stored key.
					this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
				}
				
					
						// These values are copied from the parent on every call, not only when the
						// model is first built, so the child follows the parent's current state.
						includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
					
					
						includeElement.IncludedController.Model.RequestReference.SetAttributeValue(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.ParentModel.SelectedRequest.Value).UniqueIdentifier.Value, true);
					
						includeElement.IncludedController.Model.ErrorsAndOmissionsDueDate.SetAttributeValue(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.ParentModel.SelectedRequest.Value).DueDateForReceivingObjections.Value, true);
					
						includeElement.IncludedController.Model.TimeZoneCode.SetAttributeValue(this.ParentModel.TimeZoneCode.Value, true);
					

				// The hooks run in this order after the model's values are set: after-bind,
				// before-initialize, container element setup, then after-initialize.
				includeElement.IncludedController.OnAfterModelBinds();
				
				
				includeElement.IncludedController.OnBeforeInitializeElements();
				
				
		      			includeElement.IncludedController.InitializeWidgetErrorsAndOmissionsContainerElement();
				
		      			
				
				
				includeElement.IncludedController.OnAfterInitializeElements();
		}
        	/// <summary>
        	/// Empty virtual hook, called only right after BuyerView builds a new model, which a
        	/// subclass can override to adjust that model.
        	/// </summary>
        	protected virtual void InitIncludeModel(MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, BuyerWorkAreaModel> includeElement)
		{
                    
                }        	
	}
}
