using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - GetDefaultSelectedContractDocumentTemplateResponseMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class GetDefaultSelectedContractDocumentTemplateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the FinalDocumentId.
        ///	</para>
        /// </summary>
		private long _finalDocumentId;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime serialization; data-contract
		/// round-tripping goes through ExtensionData instead.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body FinalDocumentId.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public long FinalDocumentId
		{
			get
			{
				// A long cannot be null, so 0 is returned both when no document was set and when
				// the value really is 0; callers cannot tell these apart.
				return _finalDocumentId;
			}
			set
			{
				// Any long is accepted, including 0 and negative values; no range check is done.
				_finalDocumentId = value;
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
		public GetDefaultSelectedContractDocumentTemplateResponseMessageGenerated()
			: base()
		{}
	}
}
