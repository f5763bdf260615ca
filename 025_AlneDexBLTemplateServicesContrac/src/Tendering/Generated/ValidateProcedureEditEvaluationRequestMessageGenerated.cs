/* ################################################## */
/* ############# !!! DO NOT EDIT !!! #################*/
/* ##################################################*/
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
	public class ValidateProcedureEditEvaluationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region ctor
		/// <summary>
		/// Default constructor
		/// </summary>
		protected ValidateProcedureEditEvaluationRequestMessageGenerated() : base()
		{
		}

		/// <summary>
		/// Constructor to initialize the request with updated service call information.
		/// </summary>
        /// <param name="reqCaller">The updated service call information.</param>
		public ValidateProcedureEditEvaluationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

		/// <summary>
		/// Constructor to initialize the request with the specified service call information.
		/// </summary>
		/// <param name="reqInfo">The information about the service call.</param>
		public ValidateProcedureEditEvaluationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the CurrentRequest.
		/// </summary>
		[MessageBodyMember]
		public ProcedureRequestDataContract CurrentRequest
		{
			get
			{
				return _currentRequest;
			}
			set
			{
				_currentRequest = value;
			}
		}
		/// <summary>
		/// Gets or sets the CurrenEval.
		/// </summary>
		[MessageBodyMember]
		public EvaluationConfigDataContract CurrenEval
		{
			get
			{
				return _currenEval;
			}
			set
			{
				_currenEval = value;
			}
		}
		/// <summary>
		/// Gets or sets the CurrenEvalItem.
		/// </summary>
		[MessageBodyMember]
		public EvaluationConfigItemDataContract CurrenEvalItem
		{
			get
			{
				return _currenEvalItem;
			}
			set
			{
				_currenEvalItem = value;
			}
		}
		/// <summary>
		/// Gets or sets the AmendmentId.
		/// </summary>
		[MessageBodyMember]
		public long AmendmentId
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
		/// Gets or sets the ProfileUniqueName.
		/// </summary>
		[MessageBodyMember]
		public string ProfileUniqueName
		{
			get
			{
				return _profileUniqueName;
			}
			set
			{
				_profileUniqueName = value;
			}
		}


		/// <summary>
		/// Gets or sets the CompanyCode.
		/// </summary>
		[MessageBodyMember]
		public string CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				_companyCode = value;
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
		private ProcedureRequestDataContract _currentRequest;
		private EvaluationConfigDataContract _currenEval;
		private EvaluationConfigItemDataContract _currenEvalItem;
		private long _amendmentId;
		private string _profileUniqueName;
		private string _companyCode;
		#endregion 
	}
}
