/*
 * Sets up an included interested-suppliers widget controller inside a buyer work area model, one
 * widget per item index. LoadModel gives the new child controller the parent's controller context,
 * then ensures the parent's key list has a slot at ItemIndex and passes that slot's key to the
 * child. Only when the child then has no model does it call Index with parent values, register the
 * child model and write its key back into the slot. Every load then copies the enabled flag and
 * supplier source and runs the element initialization hooks in order.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public class BuyerWorkAreaInterestedSuppliersWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetSuppliersInterestedController, WidgetSuppliersInterestedModel, BuyerWorkAreaModel>
{
    public BuyerWorkAreaModel ParentModel { get; set; }

    public StepMetaDataRegionModelValueNode Item { get; set; }

    public int ItemIndex { get; set; }

    public BuyerWorkAreaInterestedSuppliersWidgetModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) : base()
    {
        ParentModel = parentModel;
        Item = item;
        ItemIndex = itemIndex;
    }

    public virtual void LoadModel(MVCViewInclude<WidgetSuppliersInterestedController, WidgetSuppliersInterestedModel, BuyerWorkAreaModel> includeElement)
    {
        includeElement.IncludedController = new WidgetSuppliersInterestedController();
        includeElement.IncludedController.IsIncludedController = true;
        includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
        includeElement.IncludedController.ParentController = includeElement.Controller;

		// Creates an empty key list on first use so the index checks below have a list to work
		// with.
		if(!ParentModel.InterestedSuppliersWidgetModelKey.HasValue)
			ParentModel.InterestedSuppliersWidgetModelKey.Value = new NodeBase<StringValueNode>();
		if(ParentModel.InterestedSuppliersWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
		{
			if(ItemIndex > ParentModel.InterestedSuppliersWidgetModelKey.Value.ChildNodesCount)
			{
				int i = ParentModel.InterestedSuppliersWidgetModelKey.Value.ChildNodesCount;
				while(ItemIndex > ParentModel.InterestedSuppliersWidgetModelKey.Value.ChildNodesCount)
				{
					ParentModel.InterestedSuppliersWidgetModelKey.Value.InsertChildNode(i, new StringValueNode());
					i++;
				}
			}
			ParentModel.InterestedSuppliersWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
		}
        // On the first load this is the empty value of the slot just created.
        includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.InterestedSuppliersWidgetModelKey.Value[ItemIndex].Value);

		// This block runs only when the child has no model after its key is set, so the key is
		// stored back only then.
		if(includeElement.IncludedController.Model == null)
		{
			includeElement.IncludedController.AvoidCallingInitTransaction = true;
            includeElement.IncludedController.AvoidInitializingElements = true;
            includeElement.IncludedController.Index((string)ParentModel.SelectedRequestUniqueIdentifier, ((ProcedureProfileInstanceModelGenerated)ParentModel.CurrentPPI.Value).UniqueIdentifier.Value, (string)ParentModel.SupplierBusinessCardName);
            InitIncludeModel(includeElement);

			ParentModel.AddChildModel(includeElement.IncludedController.Model);
			includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
			ParentModel.InterestedSuppliersWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
		}
		// These values are applied on every load, not only when the model is created.
		includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
        
        includeElement.IncludedController.Model.SuppliersInterestedListTop5.SetAttributeValue(ParentModel.SuppliersInterestedSource.Value, true, false);
        // The hooks run in this order: after-bind, before-init, container initialization,
        // after-init.
        includeElement.IncludedController.OnAfterModelBinds();
        includeElement.IncludedController.OnBeforeInitializeElements();
        includeElement.IncludedController.InitializeWidgetSuppliersInterestedContainerElement();
        includeElement.IncludedController.OnAfterInitializeElements();
    }

    /// <summary>
    /// Runs after Index and before the child model is added to the parent; empty here so a subclass
    /// can override it.
    /// </summary>
    protected virtual void InitIncludeModel(MVCViewInclude<WidgetSuppliersInterestedController, WidgetSuppliersInterestedModel, BuyerWorkAreaModel> includeElement)
    {
    }
}

// Extension type for BuyerWorkAreaInterestedSuppliersWidgetModelCreator
public class BuyerWorkAreaInterestedSuppliersWidgetModelCreator : BuyerWorkAreaInterestedSuppliersWidgetModelCreatorGenerated 
{
	/// <summary>
	/// Adds nothing; it passes all three arguments to the base constructor.
	/// </summary>
	public BuyerWorkAreaInterestedSuppliersWidgetModelCreator(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) : 
		base(parentModel, item, itemIndex)
	{
	}
}

}
