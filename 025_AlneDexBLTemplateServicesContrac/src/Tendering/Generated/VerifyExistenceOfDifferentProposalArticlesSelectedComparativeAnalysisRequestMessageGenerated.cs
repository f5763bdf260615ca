using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysis() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// The only input; a long that defaults to zero, so an unset id is sent as zero.
		/// </summary>
		private long _comparativeAnalysisId;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region Constructors
		/// <summary>
		/// Protected so the serializer can instantiate it; other callers must give caller or
		/// request info.
		/// </summary>
		protected VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessageGenerated() : base() { }

		public VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
		#region Properties
		[MessageBodyMember]
		public long ComparativeAnalysisId
		{
			get { return _comparativeAnalysisId; }
			set { _comparativeAnalysisId = value; }
		}
		
		/// <summary>
		/// Excluded from the message body; holds only unknown members met while reading a message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
	#endregion //VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisRequestMessage

}
