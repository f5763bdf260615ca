using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.PermissionErrorHandling;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.IOC;
using Fenlalio.CommonLibrary.MvcLib.MvcValueProviders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.AppLib;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.GetReceiverRequestByID;
using Fenlalio.Receiver.Services.Contracts.UpdateReceiverRequestStatus;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	///  Retro Compat Model Query Result Set Model.
	/// </summary>    
	[Serializable]
	public class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel : RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelGenerated
	{		
	}
	/// <summary>
	///  Value Node for Value Node for Retro Compat Model Query Result Set Model.
	/// </summary>    
	[Serializable]
	public class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNode : RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNode"/> class.
		/// </summary>
		public RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNode()
		{
		}
		
		/// <summary>
		/// Creates an instance of <see cref="RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNode"/> class with passed in value.
		/// </summary>
		public RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNode(RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModel value)
			: base(value)
		{
		}	
	}
	/// <summary>
	///  Node collection for Value Node collection for Retro Compat Model Query Result Set Model.
	/// </summary>    
	[Serializable]
	public class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelCollection : RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelCollection"/> class.
		/// </summary>
		public RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelCollection()
		{			
		}
	}
	/// <summary>
	///  Node value collection specifically for collection value provider for Retro Compat Model Query Result Set Model.
	/// </summary>    
	[Serializable]
	public class RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance of <see cref="RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public RetroCompatibilityGetContractNoticeRequestDocUniqueNameForUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
		{			
		}
	}
}
