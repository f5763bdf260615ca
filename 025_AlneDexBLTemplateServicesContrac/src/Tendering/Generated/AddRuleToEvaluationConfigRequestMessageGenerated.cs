/*
 * Request body for adding a tie-breaking rule to an evaluation configuration. The rule and an
 * optional amendment id travel as WCF message body members; the three constructors mirror the base
 * request type so a request can be built from a caller or from message info.
 */
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Runtime.Serialization;
using System;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{	
	[MessageContract]
	public partial class AddRuleToEvaluationConfigRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		private TieBreakingRuleDataContract _tieBreakingRule;
		/// <summary>
		/// Null means no amendment id was given; read HasValue before Value.
		/// </summary>
		private Nullable<long> _requestAmendmentId;
		
		protected AddRuleToEvaluationConfigRequestMessageGenerated()
            : base()
        {
        }
		
		public AddRuleToEvaluationConfigRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
		
		public AddRuleToEvaluationConfigRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
		
		[MessageBodyMember()]
		public TieBreakingRuleDataContract TieBreakingRule
		{
			get
			{
				return _tieBreakingRule;
			}
			set
			{
				_tieBreakingRule = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<long> RequestAmendmentId
		{
			get
			{
				return _requestAmendmentId;
			}
			set
			{
				_requestAmendmentId = value;
			}
		}
		
		/// <summary>
		/// Not marked as a body member, so it holds leftover serializer data only and is not sent
		/// as a message part.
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
	}
}
