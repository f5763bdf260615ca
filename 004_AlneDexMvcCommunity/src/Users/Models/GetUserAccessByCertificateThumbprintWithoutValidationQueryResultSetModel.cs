using System;
using Fenlalio.CommonLibrary.Common.ForeignKeyLight.CodeModelEnums;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <p>Auto-generated GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel model generated at 17.11.2015 8:35:01.</p>
    /// </summary>
    [Serializable]
    public class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel : Models.Generated.GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelGenerated
    {
    }

	/// <summary>
	/// <p>Auto-generated GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel value node generated at 17.11.2015 8:35:01.</p>
	/// </summary>
	[Serializable]
	public class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode : Models.Generated.GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode() : base() {}

		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		public GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode(GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel value) : base(value) {}
	}

    /// <summary>
    /// <p>Auto-generated GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelCollection container class generated at 17.11.2015 8:35:01.</p>
    /// </summary>
    [Serializable]
    public class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelCollection : Models.Generated.GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelCollectionGenerated
    {
    }

	/// <summary>
	/// <p>Auto-generated GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeCollection value node collection generated at 17.11.2015 8:35:01.</p>
	/// </summary>
	[Serializable]
	public class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeCollectionValueNode : Models.Generated.GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNodeCollectionValueNodeGenerated {}

	/// <summary>
	/// <p>Auto-generated GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel validator generated at 17.11.2015 8:35:01.</p>
	/// </summary>
	[Serializable]
	public class GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValidator : Models.Generated.GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValidatorGenerated
	{
	}
}
