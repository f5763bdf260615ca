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
	/// The GetProcedureDocumentRegionsRequestMessageGenerated class is the request class for the GetProcedureDocumentRegions endpoint method.
	/// </summary>
	[MessageContract]
	public class GetProcedureDocumentRegionsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{


		#region Private Members
		/// <summary>
		/// Each private field backs exactly one public body member below; the accessors add no
		/// checks, so null or empty names pass through unchanged to the service.
		/// </summary>
		private string		_catalogName;
		/// <summary>
		/// Being a plain int, CatalogVersion is never null and defaults to zero when the caller
		/// does not set it, unlike the nullable version in the edit model request.
		/// </summary>
		private int		_catalogVersion;
		private string		_documentName;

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
		/// GetProcedureDocumentRegionsRequestMessageGenerated constructor that requires that a valid IRequestCaller is supplied.
		/// </summary>
		protected GetProcedureDocumentRegionsRequestMessageGenerated()
			: base() { }

		/// <summary>
		/// Public constructor for callers that identify themselves with an IRequestCaller; the
		/// parameterless one stays protected for the serializer and for subclasses.
		/// </summary>
		public GetProcedureDocumentRegionsRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Alternative public constructor taking ready-made request info, handed unchanged to the
		/// base request contract.
		/// </summary>
		public GetProcedureDocumentRegionsRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
		#region Endpoint Request Parameters


		/// <summary>
		/// The CatalogName endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string CatalogName
		{
			// Plain pass-through accessors; no trimming or validation happens here, so the service
			// side must handle null or blank names.
			get { return _catalogName;}
			set { _catalogName = value;}
		}

		/// <summary>
		/// The CatalogVersion endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public int CatalogVersion
		{
			// Reads and writes the value as set, zero included; zero is indistinguishable from an
			// unset version on the wire.
			get { return _catalogVersion;}
			set { _catalogVersion = value;}
		}

		/// <summary>
		/// The DocumentName endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string DocumentName
		{
			// DocumentName is passed through unchanged together with the catalog name and version.
			get { return _documentName;}
			set { _documentName = value;}
		}

		#endregion

		#region Interface IExtensibleDataObject
		/// <summary>
		/// Gets or sets an structure that stores data external to the GetProcedureDocumentRegionsRequestMessageGenerated instance. The
		/// GetProcedureDocumentRegionsRequestMessageGenerated instance must access the ExtensionDataObject for all reads and writes of
		/// extension data, because a GetProcedureDocumentRegionsRequestMessageGenerated instance does not have its own instance of
		/// ExtensionDataObject. Instances returned by the accessor are owned by the data contracts and should not be shared between
		/// different GetProcedureDocumentRegionsRequestMessageGenerated instances.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Holds members the serializer did not recognise so they survive a round trip; the
			// same object should not be assigned to another message.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
