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
	/// CSharp-Internal Model Class contains mvc model properties with all needed metadata for 'GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel'
	/// </summary>
	[Serializable]
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelGenerated : MVCModelBase
	{
		#region Member Nodes
		
		/// <summary>
		/// Created once in the constructor and never null afterwards, which IsDirty relies on.
		/// </summary>
		private StringValueNode _companyGroupCode;
		#endregion Member Nodes
	
		/// <summary>
		/// CompanyGroupCode
		/// DisplayName: Company group code
		/// Description: 
		/// Required/Optional: Optional    Hidden: False
		/// Template Hint: <c>String</c>
		/// Data Type: <c>System.String</c>
		/// MaximumLength: 2147483647
		/// MinLength: 0
		/// Allow HTML: True
		/// </summary>
		public virtual StringValueNode CompanyGroupCode 
		{ 
			get
			{
				return this._companyGroupCode;
			}
			// Protected so the node is replaced only from within the hierarchy; a new node is not
			// a child until AddChildNode is called for it.
			protected set
			{
				this._companyGroupCode = value; 
			}
		}
		
		/// <summary>
		/// Marked as dirty if this node or any of its descendants are marked as dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The query parameters count as changed when the base state or the company group
				// code node is dirty.
				return base.IsDirty || this._companyGroupCode.IsDirty;
			}
		}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelGenerated():base()
		{
			// Assign before adding, since AddChildNode receives the property value; the other
			// order would add null.
			this.CompanyGroupCode = new StringValueNode();
			this.AddChildNode(this.CompanyGroupCode);
			// The validator is set after the child node exists.
			this.Validator = new GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelValidator();
		}
	} 
	
	#region Validator Node
	[Serializable]
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel>
	{
		/// <summary>
		/// Always passes: the company group code is optional and no rule checks it, so an empty
		/// code is accepted here.
		/// </summary>
		protected override bool OnValidate(GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel node) 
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
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel> 
	{ 	
		/// <summary>
		/// Parameterless constructor kept for reflective creation by the tree code.
		/// </summary>
		public GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelValueNodeGenerated() : base() 
		{ 			
		}

		/// <summary>
		/// Wraps an existing parameters model as the node value.
		/// </summary>
		public GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelValueNodeGenerated(GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel value) : base(value) 
		{ 			
		}
	}
	#endregion Value Node
	
	#region Collection Node
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// <see cref="GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel"/>
	/// </summary>	
	[Serializable]
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelCollectionGenerated : NodeBase<GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel> 
	{ 	
	}
	#endregion  Collection Node
	
	#region Value Node Collection
	/// <summary>
	/// Node class to wrap a complex type value into a node to be placed in the tree.
	/// <see cref="GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel"/>
	/// </summary>	
	[Serializable]
	public abstract partial class GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAssociatedProceduresByCompanyGroupCodeQueryParametersModelValueNode, GetAssociatedProceduresByCompanyGroupCodeQueryParametersModel> 
	{ 
	}
	#endregion  Value Node Collection
}
