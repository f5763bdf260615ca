using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a request message for the service method AddDocumentToDocumentGroup.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddDocumentToDocumentGroupRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Plain string; any list format inside it is decided by the service, not this contract.
		/// </summary>
		private string _customOwnerCodes;

		/// <summary>
		/// Sent alongside the owner codes; this type does not check that the two agree.
		/// </summary>
		private string _customOwnerTypes;

		private string _documentGroupUniqueIdentifier;

		/// <summary>
		/// Keys are document ids, so each id appears at most once; the bool meaning is set by the
		/// service.
		/// </summary>
		private Dictionary<long, bool> _documentIds;

		/// <summary>
		/// Defaults to false when the sender omits it, since bool is a value type.
		/// </summary>
		private bool _justAdd;

		/// <summary>
		/// Kept out of binary serialization; unknown members round-trip through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Generated in order to support serialization. Please use the constructor which has the IRequestCaller parameter.
		/// </summary>
		protected AddDocumentToDocumentGroupRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// The recommended constructor to initialize a new instance of this class.
		/// </summary>
		/// <param name="reqCaller">The requesting entity.</param>
		public AddDocumentToDocumentGroupRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Please use the basic constructor!
		/// </summary>
		public AddDocumentToDocumentGroupRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
				   
		/// <summary> Body member customOwnerCodes </summary>
		[MessageBodyMember()]
		public string CustomOwnerCodes
		{
			get { return _customOwnerCodes; }
			set { _customOwnerCodes = value; }
		}

		/// <summary> Body member customOwnerTypes </summary>
		[MessageBodyMember()]
		public string CustomOwnerTypes
		{
			get { return _customOwnerTypes; }
			set { _customOwnerTypes = value; }
		}

		/// <summary> The group to add the document. </summary>
		[MessageBodyMember()]
		public string DocumentGroupUniqueIdentifier
		{
			get { return _documentGroupUniqueIdentifier; }
			set { _documentGroupUniqueIdentifier = value; }
		}

		/// <summary> The documents to add. </summary>
		[MessageBodyMember()]
		public Dictionary<long, bool> DocumentIds
		{
			// Null if unset; readers must handle null as well as an empty dictionary.
			get { return _documentIds; }
			set { _documentIds = value; }
		}

		/// <summary> Body member justAdd </summary>
		[MessageBodyMember()]
		public bool JustAdd
		{
			get { return _justAdd; }
			set { _justAdd = value; }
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
