using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a request message for the service method AddEvaluationConfigCriterion.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddEvaluationConfigCriterionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Value type, so it reads as zero when the sender omits it.
		/// </summary>
		private long _evaluationConfigItemId;

		/// <summary>
		/// Nullable, so null can be sent as a distinct value from zero.
		/// </summary>
		private long? _parentElementId;

		/// <summary>
		/// Value type; reads as zero when omitted.
		/// </summary>
		private long _requestAmendmentId;

		/// <summary>
		/// Kept out of binary serialization; unknown members round-trip through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Generated in order to support serialization. Please use the constructor which has the IRequestCaller parameter.
		/// </summary>
		protected AddEvaluationConfigCriterionRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// The recommended constructor to initialize a new instance of this class.
		/// </summary>
		/// <param name="reqCaller">The requesting entity.</param>
		public AddEvaluationConfigCriterionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Please use the basic constructor!
		/// </summary>
		public AddEvaluationConfigCriterionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
				   
		/// <summary> Body member evaluationConfigItemId </summary>
		[MessageBodyMember()]
		public long EvaluationConfigItemId
		{
			get { return _evaluationConfigItemId; }
			set { _evaluationConfigItemId = value; }
		}

		/// <summary> Body member parentElementId </summary>
		[MessageBodyMember()]
		public long? ParentElementId
		{
			get { return _parentElementId; }
			set { _parentElementId = value; }
		}

		/// <summary> Body member requestAmendmentId </summary>
		[MessageBodyMember()]
		public long RequestAmendmentId
		{
			get { return _requestAmendmentId; }
			set { _requestAmendmentId = value; }
		}

		/// <summary>
		/// Used to access extra data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
	}

}
