/*
 * Request message that identifies the question evaluation configuration to load, with a controller
 * action name. It uses three ids: an associated question id, a question id and a criteria id. All
 * four members are sent in the WCF message body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContractAttribute()]
	public class InitQuestionEvaluationConfigModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region DECLARATION

		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// All three ids are non-nullable long, so any id the caller leaves unset is sent as 0. For
		/// example, setting only QuestionId = 42 sends AssociatedQuestionId 0 and CriteriaId 0.
		/// </summary>
		private long _associatedQuestionId;

		private long _questionId;

		private long _criteriaId;

		private string _controllerInitActionName;

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Protected; public construction goes through the IRequestCaller or RequestMessageInfo
		/// overloads.
		/// </summary>
		protected InitQuestionEvaluationConfigModelRequestMessageGenerated() : base()
		{}

		public InitQuestionEvaluationConfigModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitQuestionEvaluationConfigModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion

		#region PROPERTIES

		[MessageBodyMemberAttribute()]
		public long AssociatedQuestionId
		{ 
			get
			{
				return this._associatedQuestionId;
			}
			set
			{
				this._associatedQuestionId = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public long QuestionId
		{ 
			get
			{
				return this._questionId;
			}
			set
			{
				this._questionId = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public long CriteriaId
		{ 
			get
			{
				return this._criteriaId;
			}
			set
			{
				this._criteriaId = value;
			}
		}

		[MessageBodyMemberAttribute()]
		public string ControllerInitActionName
		{ 
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}

		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}

		#endregion
	}
}
