namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System;
	using Fenlalio.Common.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Performance;
	using Fenlalio.CommonLibrary.Debug;
	using Fenlalio.CommonLibrary.SOA;
  
  
	// This generated artifact does not reference the contract layer of any other service instance, so Contracts References are not required!
	/// <summary>
	/// The GetProcedureProfileStateLabelRequestMessageGenerated class is the request class for the GetProcedureProfileStateLabel endpoint method.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileStateLabelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{


		#region Private Members
		/// <summary>
		/// Three independent strings; none is checked here for null or emptiness.
		/// </summary>
		private string		_profileDocUniqueName;
		/// <summary>
		/// State is free text, with no enumeration enforced by the contract.
		/// </summary>
		private string		_state;
		/// <summary>
		/// PPI is passed through as given.
		/// </summary>
		private string		_pPI;

		/// <summary>
		/// Required implementation of the IExtensibleDataObject interface. This will support backward compatibility between the service
		/// and its services consumers over time as external members are added to the data contracts. Please see the reference links on
		/// IExtensibleDataObject for more details.
		/// </summary>
			[NonSerialized]
		ExtensionDataObject		_extensionDataField;
		#endregion

		#region Constructors

		/// <summary>
		/// GetProcedureProfileStateLabelRequestMessageGenerated constructor that requires that a valid IRequestCaller is supplied.
		/// </summary>
		protected GetProcedureProfileStateLabelRequestMessageGenerated()
			: base() { }

		/// <summary>
		/// Public constructor recording the caller through the base contract.
		/// </summary>
		public GetProcedureProfileStateLabelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Public constructor building from existing request info.
		/// </summary>
		public GetProcedureProfileStateLabelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
		#region Endpoint Request Parameters


		/// <summary>
		/// The ProfileDocUniqueName endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string ProfileDocUniqueName
		{
			// Pass-through accessor.
			get { return _profileDocUniqueName;}
			set { _profileDocUniqueName = value;}
		}

		/// <summary>
		/// The State endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string State
		{
			// Pass-through accessor; casing and spacing are kept as sent.
			get { return _state;}
			set { _state = value;}
		}

		/// <summary>
		/// The PPI endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string PPI
		{
			// Pass-through accessor.
			get { return _pPI;}
			set { _pPI = value;}
		}

		#endregion

		#region Interface IExtensibleDataObject
		/// <summary>
		/// Gets or sets an structure that stores data external to the GetProcedureProfileStateLabelRequestMessageGenerated instance. The
		/// GetProcedureProfileStateLabelRequestMessageGenerated instance must access the ExtensionDataObject for all reads and writes of
		/// extension data, because a GetProcedureProfileStateLabelRequestMessageGenerated instance does not have its own instance of
		/// ExtensionDataObject. Instances returned by the accessor are owned by the data contracts and should not be shared between
		/// different GetProcedureProfileStateLabelRequestMessageGenerated instances.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members; do not share between messages.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
