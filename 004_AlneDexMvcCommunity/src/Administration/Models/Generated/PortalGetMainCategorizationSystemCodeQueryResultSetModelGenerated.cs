/*
 * Builds a result model holding two string child nodes, the main categorization system code and
 * the public search categorization system. Each child is registered with the node tree as it is
 * created, and the validator is attached last.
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
	public abstract partial class PortalGetMainCategorizationSystemCodeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Constructors
		
		public PortalGetMainCategorizationSystemCodeQueryResultSetModelGenerated()
		{
			this.MainCategorizationSystemCode = new StringValueNode();
			this.AddChildNode(this.MainCategorizationSystemCode);
			this.PublicSearchCategorizationSystem = new StringValueNode();
			this.AddChildNode(this.PublicSearchCategorizationSystem);
			this.Validator = new PortalGetMainCategorizationSystemCodeQueryResultSetModelValidator();
		}
		
		#endregion
		
		#region Public Properties
						
		public virtual StringValueNode MainCategorizationSystemCode {get; protected set;}
						
		public virtual StringValueNode PublicSearchCategorizationSystem {get; protected set;}
				
		#endregion            
		
		#region Overrides
		
		public override bool IsDirty
		{
			get 
			{ 
				// Combines the dirtiness of the base and both string children; with short-circuit
				// OR, a dirty base or first child skips the later checks.
				return base.IsDirty || MainCategorizationSystemCode.IsDirty || PublicSearchCategorizationSystem.IsDirty;
			}
		}
		#endregion
	}
}
