/*
 * Defines a result-set row model whose only child node is an Int64ValueNode named Id. The
 * constructor creates and registers that node, then attaches the concrete validator. IsDirty is
 * true when either the base model or Id is dirty. The remaining abstract partials give the
 * validator, wrapper and collection shapes that the non-generated file completes.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Generated Base C# class for GetActiveDocClassificationListIdQueryResultSetModel.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required for restrictive compilation")]
    public abstract partial class GetActiveDocClassificationListIdQueryResultSetModelGenerated: MVCModelBase
    {
        #region Fields
        #region _id
        /// <summary>
        /// This is the sole data node. IsDirty reads it without a null check, so it must hold an
        /// instance after construction.
        /// </summary>
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        #endregion _id
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Id is stored, then registered, then the Validator is attached, in the same order as the
        /// parameter models.
        /// </summary>
        public GetActiveDocClassificationListIdQueryResultSetModelGenerated()
        {
            
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            // Depends on the concrete validator class declared in the non-generated file.
            this.Validator = new GetActiveDocClassificationListIdQueryResultSetModelValidator();
        }
        #endregion Constructor
        
        #region Dirty
        public override bool IsDirty
        {
            get
            {
                // With one child, the result is base.IsDirty OR _id.IsDirty. When the base is
                // already dirty, _id is not read at all.
                return base.IsDirty ||
                    _id.IsDirty;
            }
        }
        #endregion Dirty
    }
	
    /// <summary>
    /// Validation Base C# class for GetActiveDocClassificationListIdQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryResultSetModelValidatorGenerated : NodeValidator<GetActiveDocClassificationListIdQueryResultSetModel>
    {
        /// <summary>
        /// Accepts any node, null included, because result is never changed after being set to
        /// true.
        /// </summary>
        protected override bool OnValidate(GetActiveDocClassificationListIdQueryResultSetModel node)
        {
            bool result = true;
			
            return result;
        }
    }

    /// <summary>
    /// Node Base C# class for GetActiveDocClassificationListIdQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveDocClassificationListIdQueryResultSetModel>
    {
        #region Constructors
        /// <summary>
        /// Leaves the wrapped value to the base default. The overload passes its model to the base
        /// constructor as given.
        /// </summary>
        public GetActiveDocClassificationListIdQueryResultSetModelValueNodeGenerated()
        {
        }
        public GetActiveDocClassificationListIdQueryResultSetModelValueNodeGenerated(GetActiveDocClassificationListIdQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion Constructors
    }

    /// <summary>
    /// Node Collection Base C# class for GetActiveDocClassificationListIdQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryResultSetModelCollectionGenerated : NodeBase<GetActiveDocClassificationListIdQueryResultSetModel>
    {
        
    }
	
    /// <summary>
    /// Node Collection Node Base C# class for GetActiveDocClassificationListIdQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract partial class GetActiveDocClassificationListIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveDocClassificationListIdQueryResultSetModelValueNode, GetActiveDocClassificationListIdQueryResultSetModel>
    {
    }
}
