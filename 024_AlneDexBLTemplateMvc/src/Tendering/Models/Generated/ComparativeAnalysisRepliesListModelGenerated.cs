/*
 * Holds replies-list model state as three child nodes: the options to show, a market code string
 * and a supplier business card name string. The constructor stores the optional init action and
 * perspective and names the node. It then creates each child, passes it to AddChildNode, and sets
 * the validator last. The InitAction and CurrentPerspective getters default a missing value, and
 * IsDirty combines the base flag with the three children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
                    public abstract class ComparativeAnalysisRepliesListModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means that no init action was supplied; the getter replaces it with View.
        /// </summary>
        private ComparativeAnalysisRepliesListInitActionEnum? _initAction;

        /// <summary>
        /// A missing action is written back: a model built with null returns View on the first read
        /// and keeps View in the field afterwards.
        /// </summary>
        public ComparativeAnalysisRepliesListInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = ComparativeAnalysisRepliesListInitActionEnum.View;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        private ComparativeAnalysisRepliesListPerspectiveEnum? _enumCurrentPerspective = default(ComparativeAnalysisRepliesListPerspectiveEnum?);

        public ComparativeAnalysisRepliesListPerspectiveEnum CurrentPerspective
        {
            get {
                // A missing perspective is not stored: each read of a null field returns Default
                // until the setter assigns a value.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ComparativeAnalysisRepliesListPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            set { _enumCurrentPerspective = value; }
        }
        private GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode _optionsToShow;
        public virtual GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode OptionsToShow { get { return _optionsToShow; } protected set { _optionsToShow = value; } }
        private StringValueNode _marketCode;
        public virtual StringValueNode MarketCode { get { return _marketCode; } protected set { _marketCode = value; } }
        private StringValueNode _supplierBusinessCardName;
        public virtual StringValueNode SupplierBusinessCardName { get { return _supplierBusinessCardName; } protected set { _supplierBusinessCardName = value; } }

        public override bool IsDirty
        {
            get
            {
                // Checks the base first, then the three backing fields in order, and stops at the
                // first dirty one. It reads the fields, not the virtual properties, and relies on
                // the constructor having set all three.
                return base.IsDirty || _optionsToShow.IsDirty || _marketCode.IsDirty || _supplierBusinessCardName.IsDirty;
            }
        }

        /// <summary>
        /// Either argument may be null; the values are stored as given, and the defaults appear
        /// only when the properties are read.
        /// </summary>
        public ComparativeAnalysisRepliesListModelGenerated(ComparativeAnalysisRepliesListInitActionEnum? initAction, ComparativeAnalysisRepliesListPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier { Name = "ComparativeAnalysisRepliesListModel", Owner = this };
            OptionsToShow = new GetOptions4ComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode();

            this.AddChildNode(OptionsToShow);
            MarketCode = new StringValueNode();

            this.AddChildNode(MarketCode);
            SupplierBusinessCardName = new StringValueNode();

            this.AddChildNode(SupplierBusinessCardName);
            // Assigned after all three children exist; its OnValidate accepts every model.
            Validator = new ComparativeAnalysisRepliesListModelValidator();
        }

    }

}
