/*
 * Holds the reply to a sales-contract save: a step, a redirect flag, an error text, a state label
 * and the contract as saved. Each is a separate WCF message body element. C# supplies the public
 * parameterless constructor. The accessors set each value independently, so any consistency
 * between them depends on the code that fills the reply.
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
	public partial class SaveSalesContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		#region Properties Declaration.
		/// <summary>
		/// The step to move to after the save. It is read together with NeedsRedirectToDorviFen.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

		/// <summary>
		/// Defaults to false. Nothing in this class forces DorviFen to be non-null when this is
		/// true.
		/// </summary>
		private bool _needsRedirectToDorviFen;

		/// <summary>
		/// Null unless set. It can coexist with a non-null SavedContract.
		/// </summary>
		private string _errorMessage;

		/// <summary>
		/// Plain text with no fixed set of values in this class.
		/// </summary>
		private string _stateLabel;

		/// <summary>
		/// The setter keeps the reference it is given, so the reply carries that exact object, or
		/// null.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _savedContract;

		/// <summary>
		/// Excluded from field-based runtime serialization. It only backs ExtensionData.
		/// </summary>
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		#endregion

		#region Constructors
		
		#endregion
		#region Public Properties
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }
		
		/// <summary>
		/// The element name on the wire is taken from this property name.
		/// </summary>
		[MessageBodyMember]
		public bool NeedsRedirectToDorviFen
        {
            get
            {
                return this._needsRedirectToDorviFen;
            }
            set
            {
                this._needsRedirectToDorviFen = value;
            }
        }
		
		[MessageBodyMember]
		public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
		
		[MessageBodyMember]
		public string StateLabel
        {
            get
            {
                return this._stateLabel;
            }
            set
            {
                this._stateLabel = value;
            }
        }
		
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract SavedContract
        {
            get
            {
                return this._savedContract;
            }
            set
            {
                this._savedContract = value;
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
