/*
 * Builds a result row model with a 64-bit portal id and a string portal name as child value nodes.
 * It registers both with the node tree, then attaches its validator.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
	[Serializable()]
	public abstract partial class PortalGetActivePortalsQueryResultSetModelGenerated : MVCModelBase
	{
		#region Constructors
		
		public PortalGetActivePortalsQueryResultSetModelGenerated()
		{
			this.PortalId = new Int64ValueNode();
			this.AddChildNode(this.PortalId);
			this.PortalName = new StringValueNode();
			this.AddChildNode(this.PortalName);
			this.Validator = new PortalGetActivePortalsQueryResultSetModelValidator();
		}
		
		#endregion
		
		#region Public Properties
						
		public virtual Int64ValueNode PortalId {get; protected set;}
						
		public virtual StringValueNode PortalName {get; protected set;}
				
		#endregion            
		
		#region Overrides
		
		public override bool IsDirty
		{
			get 
			{ 
				// Dirty when the base or either child reports a change; the OR stops at the first
				// true, so later children are not queried.
				return base.IsDirty || PortalId.IsDirty || PortalName.IsDirty;
			}
		}
		#endregion
	}
}
