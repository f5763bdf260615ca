/*
 * Copies a tendering init response into the controller's view model, and builds the init request
 * that asks for it. FillModel casts the response to its generated type and handles each field on
 * its own: when the field is non-null (and, for collections, non-empty), it writes the value into
 * the model property and points OriginalValue at the same object. Fields missing from the response
 * leave the model as it was. Log lists become trees of string nodes. OnAfterFillModel runs last,
 * after every field has been handled.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ContractDetailModificationViewController partial class, used for direct interaction with views. Can be overriden in order to achieve desired behaviour
	/// </summary>
	public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewModel>
	{
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitContractDetailModificationViewModelResponseMessage resp)
		{
    		// An explicit reference cast, so a response that is not the generated subtype throws
    		// InvalidCastException before any model field is touched.
    		var respGenerated = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitContractDetailModificationViewModelResponseMessageGenerated)resp);
			if (respGenerated.CurrentModification != null)
			{
				// The adapter receives the model's current value as well as the response data, so
				// it can build on the existing object rather than start from nothing.
				Model.CurrentModification.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentModification.Value, respGenerated.CurrentModification);
				// OriginalValue holds the same reference as Value, not a separate snapshot.
				Model.CurrentModification.OriginalValue = Model.CurrentModification.Value;
			}
			// An empty collection is treated like null. For example, a response with zero
			// documents leaves any earlier ModificationDocuments value in place instead of
			// clearing it.
			if ((respGenerated.ModificationDocuments != null && respGenerated.ModificationDocuments.Count > 0))
			{
				Model.ModificationDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.ModificationDocuments.Value, respGenerated.ModificationDocuments);
				Model.ModificationDocuments.OriginalValue = Model.ModificationDocuments.Value;
			}
			
			// Plain values such as the process codes are assigned directly, without going through
			// an adapter.
			if (respGenerated.ProcessCodeBuyer != null)
			{
				Model.ProcessCodeBuyer.Value = respGenerated.ProcessCodeBuyer;
				Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
			}
			
			if (respGenerated.ProcessCodeSupplier != null)
			{
				Model.ProcessCodeSupplier.Value = respGenerated.ProcessCodeSupplier;
				Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
			}
			
			if ((respGenerated.BuyerDetails != null && respGenerated.BuyerDetails.Count > 0))
			{
				Model.BuyerDetails.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.BuyerDetails.Value, respGenerated.BuyerDetails);
				Model.BuyerDetails.OriginalValue = Model.BuyerDetails.Value;
			}
			if ((respGenerated.SupplierDetails != null && respGenerated.SupplierDetails.Count > 0))
			{
				Model.SupplierDetails.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.SupplierDetails.Value, respGenerated.SupplierDetails);
				Model.SupplierDetails.OriginalValue = Model.SupplierDetails.Value;
			}
			// The flag is checked against null, so a response that carries no flag keeps the
			// model's previous flag value.
			if (respGenerated.HasRejectedBySupplierLogs != null)
			{
				Model.HasRejectedBySupplierLogs.Value = respGenerated.HasRejectedBySupplierLogs;
				Model.HasRejectedBySupplierLogs.OriginalValue = Model.HasRejectedBySupplierLogs.Value;
			}
			
			if ((respGenerated.RejectedBySupplierLogs != null && respGenerated.RejectedBySupplierLogs.Count > 0))
			{
				// A fresh root node replaces any earlier tree. OriginalValue is set to that root
				// before the children are added, and because it is the same reference it also sees
				// every child added below.
				Model.RejectedBySupplierLogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.RejectedBySupplierLogs.OriginalValue = Model.RejectedBySupplierLogs.Value;
				// The guard checks Count but the loop walks Items. Each string becomes one child
				// node, in the order Items yields them.
				foreach (var item in respGenerated.RejectedBySupplierLogs.Items)
				{
					Model.RejectedBySupplierLogs.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
				}
			if (respGenerated.HasAcknowledgeBySupplierLogs != null)
			{
				Model.HasAcknowledgeBySupplierLogs.Value = respGenerated.HasAcknowledgeBySupplierLogs;
				Model.HasAcknowledgeBySupplierLogs.OriginalValue = Model.HasAcknowledgeBySupplierLogs.Value;
			}
			
			if ((respGenerated.AcknowledgeBySupplierLogs != null && respGenerated.AcknowledgeBySupplierLogs.Count > 0))
			{
				Model.AcknowledgeBySupplierLogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.AcknowledgeBySupplierLogs.OriginalValue = Model.AcknowledgeBySupplierLogs.Value;
				foreach (var item in respGenerated.AcknowledgeBySupplierLogs.Items)
				{
					Model.AcknowledgeBySupplierLogs.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
				}
			if (respGenerated.HasRejectedByBuyerLogs != null)
			{
				Model.HasRejectedByBuyerLogs.Value = respGenerated.HasRejectedByBuyerLogs;
				Model.HasRejectedByBuyerLogs.OriginalValue = Model.HasRejectedByBuyerLogs.Value;
			}
			
			if ((respGenerated.RejectedByBuyerLogs != null && respGenerated.RejectedByBuyerLogs.Count > 0))
			{
				Model.RejectedByBuyerLogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.RejectedByBuyerLogs.OriginalValue = Model.RejectedByBuyerLogs.Value;
				foreach (var item in respGenerated.RejectedByBuyerLogs.Items)
				{
					Model.RejectedByBuyerLogs.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
				}
			
			// The rejection reasons get their own tree, built the same way as the logs. No Has
			// flag is checked first.
			if ((respGenerated.RejectedByBuyerLogsReason != null && respGenerated.RejectedByBuyerLogsReason.Count > 0))
			{
				Model.RejectedByBuyerLogsReason.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.RejectedByBuyerLogsReason.OriginalValue = Model.RejectedByBuyerLogsReason.Value;
				foreach (var item in respGenerated.RejectedByBuyerLogsReason.Items)
				{
					Model.RejectedByBuyerLogsReason.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
				}
			// Same pattern as the other flags: a null flag leaves the model unchanged.
			if (respGenerated.HasAcknowledgeByBuyerLogs != null)
			{
				Model.HasAcknowledgeByBuyerLogs.Value = respGenerated.HasAcknowledgeByBuyerLogs;
				Model.HasAcknowledgeByBuyerLogs.OriginalValue = Model.HasAcknowledgeByBuyerLogs.Value;
			}
			
			if ((respGenerated.AcknowledgeByBuyerLogs != null && respGenerated.AcknowledgeByBuyerLogs.Count > 0))
			{
				Model.AcknowledgeByBuyerLogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.AcknowledgeByBuyerLogs.OriginalValue = Model.AcknowledgeByBuyerLogs.Value;
				foreach (var item in respGenerated.AcknowledgeByBuyerLogs.Items)
				{
					Model.AcknowledgeByBuyerLogs.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
				}
			// Called on every run, even when the response carried nothing, so overrides see the
			// model after all fields have been handled.
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Fills the request that is sent before FillModel processes the matching response. Only
		/// the View init action adds anything to the request.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitContractDetailModificationViewModelRequestMessage req)
		{
    		var reqGenerated = ((AlneDex.Services.Community.Contracts.Tendering.Generated.InitContractDetailModificationViewModelRequestMessageGenerated)req);
			// For any other InitAction, the request is left exactly as it was passed in.
			if (Model.InitAction == AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewInitActionEnum.View)
			{
				reqGenerated.Id = _viewId;
				// The enum member's ToString gives its name, so the request carries the text
				// "View".
				reqGenerated.ControllerInitActionName = AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewInitActionEnum.View.ToString();
			}
		}
	}
}
#pragma warning restore 1591
