using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.VerifyAwardedArticlesConfigurationsForComparativeAnalysis() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// A long defaults to zero, so a request that never sets the id sends zero rather than
		/// failing.
		/// </summary>
		private long _comparativeAnalysisId;
		private string _customerCategoryCode;
		/// <summary>
		/// The three flags default to false, so a check the caller does not switch on is sent as
		/// off.
		/// </summary>
		private bool _verifyInternalCode;
		private bool _verifyMeasurementUnits;
		private bool _verifyInternalCodeMeasurementsUnitMatch;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region Constructors
		/// <summary>
		/// Protected for serializer use; normal construction needs caller or request info.
		/// </summary>
		protected VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessageGenerated() : base() { }

		public VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
		#region Properties
		[MessageBodyMember]
		public long ComparativeAnalysisId
		{
			get { return _comparativeAnalysisId; }
			set { _comparativeAnalysisId = value; }
		}

		[MessageBodyMember]
		public string CustomerCategoryCode
		{
			get { return _customerCategoryCode; }
			set { _customerCategoryCode = value; }
		}

		[MessageBodyMember]
		public bool VerifyInternalCode
		{
			get { return _verifyInternalCode; }
			set { _verifyInternalCode = value; }
		}

		[MessageBodyMember]
		public bool VerifyMeasurementUnits
		{
			get { return _verifyMeasurementUnits; }
			set { _verifyMeasurementUnits = value; }
		}

		[MessageBodyMember]
		public bool VerifyInternalCodeMeasurementsUnitMatch
		{
			get { return _verifyInternalCodeMeasurementsUnitMatch; }
			set { _verifyInternalCodeMeasurementsUnitMatch = value; }
		}
		
		/// <summary>
		/// Kept out of the message body; it holds unknown data found during deserialization.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
	#endregion //VerifyAwardedArticlesConfigurationsForComparativeAnalysisRequestMessage

}
