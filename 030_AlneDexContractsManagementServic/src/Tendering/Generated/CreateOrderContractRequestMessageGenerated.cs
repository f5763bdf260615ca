/*
 * Carries the inputs of a create-order-contract call as a WCF message contract made of three
 * strings: ProcedureProfileName, ProfileDocUniqueName and ParentUniqueIdentifier. Each is stored
 * as set, with no trimming or checks. Only subclasses can use the parameterless constructor.
 * Outside callers build the request, or its derived CreateOrderContractRequestMessage, with an
 * IRequestCaller or a RequestMessageInfo that RequestMessageDataContract receives.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO Generated request data contract class for Create Order Contract
	/// </summary>
    [MessageContract()]
    public partial class CreateOrderContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// All three fields start null, and nothing here requires any of them before sending. Empty
		/// or missing values reach the service unchanged.
		/// </summary>
		private string _procedureProfileName;
		private string _profileDocUniqueName;
		private string _parentUniqueIdentifier;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrderContractRequestMessageGenerated() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrderContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrderContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		/// <summary>
		/// The element name is the property name because no Name is set. Renaming the property
		/// changes what existing clients must send.
		/// </summary>
		[MessageBodyMember()]
		public string ProcedureProfileName
		{
			get
			{
				return this._procedureProfileName;
			}
			set
			{
				this._procedureProfileName = value;
			}
		}
		[MessageBodyMember()]
		public string ProfileDocUniqueName
		{
			get
			{
				return this._profileDocUniqueName;
			}
			set
			{
				this._profileDocUniqueName = value;
			}
		}
		/// <summary>
		/// ParentUniqueIdentifier is only a string, and no lookup or format check runs when it is
		/// set.
		/// </summary>
		[MessageBodyMember()]
		public string ParentUniqueIdentifier
		{
			get
			{
				return this._parentUniqueIdentifier;
			}
			set
			{
				this._parentUniqueIdentifier = value;
			}
		}
		/// <summary>
		/// This IExtensibleDataObject member wraps the NonSerialized field. It is not marked as a
		/// body member, so it is not sent in the body.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO request data contract class for Create Order Contract
	/// </summary>
    [MessageContract()]
    public partial class CreateOrderContractRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrderContractRequestMessageGenerated
    {
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrderContractRequestMessage() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrderContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrderContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
