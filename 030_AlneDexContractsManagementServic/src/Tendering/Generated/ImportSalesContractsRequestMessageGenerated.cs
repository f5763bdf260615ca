using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
	///	<para>
	///		<para> - ImportSalesContractsRequestMessage Service Contract.</para>
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class ImportSalesContractsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
 		#region [ "Attributes" ] 
		 
		/// <summary>
        ///	<para>
        ///		Member that stores the UploadedFileId.
        ///	</para>
        /// </summary>
		private string _uploadedFileId;

		/// <summary>
        ///	<para>
        ///		Member that stores the UploadedFileName.
        ///	</para>
        /// </summary>
		private string _uploadedFileName;

		/// <summary>
        ///	<para>
        ///		Member that stores the UploadedFileLocation.
        ///	</para>
        /// </summary>
		private string _uploadedFileLocation;
		
		/// <summary>
		/// NonSerialized keeps this field out of runtime serialization; undeclared data-contract
		/// members are kept through ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#endregion
		
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		protected ImportSalesContractsRequestMessageGenerated()
			: base()
		{}
		
		/// <summary>
		///	<para>
		///		<para> - Standard Class Constructor.</para>
		/// </para>
		/// </summary>
		/// <param name="reqCaller"> - IRequestCaller with the information about who called this method.</param>
		public ImportSalesContractsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base( reqCaller)
		{}
		
		/// <summary>
		///	<para>
		///		<para> - ImportSalesContractsRequestMessageGenerated constructor by specifying the Request Caller and Message Info.</para>
		/// </para>
		/// </summary>
		/// <param name="reqInfo"> - Message Request Info</param>
		public ImportSalesContractsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base( reqInfo)
		{}
		
		#region [ "Properties" ] 
		
		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body UploadedFileId.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string UploadedFileId
		{
			get
			{
				// UploadedFileId, UploadedFileName and UploadedFileLocation are independent
				// strings; nothing here checks that they describe the same file.
				return _uploadedFileId;
			}
			set
			{
				// No format check is done, so null or empty strings are accepted and passed on.
				_uploadedFileId = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body UploadedFileName.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string UploadedFileName
		{
			get
			{
				return _uploadedFileName;
			}
			set
			{
				// The name is stored as given; no path or character checks are done in this class.
				_uploadedFileName = value;
			}
		}

		/// <summary>
        ///	<para>
        ///		<para>- Getter/Setter for the Message body UploadedFileLocation.</para>
		///		
        /// </para>
        /// </summary>
		[System.ServiceModel.MessageBodyMember]
		public string UploadedFileLocation
		{
			get
			{
				return _uploadedFileLocation;
			}
			set
			{
				// The location is stored as given; no checks are done here on the value or on
				// where it points.
				_uploadedFileLocation = value;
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
