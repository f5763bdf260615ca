using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
 
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// CSharp-Internal Model Class contains mvc model properties with all needed metadata for 'GetAssignationHistoryItemsByContractDetailQueryResultSetModel'
	/// </summary>
	[Serializable]
	public abstract partial class GetAssignationHistoryItemsByContractDetailQueryResultSetModelGenerated : MVCModelBase
	{
		#region Member Nodes
		
		/// <summary>
		/// Each member node is created once in the constructor and never null afterwards; IsDirty
		/// relies on this.
		/// </summary>
		private StringValueNode _position;
		
		private StringValueNode _name;
		
		private DateTimeValueNode _followUpDate;
		
		private StringValueNode _changedBy;
		#endregion Member Nodes
	
		/// <summary>
		/// Position
		/// DisplayName: Position
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode Position 
		{ 
			get
			{
				return this._position;
			}
			protected set
			{
				this._position = value; 
			}
		}
		
		/// <summary>
		/// Name
		/// DisplayName: Name
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode Name 
		{ 
			get
			{
				return this._name;
			}
			protected set
			{
				this._name = value; 
			}
		}
		
		/// <summary>
		/// FollowUpDate
		/// DisplayName: Follow up date
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>DateTime</c>
		/// Data Type: <c>System.DateTime</c>
		/// DateFormat: {0:dd-MM-yyyy} 
		/// </summary>
		public virtual DateTimeValueNode FollowUpDate 
		{ 
			get
			{
				return this._followUpDate;
			}
			protected set
			{
				this._followUpDate = value; 
			}
		}
		
		/// <summary>
		/// ChangedBy
		/// DisplayName: Changed by
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode ChangedBy 
		{ 
			get
			{
				return this._changedBy;
			}
			protected set
			{
				this._changedBy = value; 
			}
		}
		
		/// <summary>
		/// Marked as dirty if this node or any of its descendants are marked as dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The model counts as changed if the base state or any one of the four member
				// nodes is dirty; a new member node has to be added here or its edits are not
				// seen.
				return base.IsDirty || this._position.IsDirty || this._name.IsDirty || this._followUpDate.IsDirty || this._changedBy.IsDirty;
			}
		}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetAssignationHistoryItemsByContractDetailQueryResultSetModelGenerated():base()
		{
			// Each node is assigned before it is added as a child, because AddChildNode takes the
			// property value; swapping the pair would add null. The child order follows the order
			// of these lines.
			this.Position = new StringValueNode();
			this.AddChildNode(this.Position);
			this.Name = new StringValueNode();
			this.AddChildNode(this.Name);
			this.FollowUpDate = new DateTimeValueNode();
			this.AddChildNode(this.FollowUpDate);
			this.ChangedBy = new StringValueNode();
			this.AddChildNode(this.ChangedBy);
			// The validator is set after all four children exist.
			this.Validator = new GetAssignationHistoryItemsByContractDetailQueryResultSetModelValidator();
		}
	} 
	
	#region Validator Node
	[Serializable]
	public abstract partial class GetAssignationHistoryItemsByContractDetailQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetAssignationHistoryItemsByContractDetailQueryResultSetModel>
	{
		/// <summary>
		/// Always passes: no field rules are declared for this result row.
		/// </summary>
		protected override bool OnValidate(GetAssignationHistoryItemsByContractDetailQueryResultSetModel node) 
		{
			bool result = true;
			return result;
		}
	}
	#endregion  Validator Node
	
	#region Value Node
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// </summary>	
	[Serializable]
	public abstract partial class GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAssignationHistoryItemsByContractDetailQueryResultSetModel> 
	{ 	
		/// <summary>
		/// Parameterless constructor kept for reflective creation by the tree code.
		/// </summary>
		public GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNodeGenerated() : base() 
		{ 			
		}

		/// <summary>
		/// Wraps an existing model as the value of the node.
		/// </summary>
		public GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNodeGenerated(GetAssignationHistoryItemsByContractDetailQueryResultSetModel value) : base(value) 
		{ 			
		}
	}
	#endregion Value Node
	
	#region Collection Node
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// <see cref="GetAssignationHistoryItemsByContractDetailQueryResultSetModel"/>
	/// </summary>	
	[Serializable]
	public abstract partial class GetAssignationHistoryItemsByContractDetailQueryResultSetModelCollectionGenerated : NodeBase<GetAssignationHistoryItemsByContractDetailQueryResultSetModel> 
	{ 	
	}
	#endregion  Collection Node
	
	#region Value Node Collection
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// <see cref="GetAssignationHistoryItemsByContractDetailQueryResultSetModel"/>
	/// </summary>	
	[Serializable]
	public abstract partial class GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAssignationHistoryItemsByContractDetailQueryResultSetModelValueNode, GetAssignationHistoryItemsByContractDetailQueryResultSetModel> 
	{ 
	}
	#endregion  Value Node Collection
}
