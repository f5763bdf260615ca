/*
 * Holds an industrial classification entry as child value nodes: strings for the classification
 * code, version and norm and for the code, plus a company id. The constructor creates each node,
 * registers it with AddChildNode and then attaches the validator. IsDirty is true when the entity
 * or any of these nodes is dirty, and Clone copies every value, plus Id, into a new concrete
 * model, optionally marking it new under a random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;



using AlneDex.Services.Community.Contracts.Companies;
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyIndustrialClassificationModelGenerated : MVCEntityModelBase
	{
	
		#region Declaration of private fields for child nodes
		private StringValueNode _indClassificationCode;
		
		private StringValueNode _indClassificationVersion;
		
		private StringValueNode _indClassificationNorm;
		
		private StringValueNode _code;
		
		private Int64ValueNode _companyId;
		#endregion
	
		#region Declaration of public child nodes marked with [Column] and [PrimaryKey] and [ForeignKey]
	
		/// <summary>
		/// Setters are protected, so callers change a field through its node's Value rather than
		/// replacing the node the constructor registered.
		/// </summary>
		public virtual StringValueNode IndClassificationCode {
			get {
				return _indClassificationCode;
			}
		
			protected set {
				_indClassificationCode = value;
			}
		}
	
		public virtual StringValueNode IndClassificationVersion {
			get {
				return _indClassificationVersion;
			}
		
			protected set {
				_indClassificationVersion = value;
			}
		}
	
		public virtual StringValueNode IndClassificationNorm {
			get {
				return _indClassificationNorm;
			}
		
			protected set {
				_indClassificationNorm = value;
			}
		}
	
		public virtual StringValueNode Code {
			get {
				return _code;
			}
		
			protected set {
				_code = value;
			}
		}
	
		public virtual Int64ValueNode CompanyId {
			get {
				return _companyId;
			}
		
			protected set {
				_companyId = value;
			}
		}
		#endregion
		
		#region Dirty flag functions
		
		/// <summary>
		/// Any field node added later must also join this chain, or its edits never make the model
		/// dirty.
		/// </summary>
		public override bool IsDirty { 
			get { 
				return
				
				 	base.IsDirty
				||	IndClassificationCode.IsDirty
				||	IndClassificationVersion.IsDirty
				||	IndClassificationNorm.IsDirty
				||	Code.IsDirty
				||	CompanyId.IsDirty
				;
			} 
		}
		
		#endregion
		
		public CompanyIndustrialClassificationModelGenerated()
		{
			IndClassificationCode = new StringValueNode();
			AddChildNode(IndClassificationCode);
			IndClassificationVersion = new StringValueNode();
			AddChildNode(IndClassificationVersion);
			IndClassificationNorm = new StringValueNode();
			AddChildNode(IndClassificationNorm);
			Code = new StringValueNode();
			AddChildNode(Code);
			CompanyId = new Int64ValueNode();
			AddChildNode(CompanyId);
			
			Validator = new CompanyIndustrialClassificationModelValidator();
		}
		
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// Creates a deep copy of current node
		public virtual CompanyIndustrialClassificationModel Clone(bool markAsNew)
		{
			// The concrete model's constructor has already created every child node, so only
			// values are copied across.
			var clone = new CompanyIndustrialClassificationModel();
		
			clone.Id.Value = this.Id.Value;
			clone.IndClassificationCode.Value = IndClassificationCode.Value;
			clone.IndClassificationVersion.Value = IndClassificationVersion.Value;
			clone.IndClassificationNorm.Value = IndClassificationNorm.Value;
			clone.Code.Value = Code.Value;
			clone.CompanyId.Value = CompanyId.Value;
		
			// MarkNew and a random Id turn the copy into a separate entity; with markAsNew false
			// it keeps this model's Id.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			
			return clone;
		}
    }
}
