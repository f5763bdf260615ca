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
	public class RemoveDocumentGroupPlaceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Properties

		/// <summary>
		/// Generated property
		/// </summary>
		private CustomListDataContract<long> _documentGroupPlacelId;

		#endregion Properties



		#region Constructors

		/// <summary>
		/// Protected parameterless constructor for serialization; public construction needs a
		/// caller or request info.
		/// </summary>
		protected RemoveDocumentGroupPlaceRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Hands the caller to the base request contract.
		/// </summary>
		public RemoveDocumentGroupPlaceRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public RemoveDocumentGroupPlaceRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the property DocumentGroupPlacelId of RemoveDocumentGroupPlaceRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<long> DocumentGroupPlacelId
		{
			// Despite its singular name this property carries a list of identifiers; it is null
			// until assigned.
			get { return _documentGroupPlacelId; }
			set { _documentGroupPlacelId = value; }
		} 

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveDocumentGroupPlaceRequestMessage.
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
