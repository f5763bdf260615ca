/*
 * Defines the generated network-link model with source company code, target company code and
 * relation-type child nodes registered on the base, dirty tracking, a validator and copying. The
 * constructor must build all three children before IsDirty or Clone run, since both dereference
 * them directly. The other types are thin bases for the validator, value node and collections.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	[Serializable]
	public abstract class CompanyNetworkLinkModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _sourceCompanyCode;
		private StringValueNode _targetCompanyCode;
		private CompanyNetworkRelationTypeValueNode _type;
		
		public virtual StringValueNode SourceCompanyCode { get { return _sourceCompanyCode; } protected set { _sourceCompanyCode = value; } }
		public virtual StringValueNode TargetCompanyCode { get { return _targetCompanyCode; } protected set { _targetCompanyCode = value; } }
		public virtual CompanyNetworkRelationTypeValueNode Type { get { return _type; } protected set { _type = value; } }
		
		/// <summary>
		/// Combines the base flag with each child's flag; any child not listed here would not make
		/// the model dirty.
		/// </summary>
		public override Boolean IsDirty
		{
			get { return base.IsDirty || _sourceCompanyCode.IsDirty || _targetCompanyCode.IsDirty || _type.IsDirty; }
		}

        public CompanyNetworkLinkModelGenerated() : base()
        {
            SourceCompanyCode = new StringValueNode();
			base.AddChildNode(SourceCompanyCode);
			
			TargetCompanyCode = new StringValueNode();
			base.AddChildNode(TargetCompanyCode);
			
			Type = new CompanyNetworkRelationTypeValueNode ();
			base.AddChildNode(Type);
			
			// Assigned once every child node is registered; its OnValidate below accepts every
			// model.
			Validator = new CompanyNetworkLinkModelValidator();
        }
		
		public override object Clone()
        {
            return Clone(false);
        }
		
		/// <summary>
		/// Builds a new model and copies the three child values plus Id.Value into it, leaving node
		/// objects unshared. When markAsNew is true the copy is marked new and its Id node is
		/// swapped for GenerateRandomId, so only the link fields carry over.
		/// </summary>
		public virtual CompanyNetworkLinkModel Clone(Boolean markAsNew)
		{
			CompanyNetworkLinkModel model = new CompanyNetworkLinkModel();
			
            model.SourceCompanyCode.Value = SourceCompanyCode.Value;
			model.TargetCompanyCode.Value = TargetCompanyCode.Value;
			model.Type.Value = Type.Value;
			model.Id.Value = Id.Value;

			if (markAsNew)
			{
				model.MarkNew();
				model.Id = GenerateRandomId();
			}
			
			return model;
		}
    }
    
    [Serializable]
	public abstract class CompanyNetworkLinkModelValidatorGenerated : NodeValidator<CompanyNetworkLinkModel>
	{
    	/// <summary>
    	/// Makes no checks and returns true for every link model.
    	/// </summary>
    	protected override bool OnValidate(CompanyNetworkLinkModel node)
    	{
    	    bool isValid = true;
                
                
    	    return isValid;
        }
	}
    
    [Serializable]
	public abstract class CompanyNetworkLinkModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyNetworkLinkModel>
    {
        public CompanyNetworkLinkModelValueNodeGenerated() : base() {}
        public CompanyNetworkLinkModelValueNodeGenerated(CompanyNetworkLinkModel value) : base(value) {}
	}
    
    [Serializable]
	public abstract class CompanyNetworkLinkModelCollectionGenerated : NodeBase<CompanyNetworkLinkModel>
    {
	}
    
    [Serializable]
    public abstract class CompanyNetworkLinkModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyNetworkLinkModelValueNode, CompanyNetworkLinkModel>
    {
	}
}
