using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Represents typeable partial model CertificateRequestManagementBulkActionModel 
	/// </summary> 	
	[Serializable]
	public partial class CertificateRequestManagementBulkActionModel : CertificateRequestManagementBulkActionModelGenerated
	{
		/// <summary>
		/// Both perspective and init action are passed straight to the generated base, which builds
		/// the child nodes. Nothing is added here, so any extra setup placed in this constructor
		/// runs after the generated child nodes already exist.
		/// </summary>
		public CertificateRequestManagementBulkActionModel(CertificateRequestManagementBulkActionInitActionEnum? initAction,
			CertificateRequestManagementBulkActionPerspectiveEnum? initPerspective) :
			base(initAction, initPerspective)
		{
		}
	}
	
	/// <summary>
	/// Represents value node required for editing and storing partial model CertificateRequestManagementBulkActionModel
	/// </summary> 	
	[Serializable]
	public partial class CertificateRequestManagementBulkActionModelValueNode : CertificateRequestManagementBulkActionModelValueNodeGenerated
	{
		/// <summary>
		/// Instantiates typeable value node over model AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel
		/// </summary>
		public CertificateRequestManagementBulkActionModelValueNode():base()
		{
			
		}
		
		/// <summary>
		/// Instantiates value node over model AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel
		/// </summary>
		/// <param name="value">Underling typed value</param>
		public CertificateRequestManagementBulkActionModelValueNode(CertificateRequestManagementBulkActionModel value):base(value)
		{
			
		}		
	}

	
	/// <summary>
	/// Represents collection of nodes for CertificateRequestManagementBulkActionModel instances.
	/// </summary>
	[Serializable]
	public partial class CertificateRequestManagementBulkActionModelCollection : CertificateRequestManagementBulkActionModelCollectionGenerated
	{

		/// <summary>
		/// Instantiates node collection for CertificateRequestManagementBulkActionModel model instances.
		/// </summary>
		public CertificateRequestManagementBulkActionModelCollection():base()
		{
		}
	}

	/// <summary>
	/// Represents value node collection for CertificateRequestManagementBulkActionModel model instances.
	/// </summary>
	[Serializable]
	public partial class CertificateRequestManagementBulkActionModelValueNodeCollectionValueNode : CertificateRequestManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// Represents validator of CertificateRequestManagementBulkActionModel instances.
	/// </summary>
	[Serializable]
	public partial class CertificateRequestManagementBulkActionModelValidator : CertificateRequestManagementBulkActionModelValidatorGenerated
	{
		/// <summary>
		/// Validation is inherited unchanged from the generated validator base. Rules specific to
		/// bulk actions would belong in this partial class so that regeneration does not overwrite
		/// them.
		/// </summary>
		public CertificateRequestManagementBulkActionModelValidator():
			base()
		{
		}
	}
	
}
