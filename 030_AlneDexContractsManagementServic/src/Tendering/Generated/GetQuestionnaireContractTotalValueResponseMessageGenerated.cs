using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - GetQuestionnaireContractTotalValueResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class GetQuestionnaireContractTotalValueResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the ContractTotalValue.
        ///	</para>
        /// </summary>
		private decimal _contractTotalValue;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime serialization; data-contract
		/// round-tripping is handled by ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body ContractTotalValue.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public decimal ContractTotalValue
		{
			get
			{
				// A decimal defaults to 0, so a total of 0 looks the same as a total that was
				// never set.
				return _contractTotalValue;
			}
			set
			{
				// Any decimal is accepted, including negative values; no rounding or scale is
				// applied here.
				_contractTotalValue = value;
			}
		}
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

		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		public GetQuestionnaireContractTotalValueResponseMessageGenerated()
			: base()
		{}
	}
}
