/*
 * Supplies the inputs for calculating a reply evaluation. It carries a
 * ComparativeEvaluationDataContract, the request and lot unique identifiers, a list of reply
 * analysis strings, a list of long reply evaluation ids and a list of ReplyEvaluationDataContract
 * entries. These types come from the marketplace Tendering and TenderingSupport contract
 * namespaces, which is why the file has two extra using directives. Each MessageBodyMember
 * property is written as its own body part. Every setter is a plain assignment with no checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class CalculateReplyEvaluationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		private ComparativeEvaluationDataContract _comparativeEvaluation;
		
		private string _requestUniqueIdentifier;
		
		private string _lotUniqueIdentifier;
		
		private CustomListDataContract<string> _replyAnalysisList;
		
		/// <summary>
		/// ReplyEvaluationList holds long values while ReplyEvaluation holds
		/// ReplyEvaluationDataContract objects. The class does not tie the two lists together, so
		/// nothing here requires their counts or order to match.
		/// </summary>
		private CustomListDataContract<long> _replyEvaluationList;
		
		private CustomListDataContract<ReplyEvaluationDataContract> _replyEvaluation;
		
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected so that building an instance without caller details is left to derived types
		/// and serialization.
		/// </summary>
		protected CalculateReplyEvaluationRequestMessageGenerated() : 
				base()
		{
		}
		
		public CalculateReplyEvaluationRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public CalculateReplyEvaluationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public ComparativeEvaluationDataContract ComparativeEvaluation
		{
			get
			{
				return this._comparativeEvaluation;
			}
			set
			{
				this._comparativeEvaluation = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string RequestUniqueIdentifier
		{
			get
			{
				return this._requestUniqueIdentifier;
			}
			set
			{
				this._requestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string LotUniqueIdentifier
		{
			get
			{
				return this._lotUniqueIdentifier;
			}
			set
			{
				this._lotUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<string> ReplyAnalysisList
		{
			get
			{
				return this._replyAnalysisList;
			}
			set
			{
				this._replyAnalysisList = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<long> ReplyEvaluationList
		{
			get
			{
				return this._replyEvaluationList;
			}
			set
			{
				this._replyEvaluationList = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<ReplyEvaluationDataContract> ReplyEvaluation
		{
			get
			{
				return this._replyEvaluation;
			}
			set
			{
				this._replyEvaluation = value;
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
	}
}
