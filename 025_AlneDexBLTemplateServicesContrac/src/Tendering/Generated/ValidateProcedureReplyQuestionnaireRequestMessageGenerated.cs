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
	public class ValidateProcedureReplyQuestionnaireRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidateProcedureReplyQuestionnaireRequestMessageGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor to initialize the request with updated service call information.
		/// </summary>
        /// <param name="reqCaller">The updated service call information.</param>
		public ValidateProcedureReplyQuestionnaireRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

		/// <summary>
		/// Constructor to initialize the request with the specified service call information.
		/// </summary>
		/// <param name="reqInfo">The information about the service call.</param>
		public ValidateProcedureReplyQuestionnaireRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the ReplyId.
		/// </summary>
		[MessageBodyMember]
		public long ReplyId
		{
			get
			{
				return _replyId;
			}
			set
			{
				_replyId = value;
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
		private long _replyId;
		#endregion 
	}
}
