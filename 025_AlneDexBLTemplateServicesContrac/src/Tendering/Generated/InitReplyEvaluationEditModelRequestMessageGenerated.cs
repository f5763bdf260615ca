/*
 * Defines a WCF message contract request whose body carries four optional Int64 ids and a
 * controller action name, each through a pass-through property over a private field. Callers build
 * it with one of the two public constructors, which hand an IRequestCaller or a RequestMessageInfo
 * to the RequestMessageDataContract base. ExtensionData implements IExtensibleDataObject and is
 * not a body part.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.SOA;
	[System.ServiceModel.MessageContract]
	public class InitReplyEvaluationEditModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		/// <summary>
		/// The ids are Nullable, so an id that is not sent stays null rather than zero. For
		/// example, a request with only ReplyEvaluationId = 7 carries null for the other three ids.
		/// </summary>
		private System.Nullable<System.Int64> _evaluationConfigIdField;

		private System.Nullable<System.Int64> _evaluationConfigItemIdField;
		
		private System.Nullable<System.Int64> _replyAnalysisIdField;
		
		private System.Nullable<System.Int64> _replyEvaluationIdField;
		
		private System.String _controllerInitActionNameField;

		/// <summary>
		/// Being protected, this constructor stops outside code from creating the request without a
		/// caller or request info, while derived classes can still chain to it.
		/// </summary>
		protected InitReplyEvaluationEditModelRequestMessageGenerated()
		{
		}

		public InitReplyEvaluationEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitReplyEvaluationEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
        /// <summary>
        /// The properties do no checks, so any combination of ids, including all null, is accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int64> EvaluationConfigId
		{
			get { return this._evaluationConfigIdField; }
			set { this._evaluationConfigIdField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int64> EvaluationConfigItemId
		{
			get { return this._evaluationConfigItemIdField; }
			set { this._evaluationConfigItemIdField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int64> ReplyAnalysisId
		{
			get { return this._replyAnalysisIdField; }
			set { this._replyAnalysisIdField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int64> ReplyEvaluationId
		{
			get { return this._replyEvaluationIdField; }
			set { this._replyEvaluationIdField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ControllerInitActionName
		{
			get { return this._controllerInitActionNameField; }
			set { this._controllerInitActionNameField = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
	}
}
