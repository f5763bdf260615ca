/*
 * Request message for initialising the procedure profile admin team management model, carrying the
 * initial team search parameters and caller context strings as WCF body members. Code outside the
 * class hierarchy builds it through one of the two public constructors, which pass the caller or
 * the request info to RequestMessageDataContract. After that, the properties store and return
 * values unchanged.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	[MessageContract]
	public class InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{

		#region constructors
		
		/// <summary>
		/// Protected, so code outside the class and its subclasses cannot create a request without
		/// caller or request info. Subclasses still chain to it.
		/// </summary>
		protected InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqCaller"> An instance of the caller object</param>
		public InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqInfo"> An instance of the RequestMessageInfo object</param>
		public InitProcedureProfileAdminTeamManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		#endregion
		
		#region members
		
		/// <summary>
		/// Stored as set with no defaulting, so a null value is passed through as null.
		/// </summary>
		private ProcedureTeamIndexedSearchAllQueryParametersDataContract _initialSearchParameters;
		
		/// <summary>
		/// String members stay null until assigned, and the setters accept null or empty values
		/// without checks.
		/// </summary>
		private string _perpectiveName;
		
		private string _loggedUserCode;
		
		private string _controllerScreenCode;
		
		private string _controllerInitActionName;
		
		/// <summary>
		/// Kept out of formatters that honour NonSerialized, and only ExtensionData reads or writes
		/// it.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region interface members
		
		///<summary>
		/// initialSearchParameters message 
		///</summary>
		[MessageBodyMember]
		public ProcedureTeamIndexedSearchAllQueryParametersDataContract InitialSearchParameters
		{
			get
			{
				return _initialSearchParameters;
			}
			set
			{
				_initialSearchParameters = value;
			}
		}
		
		///<summary>
		/// perpectiveName message 
		///</summary>
		[MessageBodyMember]
		public string PerpectiveName
		{
			get
			{
				return _perpectiveName;
			}
			set
			{
				_perpectiveName = value;
			}
		}
		
		///<summary>
		/// loggedUserCode message 
		///</summary>
		[MessageBodyMember]
		public string LoggedUserCode
		{
			get
			{
				return _loggedUserCode;
			}
			set
			{
				_loggedUserCode = value;
			}
		}
		
		///<summary>
		/// controllerScreenCode message 
		///</summary>
		[MessageBodyMember]
		public string ControllerScreenCode
		{
			get
			{
				return _controllerScreenCode;
			}
			set
			{
				_controllerScreenCode = value;
			}
		}
		
		///<summary>
		/// controllerInitActionName message 
		///</summary>
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		#endregion

	}
}
