/*
 * Supplies the concrete partial classes for the user-contacts result-set types, so the abstract
 * generated bases can be instantiated. The row model and validator take the compiler's
 * parameterless constructor, which runs the generated setup of four string nodes and the
 * validator. All declared constructors here only forward.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public partial class RENVITECUserGetUserContactsQueryResultSetModel : RENVITECUserGetUserContactsQueryResultSetModelGenerated
    {
    }
	[Serializable]
	public partial class RENVITECUserGetUserContactsQueryResultSetModelValueNode : RENVITECUserGetUserContactsQueryResultSetModelValueNodeGenerated 
	{
		/// <summary>
		/// Forwards to the generated wrapper, with or without a row model passed through to the
		/// base.
		/// </summary>
		public RENVITECUserGetUserContactsQueryResultSetModelValueNode():base(){}
		public RENVITECUserGetUserContactsQueryResultSetModelValueNode(RENVITECUserGetUserContactsQueryResultSetModel value):base(value){}
    }
	[Serializable]
	public partial class RENVITECUserGetUserContactsQueryResultSetModelCollection : RENVITECUserGetUserContactsQueryResultSetModelCollectionGenerated 
    {
		/// <summary>
		/// Only forwards; the element type is fixed by NodeBase in the generated base.
		/// </summary>
		public RENVITECUserGetUserContactsQueryResultSetModelCollection():base(){}
    }
    [Serializable]
	public partial class RENVITECUserGetUserContactsQueryResultSetModelValueNodeCollectionValueNode : RENVITECUserGetUserContactsQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
		public RENVITECUserGetUserContactsQueryResultSetModelValueNodeCollectionValueNode():base(){}
    }
    [Serializable]
    public partial class RENVITECUserGetUserContactsQueryResultSetModelValidator : RENVITECUserGetUserContactsQueryResultSetModelValidatorGenerated
    {
    }
}
