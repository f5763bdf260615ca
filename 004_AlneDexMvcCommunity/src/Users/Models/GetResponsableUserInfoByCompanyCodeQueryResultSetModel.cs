using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <p>Auto-generated GetResponsableUserInfoByCompanyCodeQueryResultSetModel model generated at 29.04.2017 14:15:12.</p>
    /// </summary>
    [Serializable]
    public class GetResponsableUserInfoByCompanyCodeQueryResultSetModel : Models.Generated.GetResponsableUserInfoByCompanyCodeQueryResultSetModelGenerated
    {
    }

	/// <summary>
	/// <p>Auto-generated GetResponsableUserInfoByCompanyCodeQueryResultSetModel value node generated at 29.04.2017 14:15:12.</p>
	/// </summary>
	[Serializable]
	public class GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode : Models.Generated.GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		public GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode() : base() {}

		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		public GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode(GetResponsableUserInfoByCompanyCodeQueryResultSetModel value) : base(value) {}
	}

    /// <summary>
    /// <p>Auto-generated GetResponsableUserInfoByCompanyCodeQueryResultSetModelCollection container class generated at 29.04.2017 14:15:12.</p>
    /// </summary>
    [Serializable]
    public class GetResponsableUserInfoByCompanyCodeQueryResultSetModelCollection : Models.Generated.GetResponsableUserInfoByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }

	/// <summary>
	/// <p>Auto-generated GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeCollection value node collection generated at 29.04.2017 14:15:12.</p>
	/// </summary>
	[Serializable]
	public class GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : Models.Generated.GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated {}

	/// <summary>
	/// <p>Auto-generated GetResponsableUserInfoByCompanyCodeQueryResultSetModel validator generated at 29.04.2017 14:15:12.</p>
	/// </summary>
	[Serializable]
	public class GetResponsableUserInfoByCompanyCodeQueryResultSetModelValidator : Models.Generated.GetResponsableUserInfoByCompanyCodeQueryResultSetModelValidatorGenerated
	{
	}
}
