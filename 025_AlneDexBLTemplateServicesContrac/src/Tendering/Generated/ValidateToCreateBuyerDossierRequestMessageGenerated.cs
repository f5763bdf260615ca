using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Service Message: ValidateToCreateBuyerDossierRequestMessage

	/// <summary>
	/// A service message will be used for all exchanges from and to the service. It will be a wrapper to all data contract participating in the request.
	/// As the fields defined here are constant along requests it is best to see the properties of the request message ( <i>exposed here by the request message</i> ) 
	/// <i>- the Env.ValidateToCreateBuyerDossier() method - if one wants to check for request message parameters</i>.
	/// </summary>
	[MessageContract]
	public class ValidateToCreateBuyerDossierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Private Attributes
		/// <summary>
		/// The five fields below are independent body members; none is checked for null or empty
		/// here, so any check happens in the service.
		/// </summary>
		private ProcedureTeamDataContract _team;
		private string _userCode;
		private string _buyerDossierUniqueName;
		private string _companyCode;
		/// <summary>
		/// A reference type, so an omitted permission level arrives as null rather than as a
		/// default level.
		/// </summary>
		private PermissionLevelsDataContract _permissionLevel;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region Constructors
		/// <summary>
		/// Protected so the serializer can still materialize the message while normal callers must
		/// pass caller or request info.
		/// </summary>
		protected ValidateToCreateBuyerDossierRequestMessageGenerated() : base() { }

		public ValidateToCreateBuyerDossierRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}
		
		/// <param name="reqInfo">Represents the request call information such as session. See the <see cref="RequestMessageInfo"/>.</param>
		public ValidateToCreateBuyerDossierRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
		#endregion
		#region Properties
		[MessageBodyMember]
		public ProcedureTeamDataContract Team
		{
			get { return _team; }
			set { _team = value; }
		}

		[MessageBodyMember]
		public string UserCode
		{
			get { return _userCode; }
			set { _userCode = value; }
		}

		[MessageBodyMember]
		public string BuyerDossierUniqueName
		{
			get { return _buyerDossierUniqueName; }
			set { _buyerDossierUniqueName = value; }
		}

		[MessageBodyMember]
		public string CompanyCode
		{
			get { return _companyCode; }
			set { _companyCode = value; }
		}

		[MessageBodyMember]
		public PermissionLevelsDataContract PermissionLevel
		{
			get { return _permissionLevel; }
			set { _permissionLevel = value; }
		}
		
		/// <summary>
		/// Not serialized as a body member; it only keeps members this version does not know about.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
	#endregion //ValidateToCreateBuyerDossierRequestMessage

}
