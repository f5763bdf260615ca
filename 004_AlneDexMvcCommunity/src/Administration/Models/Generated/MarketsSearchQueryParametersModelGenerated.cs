/*
 * Builds a model holding a quick-search string and an audit-fields flag as child value nodes. It
 * registers each child with the node tree and then attaches its validator. The model counts as
 * dirty when it or either child has changed.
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
	public abstract partial class MarketsSearchQueryParametersModelGenerated : MVCModelBase
	{
		#region Constructors
		
		public MarketsSearchQueryParametersModelGenerated()
		{
			this.QuickSearchText = new StringValueNode();
			this.AddChildNode(this.QuickSearchText);
			this.GetAuditFields = new BooleanValueNode();
			this.AddChildNode(this.GetAuditFields);
			this.Validator = new MarketsSearchQueryParametersModelValidator();
		}
		
		#endregion
		
		#region Public Properties
						
		public virtual StringValueNode QuickSearchText {get; protected set;}
						
		public virtual BooleanValueNode GetAuditFields {get; protected set;}
				
		#endregion            
		
		#region Overrides
		
		public override bool IsDirty
		{
			get 
			{ 
				// Short-circuit OR: evaluation stops at the first dirty part, so a dirty base
				// skips the child checks.
				return base.IsDirty || QuickSearchText.IsDirty || GetAuditFields.IsDirty;
			}
		}
		#endregion
	}
}
