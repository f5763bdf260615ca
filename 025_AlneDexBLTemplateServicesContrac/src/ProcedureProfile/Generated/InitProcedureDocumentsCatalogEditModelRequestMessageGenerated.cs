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
	/// The InitProcedureDocumentsCatalogEditModelRequestMessageGenerated class is the request class for the InitProcedureDocumentsCatalogEditModel endpoint method.
	/// </summary>
	[MessageContract]
	public class InitProcedureDocumentsCatalogEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{


		#region Private Members
		/// <summary>
		/// Nullable, so an unset version travels as null rather than zero; the service can tell
		/// "not given" apart from version zero.
		/// </summary>
		private Nullable<int>		_catalogVersion;
		/// <summary>
		/// Plain string sent unchecked.
		/// </summary>
		private string		_controllerInitActionName;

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
		/// InitProcedureDocumentsCatalogEditModelRequestMessageGenerated constructor that requires that a valid IRequestCaller is supplied.
		/// </summary>
		protected InitProcedureDocumentsCatalogEditModelRequestMessageGenerated()
			: base() { }

		/// <summary>
		/// Public constructor recording the caller.
		/// </summary>
		public InitProcedureDocumentsCatalogEditModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Public constructor building from existing request info.
		/// </summary>
		public InitProcedureDocumentsCatalogEditModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
		#region Endpoint Request Parameters


		/// <summary>
		/// The CatalogVersion endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public Nullable<int> CatalogVersion
		{
			// Returns null when no version was set; callers must check HasValue before reading
			// Value.
			get { return _catalogVersion;}
			set { _catalogVersion = value;}
		}

		/// <summary>
		/// The ControllerInitActionName endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			// Pass-through accessor.
			get { return _controllerInitActionName;}
			set { _controllerInitActionName = value;}
		}

		#endregion

		#region Interface IExtensibleDataObject
		/// <summary>
		/// Gets or sets an structure that stores data external to the InitProcedureDocumentsCatalogEditModelRequestMessageGenerated instance. The
		/// InitProcedureDocumentsCatalogEditModelRequestMessageGenerated instance must access the ExtensionDataObject for all reads and writes of
		/// extension data, because a InitProcedureDocumentsCatalogEditModelRequestMessageGenerated instance does not have its own instance of
		/// ExtensionDataObject. Instances returned by the accessor are owned by the data contracts and should not be shared between
		/// different InitProcedureDocumentsCatalogEditModelRequestMessageGenerated instances.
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
