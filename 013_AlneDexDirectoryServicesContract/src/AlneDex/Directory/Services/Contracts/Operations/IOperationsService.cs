/*
 * Defines a WCF service contract for managing public operations: activating, deactivating and
 * searching them, and building the models for single and bulk management. Each operation takes one
 * request message and returns its matching response message.
 */
using AlneDex.Services.Community.Contracts.Operations;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Directory.Services.Contracts.Operations
{
	/// <summary>
	/// The namespace qualifies the contract's messages and metadata, so changing it breaks clients
	/// built against the current one.
	/// </summary>
	[ServiceContract(Namespace = "http://services.example/directory/Operations")]
	public interface IOperationsService : IService
	{
		/// <summary>
		/// Only members marked OperationContract are exposed by the service.
		/// </summary>
		[OperationContract]
		PublicOperationActivateResponseMessage PublicOperationActivate(PublicOperationActivateRequestMessage request);

		[OperationContract]
		PublicOperationSearchResponseMessage PublicOperationSearch(PublicOperationSearchRequestMessage request);

		[OperationContract]
		PublicOperationDeactivateResponseMessage PublicOperationDeactivate(PublicOperationDeactivateRequestMessage request);

		[OperationContract]
		InitPublicOperationManagementBulkActionModelResponseMessage InitPublicOperationManagementBulkActionModel(InitPublicOperationManagementBulkActionModelRequestMessage request);

		[OperationContract]
		InitPublicOperationManagementModelResponseMessage InitPublicOperationManagementModel(InitPublicOperationManagementModelRequestMessage request);
	}
}
