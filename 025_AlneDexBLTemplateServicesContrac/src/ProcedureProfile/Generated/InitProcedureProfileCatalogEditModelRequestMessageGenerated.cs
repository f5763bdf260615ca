/*
 * Request message for initialising the procedure profile catalog edit model, naming the catalog
 * and version to edit plus the controller init action name. It is built through a constructor that
 * gives the caller or request info to RequestMessageDataContract. The three body members are plain
 * stored values.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	[MessageContract]
	public class InitProcedureProfileCatalogEditModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{

		#region constructors
		
		/// <summary>
		/// Protected so outside code cannot skip the caller or request info, while subclasses can
		/// still chain to it.
		/// </summary>
		protected InitProcedureProfileCatalogEditModelRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqCaller"> An instance of the caller object</param>
		public InitProcedureProfileCatalogEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		///<param name="reqInfo"> An instance of the RequestMessageInfo object</param>
		public InitProcedureProfileCatalogEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		#endregion
		
		#region members
		
		private string _catalogName;
		
		/// <summary>
		/// Version is nullable, so an absent version is sent as null rather than zero. No check is
		/// made on its value.
		/// </summary>
		private System.Nullable<int> _catalogVersion;
		
		private string _controllerInitActionName;
		
		/// <summary>
		/// Left out by formatters honouring NonSerialized, and reached only through ExtensionData.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		#endregion
		#region interface members
		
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
