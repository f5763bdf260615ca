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
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile; 
  
	/// <summary>
	/// The InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated class is the request class for the InitProcedureDocumentsCatalogManagementModel endpoint method.
	/// </summary>
	[MessageContract]
	public class InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{


		#region Private Members
		/// <summary>
		/// Unlike the other requests here, this one carries a complex data contract; changing that
		/// type changes the request schema for every client.
		/// </summary>
		private ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract		_initialSearchParameters;
		/// <summary>
		/// Member name is spelled PerpectiveName on the wire; correcting the spelling would rename
		/// the element and break existing callers.
		/// </summary>
		private string		_perpectiveName;
		/// <summary>
		/// Sent as supplied by the caller; this contract does not derive or verify it.
		/// </summary>
		private string		_loggedUserCode;
		/// <summary>
		/// Plain string passed through unchecked.
		/// </summary>
		private string		_controllerScreenCode;
		/// <summary>
		/// Plain string passed through unchecked.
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
		/// InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated constructor that requires that a valid IRequestCaller is supplied.
		/// </summary>
		protected InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated()
			: base() { }

		/// <summary>
		/// Public constructor recording the caller.
		/// </summary>
		public InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Public constructor building from existing request info.
		/// </summary>
		public InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
		#region Endpoint Request Parameters


		/// <summary>
		/// The InitialSearchParameters endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract InitialSearchParameters
		{
			// Returns the same search parameter object assigned, so later changes by the caller
			// show through before sending.
			get { return _initialSearchParameters;}
			set { _initialSearchParameters = value;}
		}

		/// <summary>
		/// The PerpectiveName endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string PerpectiveName
		{
			// Pass-through accessor; keep the property name as is for wire compatibility.
			get { return _perpectiveName;}
			set { _perpectiveName = value;}
		}

		/// <summary>
		/// The LoggedUserCode endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string LoggedUserCode
		{
			// Pass-through accessor; no check is made against the request caller.
			get { return _loggedUserCode;}
			set { _loggedUserCode = value;}
		}

		/// <summary>
		/// The ControllerScreenCode endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string ControllerScreenCode
		{
			// Pass-through accessor.
			get { return _controllerScreenCode;}
			set { _controllerScreenCode = value;}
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
		/// Gets or sets an structure that stores data external to the InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated instance. The
		/// InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated instance must access the ExtensionDataObject for all reads and writes of
		/// extension data, because a InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated instance does not have its own instance of
		/// ExtensionDataObject. Instances returned by the accessor are owned by the data contracts and should not be shared between
		/// different InitProcedureDocumentsCatalogManagementModelRequestMessageGenerated instances.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members for round trips; owned by this instance.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
