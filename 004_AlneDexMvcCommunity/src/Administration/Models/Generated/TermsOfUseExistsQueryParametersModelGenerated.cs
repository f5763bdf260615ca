using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    ///<summary>
    ///Base generated model <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase"/> for view <c>TermsOfUseExistsQueryParameters</c>.
    ///</summary>
    ///<remarks>
    ///Do not update this class under any circumstances, as it's overwritten on each nHand gen operation.
    ///If you to update this file, you might as well update the inheriting parent partial classes.
    ///</remarks>
    [Serializable]
	public abstract class TermsOfUseExistsQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {

		  /// <summary>
		  /// These three values identify the terms whose existence is checked: the edited id, the
		  /// unique identifier and the target type.
		  /// </summary>
		  private Int64ValueNode _idInEdition;
		  private StringValueNode _uniqueIdentifier;
		  private TargetTypesValueNode _termsTarget;
		
		public virtual Int64ValueNode IdInEdition
		{
		    get
		    {
                return _idInEdition;
		    }
			protected set
			{
				_idInEdition = value;
			}
		}
		public virtual StringValueNode UniqueIdentifier
		{
		    get
		    {
                return _uniqueIdentifier;
		    }
			protected set
			{
				_uniqueIdentifier = value;
			}
		}
		public virtual TargetTypesValueNode TermsTarget
		{
		    get
		    {
                return _termsTarget;
		    }
			protected set
			{
				_termsTarget = value;
			}
		}
		
        public override bool IsDirty
        {
            get
            {
                // Dirty when the model itself or any of the three parameter nodes has changed.
                return base.IsDirty ||  _idInEdition.IsDirty ||  _uniqueIdentifier.IsDirty ||  _termsTarget.IsDirty;
            }
        }
		     
        /// <summary>
        /// Every node is created and registered before the validator is set, so IsDirty never reads
        /// a null field.
        /// </summary>
        public TermsOfUseExistsQueryParametersModelGenerated() 
        {
			IdInEdition = new Int64ValueNode();
			AddChildNode(IdInEdition);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			TermsTarget = new TargetTypesValueNode();
			AddChildNode(TermsTarget);
			
            Validator = new TermsOfUseExistsQueryParametersModelValidator();
        }
      
    }
}
