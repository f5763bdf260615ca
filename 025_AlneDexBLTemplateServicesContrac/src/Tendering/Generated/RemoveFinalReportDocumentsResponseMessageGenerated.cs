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
	 public class RemoveFinalReportDocumentsResponseMessageGenerated 
		: ResponseMessageDataContract 
		, IExtensibleDataObject 
	{

		/// <summary>
		/// The object constructor.
		/// </summary>
		public RemoveFinalReportDocumentsResponseMessageGenerated()
		{
		}

		#region Properties

		/// <summary>
		/// Gets or sets the property Success of RemoveFinalReportDocumentsResponseMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			// Defaults to false, so a reply that never sets it reads as a failed removal.
			get { return _success; }
			set { _success = value; }
		}
		/// <summary>
		/// Gets or sets the field _success of RemoveFinalReportDocumentsResponseMessage.
		/// 
		/// </summary>
		 private bool _success;

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveFinalReportDocumentsResponseMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Retains unknown reply members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
