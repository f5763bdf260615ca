/*
 * Defines the generated abstract base for QualifiedCntAuthDetailsListModel, along with abstract
 * bases for its validator, value node, collection and value-node collection. The model keeps two
 * nullable state fields, an init action and a perspective, which the constructor sets and the
 * properties expose with fallback values instead of null. The constructor also gives the node a
 * NodeId named after the model and installs a QualifiedCntAuthDetailsListModelValidator. The
 * non-generated subclasses close these types and add nothing beyond constructors.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Has no contract properties, so the constructor adds no child nodes and IsDirty reduces to
    /// the base value.
    /// </summary>
    [Serializable]
	public abstract class QualifiedCntAuthDetailsListModelGenerated : MVCInstanceModelBase
	{
        #region State Properties
        /// <summary>
        /// Holds null until the constructor or setter assigns a value or the getter fills in a
        /// default; the property never exposes the null.
        /// </summary>
        private QualifiedCntAuthDetailsListInitActionEnum? _initAction;
        
        public QualifiedCntAuthDetailsListInitActionEnum InitAction
        {
            get
            {
                // On the first read with no value, Index is written into the field, so the default
                // sticks: a model built with initAction null reports Index from then on.
                if (!_initAction.HasValue)
                    _initAction = QualifiedCntAuthDetailsListInitActionEnum.Index;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        private QualifiedCntAuthDetailsListPerspectiveEnum? _enumCurrentPerspective = null;
        public QualifiedCntAuthDetailsListPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Default fallback is returned without being stored, so the
                // field stays null until the constructor or setter assigns a value.
                if (_enumCurrentPerspective == null)
                    return QualifiedCntAuthDetailsListPerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        #endregion
        #region Contracts
		#endregion

        /// <summary>
        /// No child nodes are tracked here, so dirtiness is exactly what the base class reports.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                ;
            }
        }

        /// <summary>
        /// Either argument may be null; the getters then supply Index and Default.
        /// </summary>
        public QualifiedCntAuthDetailsListModelGenerated(QualifiedCntAuthDetailsListInitActionEnum? initAction, QualifiedCntAuthDetailsListPerspectiveEnum? initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            // The NodeId name is the literal concrete model name, and the model records itself as
            // owner.
            this.NodeId = new NodeIdentifier() { Name = "QualifiedCntAuthDetailsListModel", Owner = this };

            this.Validator = new QualifiedCntAuthDetailsListModelValidator();
        }
	}

    [Serializable]
	public abstract class QualifiedCntAuthDetailsListModelValidatorGenerated : NodeValidator<QualifiedCntAuthDetailsListModel>
	{
        /// <summary>
        /// retVal starts true and nothing changes it, so this override accepts every node.
        /// </summary>
        protected override bool OnValidate(QualifiedCntAuthDetailsListModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
    
    [Serializable]
	public abstract class QualifiedCntAuthDetailsListModelValueNodeGenerated : MVCModelValueNodeBase<QualifiedCntAuthDetailsListModel>
	{
        public QualifiedCntAuthDetailsListModelValueNodeGenerated()
		{}

		/// <summary>
		/// Hands the wrapped model to the base constructor; the parameterless form leaves the value
		/// to the base.
		/// </summary>
		public QualifiedCntAuthDetailsListModelValueNodeGenerated(QualifiedCntAuthDetailsListModel value) : base(value)
		{}
    }

    /// <summary>
    /// Empty abstract layer; behaviour comes entirely from NodeBase and, below,
    /// MVCModelValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public abstract class QualifiedCntAuthDetailsListModelCollectionGenerated : NodeBase<QualifiedCntAuthDetailsListModel>
	{  }

    [Serializable]
    public abstract class QualifiedCntAuthDetailsListModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QualifiedCntAuthDetailsListModelValueNode, QualifiedCntAuthDetailsListModel>
    { }
}
