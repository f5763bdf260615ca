/*
 * Defines the generated abstract base for QualifiedSuppliersDetailsListModel and abstract bases
 * for its validator, value node, collection and value-node collection. Besides the init action and
 * perspective state, the model owns two child nodes, a string CompanyCode and a LotsDataSource
 * collection. The constructor creates each child, registers it with AddChildNode, sets the NodeId
 * and installs the validator. IsDirty then reports true if the base or either child is dirty.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Each contract property needs three matching pieces: a field, a construct-and-AddChildNode
    /// pair in the constructor, and a term in IsDirty; omitting the last means edits to that child
    /// never make the model dirty.
    /// </summary>
    [Serializable]
	public abstract class QualifiedSuppliersDetailsListModelGenerated : MVCInstanceModelBase
	{
        #region State Properties
        private QualifiedSuppliersDetailsListInitActionEnum? _initAction;
        
        public QualifiedSuppliersDetailsListInitActionEnum InitAction
        {
            get
            {
                // When no init action was given, the first read stores Index, so later reads keep
                // returning Index until the setter changes it.
                if (!_initAction.HasValue)
                    _initAction = QualifiedSuppliersDetailsListInitActionEnum.Index;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        private QualifiedSuppliersDetailsListPerspectiveEnum? _enumCurrentPerspective = null;
        public QualifiedSuppliersDetailsListPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default without storing it, so the field remains null until assigned.
                if (_enumCurrentPerspective == null)
                    return QualifiedSuppliersDetailsListPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        #endregion
        #region Contracts
        #region CompanyCode

        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode {
            get { return _companyCode; }

            // The protected setter lets subclasses replace the node; the constructor fills it
            // first.
            protected set { _companyCode = value; }
        }

        #endregion
        #region LotsDataSource

        private LotModelValueNodeCollectionValueNode _lotsDataSource;
        public virtual LotModelValueNodeCollectionValueNode LotsDataSource {
            get { return _lotsDataSource; }

            // Populated only by the constructor here; the collection object starts empty and is
            // registered as a child.
            protected set { _lotsDataSource = value; }
        }

        #endregion
		#endregion

        public override bool IsDirty
        {
            get
            {
                // Short-circuits in order: base, then CompanyCode, then LotsDataSource; it stops
                // at the first dirty one. It dereferences both fields, which the constructor has
                // already assigned.
                return base.IsDirty 
                    || _companyCode.IsDirty
                    || _lotsDataSource.IsDirty
                ;
            }
        }

        /// <summary>
        /// Null arguments fall back to Index and Default through the getters.
        /// </summary>
        public QualifiedSuppliersDetailsListModelGenerated(QualifiedSuppliersDetailsListInitActionEnum? initAction, QualifiedSuppliersDetailsListPerspectiveEnum? initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            this.NodeId = new NodeIdentifier() { Name = "QualifiedSuppliersDetailsListModel", Owner = this };

            // Each property is assigned before its AddChildNode call, so the registered node is
            // the same instance the property and IsDirty read.
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            LotsDataSource = new LotModelValueNodeCollectionValueNode();
            this.AddChildNode(LotsDataSource);

            this.Validator = new QualifiedSuppliersDetailsListModelValidator();
        }
	}

    [Serializable]
	public abstract class QualifiedSuppliersDetailsListModelValidatorGenerated : NodeValidator<QualifiedSuppliersDetailsListModel>
	{
        /// <summary>
        /// Accepts every node; retVal is never set false.
        /// </summary>
        protected override bool OnValidate(QualifiedSuppliersDetailsListModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
    
    [Serializable]
	public abstract class QualifiedSuppliersDetailsListModelValueNodeGenerated : MVCModelValueNodeBase<QualifiedSuppliersDetailsListModel>
	{
        public QualifiedSuppliersDetailsListModelValueNodeGenerated()
		{}

		/// <summary>
		/// Passes the model to the base as the wrapped value.
		/// </summary>
		public QualifiedSuppliersDetailsListModelValueNodeGenerated(QualifiedSuppliersDetailsListModel value) : base(value)
		{}
    }

    /// <summary>
    /// Empty abstract layers; typed behaviour comes from NodeBase and
    /// MVCModelValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public abstract class QualifiedSuppliersDetailsListModelCollectionGenerated : NodeBase<QualifiedSuppliersDetailsListModel>
	{  }

    [Serializable]
    public abstract class QualifiedSuppliersDetailsListModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QualifiedSuppliersDetailsListModelValueNode, QualifiedSuppliersDetailsListModel>
    { }
}
