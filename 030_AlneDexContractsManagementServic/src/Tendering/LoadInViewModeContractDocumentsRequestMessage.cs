namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

	/// <summary>
	/// Constructors are not inherited in C#, so this class must restate each base constructor to
	/// remain constructible with a caller or request info.
	/// </summary>
	[MessageContract]
	public class LoadInViewModeContractDocumentsRequestMessage : LoadInViewModeContractDocumentsRequestMessageGenerated
	{
		#region Constructors

		/// <summary>
		/// Simple constructor
		/// </summary>
		protected LoadInViewModeContractDocumentsRequestMessage() { }

		/// <summary>
		/// Creates an instance of the class with the specified request caller 
		/// </summary>
		/// <param name="reqCaller">the request caller to use</param>
		public LoadInViewModeContractDocumentsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>
		/// Creates an instance of the class with the specified request message info 
		/// </summary>
		/// <param name="reqInfo">the request info to use</param>
		public LoadInViewModeContractDocumentsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion
	} // Class: LoadInViewModeContractDocumentsRequestMessage
} // Namespace: AlneDex.ContractsManagement.Services.Contracts.Tendering
