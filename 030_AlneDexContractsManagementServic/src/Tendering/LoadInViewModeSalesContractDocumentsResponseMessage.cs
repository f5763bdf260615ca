/*
 * Public response type for sales contract documents in view mode; its base adds an auxiliary-files
 * flag that the procurement contract response lacks.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

	/// <summary>
	/// It is marked as a message contract itself, and its only constructor is the implicit public
	/// parameterless one.
	/// </summary>
	[MessageContract]
	public class LoadInViewModeSalesContractDocumentsResponseMessage : LoadInViewModeSalesContractDocumentsResponseMessageGenerated
	{
	} // Class: LoadInViewModeSalesContractDocumentsResponseMessage
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering
