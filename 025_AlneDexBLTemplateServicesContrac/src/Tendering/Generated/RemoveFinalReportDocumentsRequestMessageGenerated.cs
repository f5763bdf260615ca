#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;

	using Fenlalio.CommonLibrary.SOA;


	using System.ServiceModel;

		
	using System.CodeDom.Compiler;
	
	#endregion Using Directives

	
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class RemoveFinalReportDocumentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Properties

		/// <summary>
		/// Generated property
		/// </summary>
		private CustomListDataContract<long> _documentsToRemove;

		/// <summary>
		/// Generated property
		/// </summary>
		private string _finalReportUniqueIdentifier;

		#endregion Properties



		#region Constructors

		/// <summary>
		/// Protected parameterless constructor for serialization; public creation requires a caller
		/// or request info.
		/// </summary>
		protected RemoveFinalReportDocumentsRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Forwards the caller to the base request contract.
		/// </summary>
		public RemoveFinalReportDocumentsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public RemoveFinalReportDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the property DocumentsToRemove of RemoveFinalReportDocumentsRequestMessage.
		/// Collection of documents to remove.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<long> DocumentsToRemove
		{
			// Numeric document ids, as in the dossier request; null until a list is assigned.
			get { return _documentsToRemove; }
			set { _documentsToRemove = value; }
		} 

		/// <summary>
		/// Gets or sets the property FinalReportUniqueIdentifier of RemoveFinalReportDocumentsRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public string FinalReportUniqueIdentifier
		{
			// The final report is addressed by a string identifier, null if the sender omits it.
			get { return _finalReportUniqueIdentifier; }
			set { _finalReportUniqueIdentifier = value; }
		} 

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveFinalReportDocumentsRequestMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Preserves undeclared members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
