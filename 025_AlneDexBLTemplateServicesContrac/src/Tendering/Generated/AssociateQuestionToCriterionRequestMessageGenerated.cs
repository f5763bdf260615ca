/*
 * Defines the body of the WCF request that associates a question with an evaluation config
 * criterion. It carries the criterion id, the question's QuestionPimId string and an optional
 * request amendment id, each a pass-through MessageBodyMember property. The constructors only
 * forward caller or request info to RequestMessageDataContract.
 */
using System;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Runtime;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class AssociateQuestionToCriterionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so only derived types such as AssociateQuestionToCriterionRequestMessage can
		/// call it.
		/// </summary>
		protected AssociateQuestionToCriterionRequestMessageGenerated()
		{
		}
		public AssociateQuestionToCriterionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public AssociateQuestionToCriterionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#region Fields
		/// <summary>
		/// A plain long, so an unset criterion id is sent as 0.
		/// </summary>
		private long _evaluationConfigCriterionId;
		/// <summary>
		/// String identifier stored as given; null and empty values are not rejected here.
		/// </summary>
		private string _questionPimId;
		/// <summary>
		/// Nullable, so null marks a request with no amendment id.
		/// </summary>
		private long? _requestAmendmentId;
		#endregion Fields

		#region DataProperties
		[MessageBodyMember()]
		public long EvaluationConfigCriterionId
		{
			get { return _evaluationConfigCriterionId; }
			set { this._evaluationConfigCriterionId = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string QuestionPimId
		{
			get { return _questionPimId; }
			set { this._questionPimId = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public long? RequestAmendmentId
		{
			get { return _requestAmendmentId; }
			set { this._requestAmendmentId = value; }
		}
		#endregion DataProperties

		#region IExtensibleDataObject
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion IExtensibleDataObject
	}
}
