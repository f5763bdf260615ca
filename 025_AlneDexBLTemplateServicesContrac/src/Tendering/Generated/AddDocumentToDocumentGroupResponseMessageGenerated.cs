using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a response message for the service method AddDocumentToDocumentGroup.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddDocumentToDocumentGroupResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Defaults to false, so an unset value reads as failure.
		/// </summary>
		private bool _success;
		/// <summary>
		/// Details of the entries created; may be null when nothing was set.
		/// </summary>
		private CustomListDataContract<DocumentGroupDetailDataContract> _createdDocDetails;

		/// <summary>
		/// Kept out of binary serialization; ExtensionData keeps unknown members.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary> Body member success </summary>
		[MessageBodyMember()]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		/// <summary> Body member createdDocDetails </summary>
		[MessageBodyMember()]
		public CustomListDataContract<DocumentGroupDetailDataContract> CreatedDocDetails
		{
			get { return _createdDocDetails; }
			set { _createdDocDetails = value; }
		}

		/// <summary>
		/// Used to access extra data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
		
	}

}
