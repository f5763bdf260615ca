/* ################################################## */
/* ############# !!! DO NOT EDIT !!! #################*/
/* ##################################################*/
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
	public class ValidateProcedureRequestQuestionnaireRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidateProcedureRequestQuestionnaireRequestMessageGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor to initialize the request with updated service call information.
		/// </summary>
        /// <param name="reqCaller">The updated service call information.</param>
		public ValidateProcedureRequestQuestionnaireRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

		/// <summary>
		/// Constructor to initialize the request with the specified service call information.
		/// </summary>
		/// <param name="reqInfo">The information about the service call.</param>
		public ValidateProcedureRequestQuestionnaireRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the ProcedureRequestId.
		/// </summary>
		[MessageBodyMember]
		public long? ProcedureRequestId
		{
			get
			{
				return _procedureRequestId;
			}
			set
			{
				_procedureRequestId = value;
			}
		}
		/// <summary>
		/// Gets or sets the AmendmentId.
		/// </summary>
		[MessageBodyMember]
		public long? AmendmentId
		{
			get
			{
				return _amendmentId;
			}
			set
			{
				_amendmentId = value;
			}
		}
		/// <summary>
		/// Gets or sets the IsAmendment.
		/// </summary>
		[MessageBodyMember]
		public bool? IsAmendment
		{
			get
			{
				return _isAmendment;
			}
			set
			{
				_isAmendment = value;
			}
		}
		/// <summary>
		/// Gets or sets the IsFromAuction.
		/// </summary>
		[MessageBodyMember]
		public bool? IsFromAuction
		{
			get
			{
				return _isFromAuction;
			}
			set
			{
				_isFromAuction = value;
			}
		}
		#endregion

		#region IExtensibleDataObject Members
		/// <summary>
		/// IExtensibleDataObject field to support future schema changes
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// IExtensibleDataObject field to support future schema changes
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		#endregion

		#region Protected Fields
		private long? _procedureRequestId;
		private long? _amendmentId;
		private bool? _isAmendment;
		private bool? _isFromAuction;
		#endregion 
	}
}
