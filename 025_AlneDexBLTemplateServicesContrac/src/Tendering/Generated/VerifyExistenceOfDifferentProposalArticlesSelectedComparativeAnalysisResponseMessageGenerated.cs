using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisResponseMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the response.
	/// </summary>
	[MessageContract]
	public class VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// Defaults to false, so a reply left unset reads as no different articles found.
		/// </summary>
		private bool _exists;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		#region Properties
		
		/// <param name="exists">True if different proposal articles exist</param>
		[MessageBodyMember]
		public bool Exists
		{
			get { return _exists; }
			set { _exists = value; }
		}

		/// <summary>
		/// Not a body member; never sent.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion

	}
	#endregion //VerifyExistenceOfDifferentProposalArticlesSelectedComparativeAnalysisResponseMessage

}
