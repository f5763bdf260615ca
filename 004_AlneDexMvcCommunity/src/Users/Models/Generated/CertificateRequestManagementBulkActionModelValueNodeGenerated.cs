using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Represents abstract partial generated value node over model CertificateRequestManagementBulkActionModel
	/// Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract partial class CertificateRequestManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<CertificateRequestManagementBulkActionModel>
	{
		/// <summary>
		/// Instantiates abstract generated value node over model dat type CertificateRequestManagementBulkActionModel
		/// </summary>
		public CertificateRequestManagementBulkActionModelValueNodeGenerated() : base()
		{	
		}
		
		/// <summary>
		/// Instantiates abstract generated value node collection over model dat type CertificateRequestManagementBulkActionModel
		/// </summary>
		/// <param name="value">Associated value</param>
		public CertificateRequestManagementBulkActionModelValueNodeGenerated(CertificateRequestManagementBulkActionModel value) : base(value)
		{	
		}
	}
	
	/// <summary>
	/// Represents base abstract class for collection of nodes of CertificateRequestManagementBulkActionModel instances.
	///  Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract class CertificateRequestManagementBulkActionModelCollectionGenerated : NodeBase<CertificateRequestManagementBulkActionModel>
	{
	}

	/// <summary>
	/// Represents abstract value node collection base class for CertificateRequestManagementBulkActionModel types.
	///  Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract class CertificateRequestManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CertificateRequestManagementBulkActionModelValueNode, CertificateRequestManagementBulkActionModel>
	{
		/// <summary>
		/// Instantiates abstract value node collection for data type CertificateRequestManagementBulkActionModel
		/// </summary>
		protected CertificateRequestManagementBulkActionModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
	
}
