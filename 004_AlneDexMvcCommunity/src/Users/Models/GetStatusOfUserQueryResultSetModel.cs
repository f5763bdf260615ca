using System;
using Fenlalio.CommonLibrary.Common.ForeignKeyLight.CodeModelEnums;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <p>Auto-generated GetStatusOfUserQueryResultSetModel model generated at 7/13/2016 3:12:58 PM.</p>
    /// </summary>
    [Serializable]
    public class GetStatusOfUserQueryResultSetModel : Models.Generated.GetStatusOfUserQueryResultSetModelGenerated
    {
    }

	/// <summary>
	/// <p>Auto-generated GetStatusOfUserQueryResultSetModel value node generated at 7/13/2016 3:12:58 PM.</p>
	/// </summary>
	[Serializable]
	public class GetStatusOfUserQueryResultSetModelValueNode : Models.Generated.GetStatusOfUserQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		public GetStatusOfUserQueryResultSetModelValueNode() : base() {}

		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		public GetStatusOfUserQueryResultSetModelValueNode(GetStatusOfUserQueryResultSetModel value) : base(value) {}
	}

    /// <summary>
    /// <p>Auto-generated GetStatusOfUserQueryResultSetModelCollection container class generated at 7/13/2016 3:12:58 PM.</p>
    /// </summary>
    [Serializable]
    public class GetStatusOfUserQueryResultSetModelCollection : Models.Generated.GetStatusOfUserQueryResultSetModelCollectionGenerated
    {
    }

	/// <summary>
	/// <p>Auto-generated GetStatusOfUserQueryResultSetModelValueNodeCollection value node collection generated at 7/13/2016 3:12:58 PM.</p>
	/// </summary>
	[Serializable]
	public class GetStatusOfUserQueryResultSetModelValueNodeCollectionValueNode : Models.Generated.GetStatusOfUserQueryResultSetModelValueNodeCollectionValueNodeGenerated {}

	/// <summary>
	/// <p>Auto-generated GetStatusOfUserQueryResultSetModel validator generated at 7/13/2016 3:12:58 PM.</p>
	/// </summary>
	[Serializable]
	public class GetStatusOfUserQueryResultSetModelValidator : Models.Generated.GetStatusOfUserQueryResultSetModelValidatorGenerated
	{
	}
}
