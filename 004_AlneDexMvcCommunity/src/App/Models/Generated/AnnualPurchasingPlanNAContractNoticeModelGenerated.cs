/*
 * Defines an entity model for an annual purchasing plan contract notice with three child value
 * nodes, and a concrete class that saves, deletes and loads it through AppServiceClient. The
 * generated constructor creates each value node, registers it as a child and attaches a validator.
 * IsDirty then combines the base flag with each child's flag. Persist uses IsNew to choose between
 * create and update, sends one request, and copies the first returned entity back into the model
 * through AppModelsAdapter. GetById fills a fresh model from the query result, and the remaining
 * classes only forward their constructors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.App.Models.Generated;
using MetadataProcessor;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
[Serializable]
public abstract class AnnualPurchasingPlanNAContractNoticeModelGenerated : MVCEntityModelBase
{
	/// <summary>
	/// Assigned once in the constructor and registered as a child node there; the other two fields
	/// follow the same pattern.
	/// </summary>
	private StringValueNode _acquisitionUniqueIdentifier;

	public virtual StringValueNode AcquisitionUniqueIdentifier
	{
		get => _acquisitionUniqueIdentifier;
		// Only this class and its subclasses can replace the node; other code changes the data
		// through the node's Value.
		protected set => _acquisitionUniqueIdentifier = value;
	}

	private StringValueNode _pPI;

	public virtual StringValueNode PPI
	{
		get => _pPI;
		protected set => _pPI = value;
	}

	private Int64ValueNode _aPPId;

	public virtual Int64ValueNode APPId
	{
		get => _aPPId;
		protected set => _aPPId = value;
	}

	/// <summary>
	/// True when the base reports a change or any one of the three child nodes does. The children
	/// are read without null checks, so they must already be assigned, as the constructor does.
	/// </summary>
	public override bool IsDirty => base.IsDirty
		|| _acquisitionUniqueIdentifier.IsDirty
		|| _pPI.IsDirty
		|| _aPPId.IsDirty;

	/// <summary>
	/// Each node is assigned to its property before AddChildNode, so the registered child is the
	/// same instance the property returns and IsDirty inspects.
	/// </summary>
	public AnnualPurchasingPlanNAContractNoticeModelGenerated() {
		this.AcquisitionUniqueIdentifier = new StringValueNode();
		this.AddChildNode(this.AcquisitionUniqueIdentifier);
		this.PPI = new StringValueNode();
		this.AddChildNode(this.PPI);
		this.APPId = new Int64ValueNode();
		this.AddChildNode(this.APPId);
		// The validator is attached last, after all child nodes exist.
		Validator = new AnnualPurchasingPlanNAContractNoticeModelValidator();
	}

	/// <summary>
	/// Passes false, so the copy keeps the same Id value and is not marked as new.
	/// </summary>
	public override object Clone() {
		return Clone(false);
	}

	/// <summary>
	/// Builds a new concrete model whose constructor gives it its own child nodes. It copies only
	/// the Value of each node plus the Id value into them, so the clone does not share node
	/// instances with this model.
	/// </summary>
	public virtual AnnualPurchasingPlanNAContractNoticeModel Clone(bool markAsNew) {
		var newModel = new AnnualPurchasingPlanNAContractNoticeModel();
		newModel.AcquisitionUniqueIdentifier.Value = this.AcquisitionUniqueIdentifier.Value;
		newModel.PPI.Value = this.PPI.Value;
		newModel.APPId.Value = this.APPId.Value;
		newModel.Id.Value = this.Id.Value;
		// With markAsNew true, the clone is flagged as new and its Id node is replaced with
		// GenerateRandomId, discarding the Id value copied just above.
		if (markAsNew) {
			newModel.MarkNew();
			newModel.Id = GenerateRandomId();
		}
		return newModel;
	}
}

[Serializable]
public abstract class AnnualPurchasingPlanNAContractNoticeModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanNAContractNoticeModel>
{
	protected override bool OnValidate(AnnualPurchasingPlanNAContractNoticeModel node)
	{
		var result = true;
		return result;
	}
}

[Serializable]
public abstract class AnnualPurchasingPlanNAContractNoticeModelValueNodeGenerated : MVCEntityModelValueNodeBase<AnnualPurchasingPlanNAContractNoticeModel>
{
	public AnnualPurchasingPlanNAContractNoticeModelValueNodeGenerated() : base() {}
	public AnnualPurchasingPlanNAContractNoticeModelValueNodeGenerated(AnnualPurchasingPlanNAContractNoticeModel value) : base(value) {}
}

[Serializable]
public abstract class AnnualPurchasingPlanNAContractNoticeModelCollectionGenerated : NodeBase<AnnualPurchasingPlanNAContractNoticeModel>
{
}

[Serializable]
public abstract class AnnualPurchasingPlanNAContractNoticeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AnnualPurchasingPlanNAContractNoticeModelValueNode, AnnualPurchasingPlanNAContractNoticeModel>
{
}

}//namespace

namespace AlneDex.Mvc.Community.App.Models
{

[Serializable]
public class AnnualPurchasingPlanNAContractNoticeModel : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanNAContractNoticeModelGenerated
{
	/// <summary>
	/// Builds one CUD request that holds either a single create contract or a single update
	/// contract, never both, chosen by IsNew.
	/// </summary>
	public void Persist() {
			var requestMessage = new CUDAnnualPurchasingPlanNAContractNoticeRequestMessage(UserContext.CurrentUserContext);
			
			if (this.IsNew) {
				requestMessage.EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanNAContractNoticeCreateDataContract>();
				requestMessage.EntitiesToCreate.Items = new CustomList<AnnualPurchasingPlanNAContractNoticeCreateDataContract>();
				requestMessage.EntitiesToCreate.Items.Add(AppModelsAdapter.TransformToCreate(this));
			} else {
				requestMessage.EntitiesToUpdate = new CustomListDataContract<AnnualPurchasingPlanNAContractNoticeUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items = new CustomList<AnnualPurchasingPlanNAContractNoticeUpdateDataContract>();
				requestMessage.EntitiesToUpdate.Items.Add(AppModelsAdapter.TransformToUpdate(this));
			}

			CUDAnnualPurchasingPlanNAContractNoticeResponseMessage response;

			// The using block disposes the client as soon as the call returns or throws.
			using(var proxyClient = new AppServiceClient())
				response = proxyClient.CUDAnnualPurchasingPlanNAContractNotice(requestMessage);

			// IsNew is checked again to pick the matching result list. First throws
			// InvalidOperationException if that list is empty, and the model is left unchanged.
			if (this.IsNew)
				AppModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			else
				AppModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
		}

		/// <summary>
		/// Sends only this model's Id for deletion, in the same kind of CUD request Persist uses;
		/// no local state of the model is changed.
		/// </summary>
		public void Delete() {
			var requestMessage = new CUDAnnualPurchasingPlanNAContractNoticeRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new CustomList<Int64>();
			requestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);
			// The explicit try/finally with an IDisposable cast disposes the client just as a
			// using block would.
			var proxyClient = new AppServiceClient();

			try{
				proxyClient.CUDAnnualPurchasingPlanNAContractNotice(requestMessage);
			}finally{
				((IDisposable)proxyClient).Dispose();
			}			
		}

		/// <summary>
		/// Deletes all given ids in a single request. An empty sequence still sends a request, with
		/// an empty delete list.
		/// </summary>
		public static void Delete(IEnumerable<Int64> ids) {
			var requestMessage = new CUDAnnualPurchasingPlanNAContractNoticeRequestMessage(UserContext.CurrentUserContext);
			requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
			requestMessage.EntitiesToDelete.Items = new CustomList<long>();
			requestMessage.EntitiesToDelete.Items.AddRange(ids);

			using (var serviceProxyClient = new AppServiceClient()){
				serviceProxyClient.CUDAnnualPurchasingPlanNAContractNotice(requestMessage);
			}
		}

		public static AnnualPurchasingPlanNAContractNoticeModel GetById(Int64 id) {
			var request = new AnnualPurchasingPlanNAContractNoticeGetByIdRequestMessage(UserContext.CurrentUserContext);
			request.Id = id;

			AnnualPurchasingPlanNAContractNoticeGetByIdResponseMessage response;

			using (var proxyClient = new AppServiceClient())
				response = proxyClient.AnnualPurchasingPlanNAContractNoticeGetById(request);

		 	// A fresh model is created and filled from QueryResult, so the caller gets a new
		 	// instance on every call.
		 	return AppModelsAdapter.Transform(new AnnualPurchasingPlanNAContractNoticeModel(), response.QueryResult);
		}
}

[Serializable]
public class AnnualPurchasingPlanNAContractNoticeModelValueNode : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanNAContractNoticeModelValueNodeGenerated
{public AnnualPurchasingPlanNAContractNoticeModelValueNode() : base() {}  public AnnualPurchasingPlanNAContractNoticeModelValueNode(AnnualPurchasingPlanNAContractNoticeModel value) : base(value) {}}

[Serializable]
public class AnnualPurchasingPlanNAContractNoticeModelCollection : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanNAContractNoticeModelCollectionGenerated
{public AnnualPurchasingPlanNAContractNoticeModelCollection() : base() {}}

[Serializable]
public class AnnualPurchasingPlanNAContractNoticeModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanNAContractNoticeModelValueNodeCollectionValueNodeGenerated
{public AnnualPurchasingPlanNAContractNoticeModelValueNodeCollectionValueNode() : base() {}}

[Serializable]
public class AnnualPurchasingPlanNAContractNoticeModelValidator : AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanNAContractNoticeModelValidatorGenerated
{public AnnualPurchasingPlanNAContractNoticeModelValidator() : base() {}}


}//namespace
