using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyAwardedQuantitiesForComparativeAnalysisRequestMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.VerifyAwardedQuantitiesForComparativeAnalysis() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class VerifyAwardedQuantitiesForComparativeAnalysisRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// Defaults to zero when unset, and both validation flags default to false, so an unset
		/// request sends zero with both checks off.
		/// </summary>
		private long _comparativeAnalysisId;
		private bool _validateAwardedQuantity;
		private bool _validateAlternativeItemsQuantity;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region Constructors
		/// <summary>
		/// Protected so only the serializer and subclasses construct it without caller or request
		/// info.
		/// </summary>
		protected VerifyAwardedQuantitiesForComparativeAnalysisRequestMessageGenerated() : base() { }

		public VerifyAwardedQuantitiesForComparativeAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public VerifyAwardedQuantitiesForComparativeAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
		#region Properties
		[MessageBodyMember]
		public long ComparativeAnalysisId
		{
			get { return _comparativeAnalysisId; }
			set { _comparativeAnalysisId = value; }
		}

		[MessageBodyMember]
		public bool ValidateAwardedQuantity
		{
			get { return _validateAwardedQuantity; }
			set { _validateAwardedQuantity = value; }
		}

		[MessageBodyMember]
		public bool ValidateAlternativeItemsQuantity
		{
			get { return _validateAlternativeItemsQuantity; }
			set { _validateAlternativeItemsQuantity = value; }
		}
		
		/// <summary>
		/// Excluded from the message body; only preserves unknown members.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
	#endregion //VerifyAwardedQuantitiesForComparativeAnalysisRequestMessage

}
