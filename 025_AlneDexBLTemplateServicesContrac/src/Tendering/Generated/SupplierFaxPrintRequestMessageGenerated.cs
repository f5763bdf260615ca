/*
 * Carries the inputs for a supplier fax print call: a resubmission context, a numeric print
 * template identifier and a report type. Each is sent as its own body part of a WCF message
 * contract. Callers build it through one of the two public constructors, which pass the caller or
 * the request info on to RequestMessageDataContract, and then set the properties before sending.
 * No member is checked here, so unset references travel as null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System; 
	using System.ServiceModel;  
	using System.Runtime.Serialization;  
	using Fenlalio.CommonLibrary.SOA;  
	using Fenlalio.CommonLibrary.Common;  
	using Fenlalio.CommonLibrary.Services.Contracts.Audit;  
	using AlneDex.BLTemplate.Services.Contracts;   
	using AlneDex.Services.Marketplace.Contracts.Tendering;   
	using AlneDex.Services.Marketplace.Contracts.Office;   
	using Fenlalio.ReferenceData.Services.Contracts;

	/// <summary>
	/// Class <c>SupplierFaxPrintRequestMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SupplierFaxPrintRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private SupplierNotificationResubmissionContextDataContract _resubmissionContext;
		/// <summary>
		/// The identifier is a plain Int64 with no nullable wrapper, so an identifier that is never
		/// set is sent as 0 rather than left out.
		/// </summary>
		private Int64 _printTemplateIdentifier;
		private PDocTargetDataContract _reportType;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

        //For deserialization only
        protected SupplierFaxPrintRequestMessageGenerated() : base() { }

		/// <summary>
		/// Method <c>SupplierFaxPrintRequestMessageGenerated</c> ...
		/// </summary>
		public SupplierFaxPrintRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SupplierFaxPrintRequestMessageGenerated</c> ...
		/// </summary>
		public SupplierFaxPrintRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember]
		public SupplierNotificationResubmissionContextDataContract ResubmissionContext
		{
			get { return _resubmissionContext; }
			set { _resubmissionContext = value; }
		}

		[MessageBodyMember]
		public Int64 PrintTemplateIdentifier
		{
			get { return _printTemplateIdentifier; }
			set { _printTemplateIdentifier = value; }
		}

		/// <summary>
		/// ReportType is passed through unchanged; this class does not relate it to
		/// PrintTemplateIdentifier.
		/// </summary>
		[MessageBodyMember]
		public PDocTargetDataContract ReportType
		{
			get { return _reportType; }
			set { _reportType = value; }
		}

		/// <summary>
		/// This property is not a MessageBodyMember, so it never appears as a body part; it only
		/// satisfies IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SupplierFaxPrintRequestMessageGenerated
} // End of namespace
