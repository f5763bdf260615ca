using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - GetDefaultSelectedContractDocumentTemplateRequestMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class GetDefaultSelectedContractDocumentTemplateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the PPI.
        ///	</para>
        /// </summary>
		private string _pPI;

		/// <summary>
        ///	<para>
        ///		Member that stores the Contract.
        ///	</para>
        /// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _contract;

		/// <summary>
        ///	<para>
        ///		Member that stores the PDocPrintTemplates.
        ///	</para>
        /// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDataContract> _pDocPrintTemplates;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime (binary) serialization only; the
		/// data-contract path still reaches it through the ExtensionData property, which holds any
		/// body elements this class does not declare.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion
		
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		protected GetDefaultSelectedContractDocumentTemplateRequestMessageGenerated()
			: base()
		{}
		
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		/// <param name="reqCaller"> - IRequestCaller with the information about who called this method.</param>
		public GetDefaultSelectedContractDocumentTemplateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base( reqCaller)
		{}
		
		/// <summary>
		///	<para>
		///		<para> - GetDefaultSelectedContractDocumentTemplateRequestMessageGenerated constructor by specifying the Request Caller and Message Info.</para>
		/// </para>
		/// </summary>
		/// <param name="reqInfo"> - Message Request Info</param>
		public GetDefaultSelectedContractDocumentTemplateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base( reqInfo)
		{}
		
		#region [ "Properties" ] 
		
		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body PPI.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string PPI
		{
			get
			{
				// Returns the stored value as is; no default is filled in, so callers must handle
				// null when the sender left PPI out.
				return _pPI;
			}
			set
			{
				// No validation or trimming is done here, so an empty or malformed value passes
				// straight through to whatever reads the message.
				_pPI = value;
			}
		}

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
				// Null when no contract was sent; nothing in this class checks for it, so
				// consumers must.
				return _contract;
			}
			set
			{
				// Stores the reference itself, so later changes to the caller's contract object
				// show up in this message until it is serialized.
				_contract = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body PDocPrintTemplates.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Office.PDocPrintTemplateDataContract> PDocPrintTemplates
		{
			get
			{
				// Null and empty are different states here: null means the list was never set,
				// while an empty list means it was sent with no templates.
				return _pDocPrintTemplates;
			}
			set
			{
				// Stores the caller's list reference; adding to or removing from it afterwards
				// changes what this message will send.
				_pDocPrintTemplates = value;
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
				// Keeps elements that were received but not declared, so a round trip through an
				// older or newer contract does not drop them.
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
