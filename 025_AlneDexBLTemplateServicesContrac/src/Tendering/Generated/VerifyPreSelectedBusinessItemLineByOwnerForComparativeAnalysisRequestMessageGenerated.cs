using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysis() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// Identified by a string, not by the long id the other comparative analysis requests use;
		/// nothing checks that it is present.
		/// </summary>
		private string _comparativeAnalysisUID;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region Constructors
		/// <summary>
		/// Protected so it is created only by the serializer or with caller or request info.
		/// </summary>
		protected VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessageGenerated() : base() { }

		public VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
		#region Properties
		[MessageBodyMember]
		public string ComparativeAnalysisUID
		{
			get { return _comparativeAnalysisUID; }
			set { _comparativeAnalysisUID = value; }
		}
		
		/// <summary>
		/// Never serialized as a body member.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
	#endregion //VerifyPreSelectedBusinessItemLineByOwnerForComparativeAnalysisRequestMessage

}
