/*
 * Request message for initialising the catalog team edit model. It identifies the team, company,
 * catalog name and version, plus the origin side, current perspective and controller init action
 * name. Construction goes through a constructor that hands caller or request info to
 * RequestMessageDataContract. After that, the body members are filled by setters that store values
 * unchanged.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	[MessageContract]
	public class InitProcedureProfileCatalogEditTeamModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{

		#region constructors
		
		/// <summary>
		/// Protected so only subclasses can create an instance without caller or request info.
		/// </summary>
		protected InitProcedureProfileCatalogEditTeamModelRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqCaller"> An instance of the caller object</param>
		public InitProcedureProfileCatalogEditTeamModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqInfo"> An instance of the RequestMessageInfo object</param>
		public InitProcedureProfileCatalogEditTeamModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		#endregion
		
		#region members
		
		/// <summary>
		/// Team id is a nullable long, so a missing id travels as null instead of zero.
		/// </summary>
		private System.Nullable<long> _teamId;
		
		private string _companyCode;
		
		/// <summary>
		/// Catalog name and version are independent members. Nothing here requires both, or checks
		/// that the version belongs to the catalog.
		/// </summary>
		private string _catalogName;
		
		private System.Nullable<int> _catalogVersion;
		
		/// <summary>
		/// Origin side and current perspective are free strings with no validation against any
		/// fixed set.
		/// </summary>
		private string _originSide;
		
		private string _currentPerspective;
		
		private string _controllerInitActionName;
		
		/// <summary>
		/// Excluded by formatters that honour NonSerialized, and read or written only through
		/// ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region interface members
		
		///<summary>
		/// teamId message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<long> TeamId
		{
			get
			{
				return _teamId;
			}
			set
			{
				_teamId = value;
			}
		}
		
		///<summary>
		/// companyCode message 
		///</summary>
		[MessageBodyMember]
		public string CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				_companyCode = value;
			}
		}
		
		///<summary>
		/// catalogName message 
		///</summary>
		[MessageBodyMember]
		public string CatalogName
		{
			get
			{
				return _catalogName;
			}
			set
			{
				_catalogName = value;
			}
		}
		
		///<summary>
		/// catalogVersion message 
		///</summary>
		[MessageBodyMember]
		public System.Nullable<int> CatalogVersion
		{
			get
			{
				return _catalogVersion;
			}
			set
			{
				_catalogVersion = value;
			}
		}
		
		///<summary>
		/// originSide message 
		///</summary>
		[MessageBodyMember]
		public string OriginSide
		{
			get
			{
				return _originSide;
			}
			set
			{
				_originSide = value;
			}
		}
		
		///<summary>
		/// currentPerspective message 
		///</summary>
		[MessageBodyMember]
		public string CurrentPerspective
		{
			get
			{
				return _currentPerspective;
			}
			set
			{
				_currentPerspective = value;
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
