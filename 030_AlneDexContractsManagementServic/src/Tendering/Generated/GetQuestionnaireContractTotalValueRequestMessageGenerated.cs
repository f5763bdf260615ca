using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - GetQuestionnaireContractTotalValueRequestMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class GetQuestionnaireContractTotalValueRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the Contract.
        ///	</para>
        /// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _contract;

		/// <summary>
        ///	<para>
        ///		Member that stores the ContractModification.
        ///	</para>
        /// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract _contractModification;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime serialization; unknown data-contract
		/// members are still kept through ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion
		
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		protected GetQuestionnaireContractTotalValueRequestMessageGenerated()
			: base()
		{}
		
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		/// <param name="reqCaller"> - IRequestCaller with the information about who called this method.</param>
		public GetQuestionnaireContractTotalValueRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base( reqCaller)
		{}
		
		/// <summary>
		///	<para>
		///		<para> - GetQuestionnaireContractTotalValueRequestMessageGenerated constructor by specifying the Request Caller and Message Info.</para>
		/// </para>
		/// </summary>
		/// <param name="reqInfo"> - Message Request Info</param>
		public GetQuestionnaireContractTotalValueRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base( reqInfo)
		{}
		
		#region [ "Properties" ] 
		
		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body Contract.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract Contract
		{
			get
			{
				// Null when the sender left Contract out; this class does not require it to be
				// present.
				return _contract;
			}
			set
			{
				// Stores the reference without copying it, so the caller and the message share one
				// contract object.
				_contract = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body ContractModification.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract ContractModification
		{
			get
			{
				// Contract and ContractModification are separate body members; nothing here makes
				// them depend on each other, so either may be null.
				return _contractModification;
			}
			set
			{
				// No check is made that this modification belongs to the contract held in
				// Contract.
				_contractModification = value;
			}
		}
		#endregion

		#region [ "Streaming Features" ]

		/// <summary>
		/// <para>
		/// 	Implementation of IExtensibleDataObject interface.
		/// </para>
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}

		#endregion
	}
}
