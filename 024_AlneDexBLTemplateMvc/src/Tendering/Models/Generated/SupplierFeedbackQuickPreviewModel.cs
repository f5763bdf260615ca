/*
 * Holds a preview model's state as a node with a single child value node, CurrentRelatedPPI. The
 * abstract base creates and registers that child in its constructor and attaches a validator that
 * accepts every node. It counts the model dirty when either the base node or the child is dirty.
 * InitAction falls back to Index and CurrentPerspective to Default when no value was given. The
 * concrete classes at the end add only constructors that call their bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MetaModels;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class SupplierFeedbackQuickPreviewModelGenerated : MVCInstanceModelBase
    {
    
    /// <summary>
    /// _initAction is nullable so the getter can tell an unset action apart and store Index on
    /// first read.
    /// </summary>
    private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIModelValueNode _currentRelatedPPI;	private SupplierFeedbackQuickPreviewInitActionEnum? _initAction;
			/// <summary>
			/// Null here means Default; the getter never writes that default back.
			/// </summary>
			private System.Nullable<SupplierFeedbackQuickPreviewPerspectiveEnum> _enumCurrentPerspective = null;
		public SupplierFeedbackQuickPreviewInitActionEnum InitAction
        {
            get
            {
                // A model built with null returns Index here and keeps Index in the field, so
                // later reads skip this branch.
                if (!_initAction.HasValue)
	            {
                    _initAction = SupplierFeedbackQuickPreviewInitActionEnum.Index;		            
	            }
	            return (SupplierFeedbackQuickPreviewInitActionEnum)_initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
		public SupplierFeedbackQuickPreviewPerspectiveEnum CurrentPerspective
		{
			get
			{
                // Null maps to Default on every read; only the setter or a non-null constructor
                // argument changes that.
                if (!_enumCurrentPerspective.HasValue) 
                { 
                    return SupplierFeedbackQuickPreviewPerspectiveEnum.Default; 
                }
				return (SupplierFeedbackQuickPreviewPerspectiveEnum)_enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = (SupplierFeedbackQuickPreviewPerspectiveEnum)value;
			}
		}public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIModelValueNode CurrentRelatedPPI
        {
            get { return _currentRelatedPPI; }
            protected set { _currentRelatedPPI = value; }
        }
        /// <summary>
        /// True if the base node or CurrentRelatedPPI is dirty; the child field must be non-null,
        /// which holds after the constructor unless a subclass assigns null through the protected
        /// setter.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
				return
				
				base.IsDirty  
				||
                _currentRelatedPPI.IsDirty;
            }
        }
        /// <summary>
        /// Either argument may be null; the getters above then supply Index and Default.
        /// </summary>
        public SupplierFeedbackQuickPreviewModelGenerated(SupplierFeedbackQuickPreviewInitActionEnum? initAction, SupplierFeedbackQuickPreviewPerspectiveEnum? initPerspective) : base()
        {
	    	_initAction = initAction;
			_enumCurrentPerspective = (SupplierFeedbackQuickPreviewPerspectiveEnum?)initPerspective;
            // The identifier gets a fixed name and an Owner pointing at this instance before the
            // child is registered.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "SupplierFeedbackQuickPreviewModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
// The child is stored through its protected setter and read back through the getter for
// AddChildNode.
CurrentRelatedPPI = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIModelValueNode();
            this.AddChildNode(CurrentRelatedPPI);
            Validator = new SupplierFeedbackQuickPreviewModelValidator();
        }
			
    }
    
    [Serializable]
    public abstract class SupplierFeedbackQuickPreviewModelValidatorGenerated : NodeValidator<SupplierFeedbackQuickPreviewModel>
    {
        /// <summary>
        /// result is never changed, so every node passes.
        /// </summary>
        protected override bool OnValidate(SupplierFeedbackQuickPreviewModel node)
        {
			bool result = true;
			return result;
        }}
    [Serializable]
    public abstract class SupplierFeedbackQuickPreviewModelValueNodeGenerated : MVCModelValueNodeBase<SupplierFeedbackQuickPreviewModel>
    {
        
        public SupplierFeedbackQuickPreviewModelValueNodeGenerated() : base()
        {
        }
        
        public SupplierFeedbackQuickPreviewModelValueNodeGenerated(SupplierFeedbackQuickPreviewModel value) : base(value)
        {
        }
        
    }
    [Serializable]
    public abstract class SupplierFeedbackQuickPreviewModelCollectionGenerated : NodeBase<SupplierFeedbackQuickPreviewModel>
    {
    }
    [Serializable]
    public abstract class SupplierFeedbackQuickPreviewModelValueNodeCollectionValueNodeGenerated : 
        MVCModelValueNodeCollectionBase
            <SupplierFeedbackQuickPreviewModelValueNode,SupplierFeedbackQuickPreviewModel>
    {
    }
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Passes both nullable arguments through unchanged; null values are resolved later by the base
    /// getters.
    /// </summary>
    [Serializable]
    public class SupplierFeedbackQuickPreviewModel : Generated.SupplierFeedbackQuickPreviewModelGenerated
    {
        public SupplierFeedbackQuickPreviewModel(SupplierFeedbackQuickPreviewInitActionEnum? initAction, SupplierFeedbackQuickPreviewPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable]
    public class SupplierFeedbackQuickPreviewModelValueNode : Generated.SupplierFeedbackQuickPreviewModelValueNodeGenerated
    {
        public SupplierFeedbackQuickPreviewModelValueNode() : base()
        {
        }
        
        public SupplierFeedbackQuickPreviewModelValueNode(SupplierFeedbackQuickPreviewModel value) : base(value)
        {
        }
        
    }
    
    [Serializable]
    public class SupplierFeedbackQuickPreviewModelCollection : Generated.SupplierFeedbackQuickPreviewModelCollectionGenerated
    { 
        public SupplierFeedbackQuickPreviewModelCollection() : base()
        { 
        }
    }
    
    [Serializable]
    public class SupplierFeedbackQuickPreviewModelValueNodeCollectionValueNode : Generated.SupplierFeedbackQuickPreviewModelValueNodeCollectionValueNodeGenerated
    { 
        public SupplierFeedbackQuickPreviewModelValueNodeCollectionValueNode() : base()
        { 
        }
    }
    
    [Serializable]
    public class SupplierFeedbackQuickPreviewModelValidator : Generated.SupplierFeedbackQuickPreviewModelValidatorGenerated
    {
        public SupplierFeedbackQuickPreviewModelValidator()
        {
        }
    }
	
}
