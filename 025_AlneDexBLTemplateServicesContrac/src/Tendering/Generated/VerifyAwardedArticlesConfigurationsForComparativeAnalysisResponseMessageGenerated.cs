using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyAwardedArticlesConfigurationsForComparativeAnalysisResponseMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the response.
	/// </summary>
	[MessageContract]
	public class VerifyAwardedArticlesConfigurationsForComparativeAnalysisResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// Success and AllValid are separate flags, so a completed call can still report that not
		/// all items are valid.
		/// </summary>
		private bool _success;
		private bool _allValid;
		/// <summary>
		/// A reference type that stays null unless the service fills it, so callers should handle a
		/// missing list.
		/// </summary>
		private CustomListDataContract<string> _linesToRefresh;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		#region Properties
		
		[MessageBodyMember]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		[MessageBodyMember]
		public bool AllValid
		{
			get { return _allValid; }
			set { _allValid = value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<string> LinesToRefresh
		{
			get { return _linesToRefresh; }
			set { _linesToRefresh = value; }
		}

		/// <summary>
		/// Not a body member, so it is never sent on the wire.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
	#endregion //VerifyAwardedArticlesConfigurationsForComparativeAnalysisResponseMessage

}
