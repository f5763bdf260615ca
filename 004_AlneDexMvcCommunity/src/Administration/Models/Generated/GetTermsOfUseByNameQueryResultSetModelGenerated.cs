/*
 * Generated base for one terms-of-use result row holding four value nodes: Int64 Id, string Name,
 * a TargetTypesValueNode Target and string UniqueIdentifier. The constructor creates each node,
 * stores it through its protected setter and registers it with AddChildNode. It then attaches
 * GetTermsOfUseByNameQueryResultSetModelValidator. IsDirty is true when the base or any of the
 * four nodes reports dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	[Serializable]
	public abstract class GetTermsOfUseByNameQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
	{

		private Int64ValueNode _id;
		private StringValueNode _name;
		private TargetTypesValueNode _target;
		private StringValueNode _uniqueIdentifier;



		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id 
        {
			get { return _id; }
			protected set
			{ 
			    _id = value;
			    
            }
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name 
        {
			get { return _name; }
			protected set
			{ 
			    _name = value;
			    
            }
        }

		/// <summary>
		/// Typed as TargetTypesValueNode; it is stored, registered and included in IsDirty in the
		/// same way as the other three nodes.
		/// </summary>
		public virtual TargetTypesValueNode Target 
        {
			get { return _target; }
			protected set
			{ 
			    _target = value;
			    
            }
        }

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier 
        {
			get { return _uniqueIdentifier; }
			protected set
			{ 
			    _uniqueIdentifier = value;
			    
            }
        }

		public override bool IsDirty
		{
			get
			{
                // Checks the fields in declaration order and stops at the first dirty one. For
                // example, with base, _id and _name clean and _target dirty, _uniqueIdentifier is
                // never read and the result is true.
                return base.IsDirty ||                       _id.IsDirty || _name.IsDirty || _target.IsDirty || _uniqueIdentifier.IsDirty;			}
		}

		public GetTermsOfUseByNameQueryResultSetModelGenerated()
			:base()	
		{            

            Id = new Int64ValueNode();
            this.AddChildNode(Id);

            Name = new StringValueNode();
            this.AddChildNode(Name);

            Target = new TargetTypesValueNode();
            this.AddChildNode(Target);

            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);

            Validator = new AlneDex.Mvc.Community.Administration.Models.GetTermsOfUseByNameQueryResultSetModelValidator();
		}
	}
}
