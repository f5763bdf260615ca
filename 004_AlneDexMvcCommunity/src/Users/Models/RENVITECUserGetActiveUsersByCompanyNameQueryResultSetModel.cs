/*
 * Supplies the concrete partial classes for the active-users-by-company result-set types, so the
 * abstract generated bases can be used. Creating a row model runs the generated constructor
 * through the compiler's parameterless one, which sets up three string nodes and the validator.
 * Every constructor declared here only forwards to its base.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public partial class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel : RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelGenerated
    {
    }
	[Serializable]
	public partial class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode : RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNodeGenerated 
	{
		/// <summary>
		/// The parameterless form forwards with no model; the second passes the given row model
		/// straight to the generated base.
		/// </summary>
		public RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode():base(){}
		public RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNode(RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModel value):base(value){}
    }
	[Serializable]
	public partial class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelCollection : RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelCollectionGenerated 
    {
		/// <summary>
		/// Forwards only; the collection behaviour comes from NodeBase over the row model.
		/// </summary>
		public RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelCollection():base(){}
    }
    [Serializable]
	public partial class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNodeCollectionValueNode : RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
		/// <summary>
		/// Adds nothing; typing comes from the generated collection base.
		/// </summary>
		public RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValueNodeCollectionValueNode():base(){}
    }
    [Serializable]
    public partial class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValidator : RENVITECUserGetActiveUsersByCompanyNameQueryResultSetModelValidatorGenerated
    {
    }
}
