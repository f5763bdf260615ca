using System;
using Fenlalio.CommonLibrary.Common.ForeignKeyLight.CodeModelEnums;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <p>Auto-generated GetUserAccessByCertificateThumbprintQueryResultSetModel model generated at 08.02.2015 15:59:32.</p>
    /// </summary>
    [Serializable]
    public class GetUserAccessByCertificateThumbprintQueryResultSetModel : Models.Generated.GetUserAccessByCertificateThumbprintQueryResultSetModelGenerated
    {
    }

	/// <summary>
	/// <p>Auto-generated GetUserAccessByCertificateThumbprintQueryResultSetModel value node generated at 08.02.2015 15:59:32.</p>
	/// </summary>
	[Serializable]
	public class GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode : Models.Generated.GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode() : base() {}

		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintQueryResultSetModelValueNode(GetUserAccessByCertificateThumbprintQueryResultSetModel value) : base(value) {}
	}

    /// <summary>
    /// <p>Auto-generated GetUserAccessByCertificateThumbprintQueryResultSetModelCollection container class generated at 08.02.2015 15:59:32.</p>
    /// </summary>
    [Serializable]
    public class GetUserAccessByCertificateThumbprintQueryResultSetModelCollection : Models.Generated.GetUserAccessByCertificateThumbprintQueryResultSetModelCollectionGenerated
    {
    }

	/// <summary>
	/// <p>Auto-generated GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeCollection value node collection generated at 08.02.2015 15:59:32.</p>
	/// </summary>
	[Serializable]
	public class GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeCollectionValueNode : Models.Generated.GetUserAccessByCertificateThumbprintQueryResultSetModelValueNodeCollectionValueNodeGenerated {}

	/// <summary>
	/// <p>Auto-generated GetUserAccessByCertificateThumbprintQueryResultSetModel validator generated at 08.02.2015 15:59:32.</p>
	/// </summary>
	[Serializable]
	public class GetUserAccessByCertificateThumbprintQueryResultSetModelValidator : Models.Generated.GetUserAccessByCertificateThumbprintQueryResultSetModelValidatorGenerated
	{
	}
}
