/*
 * Supplies the concrete, instantiable classes for the changed-memberships result row, its value
 * node, its collection, its value-node collection and its validator. Each one only forwards to its
 * abstract generated base, which does the real work. The generated row constructor creates the
 * validator declared here.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
	    
	/// <summary>
	/// Constructing a row runs the base constructor, which builds the State, UserCode and
	/// CompanyCode nodes and attaches the validator.
	/// </summary>
	[System.Serializable()]
	public class GetChangedMembershipsByVersionDateQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.GetChangedMembershipsByVersionDateQueryResultSetModelGenerated
	{
		public GetChangedMembershipsByVersionDateQueryResultSetModel() : base()
		{
		}
	}
	
	[System.Serializable()]
	public class GetChangedMembershipsByVersionDateQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetChangedMembershipsByVersionDateQueryResultSetModelValueNodeGenerated
	{
		public GetChangedMembershipsByVersionDateQueryResultSetModelValueNode() : base()
		{
		}
		
		/// <summary>
		/// The given row is passed unchanged to the value-node base.
		/// </summary>
		public GetChangedMembershipsByVersionDateQueryResultSetModelValueNode(GetChangedMembershipsByVersionDateQueryResultSetModel value) : base(value)
		{
		}
	}
	
	[System.Serializable()]
	public class GetChangedMembershipsByVersionDateQueryResultSetModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.GetChangedMembershipsByVersionDateQueryResultSetModelCollectionGenerated
	{
		public GetChangedMembershipsByVersionDateQueryResultSetModelCollection() : base()
		{
		}
	}

	[System.Serializable()]
   	public class GetChangedMembershipsByVersionDateQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetChangedMembershipsByVersionDateQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetChangedMembershipsByVersionDateQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	
	/// <summary>
	/// Inherits the always-true OnValidate from its generated base.
	/// </summary>
	[System.Serializable()]
   	public class GetChangedMembershipsByVersionDateQueryResultSetModelValidator: AlneDex.Mvc.Community.Users.Models.Generated.GetChangedMembershipsByVersionDateQueryResultSetModelValidatorGenerated
	{
		public GetChangedMembershipsByVersionDateQueryResultSetModelValidator() : base()
		{
		}
	}
}
