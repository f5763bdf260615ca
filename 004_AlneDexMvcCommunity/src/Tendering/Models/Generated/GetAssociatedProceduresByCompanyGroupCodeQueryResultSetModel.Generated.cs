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
using Fenlalio.CommonLibrary.MvcLib.ViewModelValidation;
using Fenlalio.CommonLibrary.ServiceModelContract;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Resolvers;
 
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// CSharp-Internal Model Class contains mvc model properties with all needed metadata for 'GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel'
	/// </summary>
	[Serializable]
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Member Nodes
		
		/// <summary>
		/// All six member nodes are created in the constructor and never null afterwards; IsDirty
		/// reads each of them without a null check.
		/// </summary>
		private StringValueNode _reference;
		
		private StringValueNode _description;
		
		private StringValueNode _buyer;
		
		private StringValueNode _type;
		
		/// <summary>
		/// The only date field in this row; the others are strings.
		/// </summary>
		private DateTimeValueNode _submissionDate;
		
		private StringValueNode _contractNoticeUniqueIdentifier;
		#endregion Member Nodes
	
		/// <summary>
		/// Reference
		/// DisplayName: Reference
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode Reference 
		{ 
			get
			{
				return this._reference;
			}
			protected set
			{
				this._reference = value; 
			}
		}
		
		/// <summary>
		/// Description
		/// DisplayName: Description
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode Description 
		{ 
			get
			{
				return this._description;
			}
			protected set
			{
				this._description = value; 
			}
		}
		
		/// <summary>
		/// Buyer
		/// DisplayName: Buyer
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode Buyer 
		{ 
			get
			{
				return this._buyer;
			}
			protected set
			{
				this._buyer = value; 
			}
		}
		
		/// <summary>
		/// Type
		/// DisplayName: Type
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode Type 
		{ 
			get
			{
				return this._type;
			}
			protected set
			{
				this._type = value; 
			}
		}
		
		/// <summary>
		/// SubmissionDate
		/// DisplayName: Submission Date
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>DateTime</c>
		/// Data Type: <c>System.DateTime</c>
		/// DateFormat: {0:dd-MM-yyyy} 
		/// </summary>
		public virtual DateTimeValueNode SubmissionDate 
		{ 
			get
			{
				return this._submissionDate;
			}
			protected set
			{
				this._submissionDate = value; 
			}
		}
		
		/// <summary>
		/// ContractNoticeUniqueIdentifier
		/// DisplayName: Contract notice unique identifier
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode ContractNoticeUniqueIdentifier 
		{ 
			get
			{
				return this._contractNoticeUniqueIdentifier;
			}
			protected set
			{
				this._contractNoticeUniqueIdentifier = value; 
			}
		}
		
		/// <summary>
		/// Marked as dirty if this node or any of its descendants are marked as dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The row counts as changed if the base state or any of the six member nodes is
				// dirty. A member left out of this chain would have its edits go unnoticed, so a
				// new field must be added here as well as in the constructor.
				return base.IsDirty || this._reference.IsDirty || this._description.IsDirty || this._buyer.IsDirty || this._type.IsDirty || this._submissionDate.IsDirty || this._contractNoticeUniqueIdentifier.IsDirty;
			}
		}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelGenerated():base()
		{
			// Each node is assigned before AddChildNode, which takes the property value; reversing
			// a pair would register null. Children are added in the order the fields are declared.
			this.Reference = new StringValueNode();
			this.AddChildNode(this.Reference);
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
			this.Buyer = new StringValueNode();
			this.AddChildNode(this.Buyer);
			this.Type = new StringValueNode();
			this.AddChildNode(this.Type);
			this.SubmissionDate = new DateTimeValueNode();
			this.AddChildNode(this.SubmissionDate);
			this.ContractNoticeUniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.ContractNoticeUniqueIdentifier);
			// The validator is set only after all six children exist, so it never sees a partly
			// built row.
			this.Validator = new GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValidator();
		}
	} 
	
	#region Validator Node
	[Serializable]
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel>
	{
		/// <summary>
		/// Always passes: every field is optional and no cross-field rule is declared.
		/// </summary>
		protected override bool OnValidate(GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel node) 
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
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel> 
	{ 	
		/// <summary>
		/// Parameterless constructor kept for reflective creation by the tree code.
		/// </summary>
		public GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNodeGenerated() : base() 
		{ 			
		}

		/// <summary>
		/// Wraps an existing procedure row model as the node value.
		/// </summary>
		public GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNodeGenerated(GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel value) : base(value) 
		{ 			
		}
	}
	#endregion Value Node
	
	#region Collection Node
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// <see cref="GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel"/>
	/// </summary>	
	[Serializable]
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelCollectionGenerated : NodeBase<GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel> 
	{ 	
	}
	#endregion  Collection Node
	
	#region Value Node Collection
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// <see cref="GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel"/>
	/// </summary>	
	[Serializable]
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNode, GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel> 
	{ 
	}
	#endregion  Value Node Collection
}
