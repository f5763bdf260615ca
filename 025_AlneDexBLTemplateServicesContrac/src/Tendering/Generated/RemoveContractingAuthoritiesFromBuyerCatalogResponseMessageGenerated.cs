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
	 public class RemoveContractingAuthoritiesFromBuyerCatalogResponseMessageGenerated 
		: ResponseMessageDataContract 
		, IExtensibleDataObject 
	{

		/// <summary>
		/// The object constructor.
		/// </summary>
		public RemoveContractingAuthoritiesFromBuyerCatalogResponseMessageGenerated()
		{
		}

		#region Properties

		/// <summary>
		/// Gets or sets the property Success of RemoveContractingAuthoritiesFromBuyerCatalogResponseMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			// Defaults to false, so a reply that never sets this reads as a failure.
			get { return _success; }
			set { _success = value; }
		}
		/// <summary>
		/// Gets or sets the field _success of RemoveContractingAuthoritiesFromBuyerCatalogResponseMessage.
		/// 
		/// </summary>
		 private bool _success;

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveContractingAuthoritiesFromBuyerCatalogResponseMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members received in the reply so they are not lost when the message is
			// passed on.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
