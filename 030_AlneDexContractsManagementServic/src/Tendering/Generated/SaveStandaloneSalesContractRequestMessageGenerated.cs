/*
 * Holds a request that saves a sales contract standing on its own, together with a buyer company
 * code and a list of additional locations. Each of the three values is a separate WCF message body
 * element. The constructors forward a request caller or request info to the base request type. The
 * accessors store values with no checks.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

using System.ServiceModel.Description;
using System.ServiceModel.Configuration;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public partial class SaveStandaloneSalesContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// Null until set. The class does not require a contract before sending.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _salesContract;

		/// <summary>
		/// Stored as text with no format check. An empty string and null travel as different
		/// values.
		/// </summary>
		private string _buyerCompanyCode;

		/// <summary>
		/// Null means no list was sent, while an empty list is an explicit list of zero locations.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;

		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so only derived types can create the request without a caller or request
		/// info.
		/// </summary>
		protected SaveStandaloneSalesContractRequestMessageGenerated()
		{
    	}
   
    	/// <summary>
    	/// Forwards the caller to the base type. All three body values start at null.
    	/// </summary>
    	public SaveStandaloneSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
    	}

    	public SaveStandaloneSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
    	}

	    #endregion
		#region Public Properties
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract SalesContract
        {
            get
            {
                return this._salesContract;
            }
            set
            {
                this._salesContract = value;
            }
        }
		
		[MessageBodyMember]
		public string BuyerCompanyCode
        {
            get
            {
                return this._buyerCompanyCode;
            }
            set
            {
                this._buyerCompanyCode = value;
            }
        }
		
		[MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList
        {
            get
            {
                return this._additionalLocationsList;
            }
            set
            {
                this._additionalLocationsList = value;
            }
        }
        
		/// <summary>
		/// The value of the System.Runtime.Serialization.ExtensionDataObject object associated,
		/// if any, with this object.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
		#endregion
    	#region Inner Types

		#endregion
	}
}
