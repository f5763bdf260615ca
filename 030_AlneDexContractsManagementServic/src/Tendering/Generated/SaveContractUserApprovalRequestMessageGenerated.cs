/*
 * Holds the data for a request that records a user's approval of a procurement contract, for
 * sending through WCF. Each value goes out as its own message body element: the contract
 * identifier, the user code, the approval date and a buyer-side flag. The class does no work of
 * its own. Its constructors pass a request caller or request info to the base request type, and
 * its accessors only store and return private fields, with no checks.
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
	public partial class SaveContractUserApprovalRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// Null until set. The setter accepts any string, empty included, so an identifier that is
		/// present but blank reaches the service unchanged.
		/// </summary>
		private string _procurementContractUniqueIdentifier;

		private string _userCode;

		/// <summary>
		/// DateTime is a value type, so a request that never sets this field still carries
		/// DateTime.MinValue rather than null. A receiver that needs to detect a missing date must
		/// test for that value.
		/// </summary>
		private System.DateTime _approvalDate;

		/// <summary>
		/// Defaults to false, so a caller that forgets to set it cannot be told apart from one that
		/// sends false on purpose.
		/// </summary>
		private bool _isBuyerSide;

		/// <summary>
		/// Marked NonSerialized, so field-based runtime serialization skips this field. Its only
		/// use is as the backing store for ExtensionData, which the IExtensibleDataObject contract
		/// reads and writes.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so outside code cannot build a request without a caller or request info. It
		/// still runs the base type's parameterless constructor, which must stay accessible.
		/// </summary>
		protected SaveContractUserApprovalRequestMessageGenerated()
		{
    	}
   
    	/// <summary>
    	/// Passes the caller straight to the base request type. No field here is touched, so every
    	/// body member starts at its default until it is set.
    	/// </summary>
    	public SaveContractUserApprovalRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
			: base(reqCaller)
		{
    	}

    	public SaveContractUserApprovalRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
    	}

	    #endregion
		#region Public Properties
		
		/// <summary>
		/// The body element takes its name from the property, so renaming the property changes the
		/// wire contract for sender and receiver alike.
		/// </summary>
		[MessageBodyMember]
		public string ProcurementContractUniqueIdentifier
        {
            get
            {
                return this._procurementContractUniqueIdentifier;
            }
            set
            {
                this._procurementContractUniqueIdentifier = value;
            }
        }
		
		[MessageBodyMember]
		public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
		
		[MessageBodyMember]
		public System.DateTime ApprovalDate
        {
            get
            {
                return this._approvalDate;
            }
            set
            {
                this._approvalDate = value;
            }
        }
		
		[MessageBodyMember]
		public bool IsBuyerSide
        {
            get
            {
                return this._isBuyerSide;
            }
            set
            {
                this._isBuyerSide = value;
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
