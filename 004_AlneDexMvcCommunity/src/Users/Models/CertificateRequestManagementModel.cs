using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Represents typeable partial model CertificateRequestManagementModel 
	/// </summary> 	
	[Serializable]
	public partial class CertificateRequestManagementModel : CertificateRequestManagementModelGenerated
	{
		/// <summary>
		/// All construction, including lazy resolution of a null init action to Index, happens in
		/// the generated base. This partial only forwards the arguments.
		/// </summary>
		public CertificateRequestManagementModel(CertificateRequestManagementInitActionEnum? initAction,
			CertificateRequestManagementPerspectiveEnum? initPerspective) :
			base(initAction, initPerspective)
		{
		}
	}
	
	/// <summary>
	/// Represents value node required for editing and storing partial model CertificateRequestManagementModel
	/// </summary> 	
	[Serializable]
	public partial class CertificateRequestManagementModelValueNode : CertificateRequestManagementModelValueNodeGenerated
	{
		/// <summary>
		/// Instantiates typeable value node over model AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementModel
		/// </summary>
		public CertificateRequestManagementModelValueNode():base()
		{
			
		}
		
		/// <summary>
		/// Instantiates value node over model AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementModel
		/// </summary>
		/// <param name="value">Underling typed value</param>
		public CertificateRequestManagementModelValueNode(CertificateRequestManagementModel value):base(value)
		{
			
		}		
	}

	
	/// <summary>
	/// Represents collection of nodes for CertificateRequestManagementModel instances.
	/// </summary>
	[Serializable]
	public partial class CertificateRequestManagementModelCollection : CertificateRequestManagementModelCollectionGenerated
	{

		/// <summary>
		/// Instantiates node collection for CertificateRequestManagementModel model instances.
		/// </summary>
		public CertificateRequestManagementModelCollection():base()
		{
		}
	}

	/// <summary>
	/// Represents value node collection for CertificateRequestManagementModel model instances.
	/// </summary>
	[Serializable]
	public partial class CertificateRequestManagementModelValueNodeCollectionValueNode : CertificateRequestManagementModelValueNodeCollectionValueNodeGenerated
	{
	}

	/// <summary>
	/// Represents validator of CertificateRequestManagementModel instances.
	/// </summary>
	[Serializable]
	public partial class CertificateRequestManagementModelValidator : CertificateRequestManagementModelValidatorGenerated
	{
		/// <summary>
		/// There are no extra rules yet, so OnValidate from the generated base always returns true
		/// for this model.
		/// </summary>
		public CertificateRequestManagementModelValidator():
			base()
		{
		}
	}
	
}
