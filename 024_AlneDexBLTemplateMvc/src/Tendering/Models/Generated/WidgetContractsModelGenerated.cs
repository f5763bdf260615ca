/*
 * Holds the state of the contracts widget as a tree node. The constructor names the node and
 * attaches five child nodes: two sales contract query collections (a list and a grid), the current
 * contract notice, the current dossier and the current procedure profile instance. It then
 * installs WidgetContractsModelValidator. The init action and the perspective are kept as nullable
 * enums outside the tree and resolved to defaults when read. IsDirty reports a change when the
 * base or any of the five children is dirty.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.Mvc.Marketplace.References.Models;

    /// <summary>
    /// WidgetContractsModelGenerated
    /// </summary>
    [Serializable()]
    public abstract class WidgetContractsModelGenerated : MVCInstanceModelBase
    {
        // Private variables
        #region Init Variables
        private WidgetContractsInitActionEnum? _initAction = null; // Init action for this widget
        #endregion // End Init Variables

        /// <summary>
        /// Null means no perspective was chosen. CurrentPerspective reports Default for it without
        /// storing that value here.
        /// </summary>
        private WidgetContractsPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// The first read with no action stores Index in the field. For example, a model built with
        /// initAction null returns Index, and keeps returning Index until the setter changes it.
        /// </summary>
        public WidgetContractsInitActionEnum InitAction
        {
            get
            {
				if (_initAction == null)
				{
					_initAction = WidgetContractsInitActionEnum.Index;
				}
                // The field was filled just above if it was null, so .Value always has a value to
                // return.
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Default is returned on every read while the field is null but is never written back,
        /// unlike the InitAction default.
        /// </summary>
        public WidgetContractsPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective == null)
                {
                    return WidgetContractsPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
            }
            // Assigning a value makes the getter return it from then on, instead of Default.
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// SalesContracts node content
        /// </summary>
        private GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _salesContracts;

        /// <summary>
        /// SalesContracts property
        /// </summary>
        public virtual GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode SalesContracts
        {
            // SalesContracts and SalesContractsGrid share one collection type but are separate
            // instances, each created and attached in the constructor, so filling one does not
            // fill the other.
            get
            {
                return _salesContracts;
            }
            protected set
            {
                _salesContracts = value;
            }
        }

        /// <summary>
        /// SalesContractsGrid node content
        /// </summary>
        private GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode _salesContractsGrid;

        /// <summary>
        /// SalesContractsGrid property
        /// </summary>
        public virtual GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode SalesContractsGrid
        {
            get
            {
                return _salesContractsGrid;
            }
            protected set
            {
                _salesContractsGrid = value;
            }
        }

        /// <summary>
        /// CurrentContractNotice node content
        /// </summary>
        private ContractNoticeRefModelValueNode _currentContractNotice;

        /// <summary>
        /// CurrentContractNotice property
        /// </summary>
        public virtual ContractNoticeRefModelValueNode CurrentContractNotice
        {
            // Returns the contract notice node attached in the constructor. Callers edit its
            // content in place, because the setter is protected.
            get
            {
                return _currentContractNotice;
            }
            protected set
            {
                _currentContractNotice = value;
            }
        }

        /// <summary>
        /// CurrentDossier node content
        /// </summary>
        private OpportunityDossierModelValueNode _currentDossier;

        /// <summary>
        /// CurrentDossier property
        /// </summary>
        public virtual OpportunityDossierModelValueNode CurrentDossier
        {
            get
            {
                return _currentDossier;
            }
            protected set
            {
                _currentDossier = value;
            }
        }

        /// <summary>
        /// CurrentPPI node content
        /// </summary>
        private ProcedureProfileInstanceModelValueNode _currentPPI;

        /// <summary>
        /// CurrentPPI property
        /// </summary>
        public virtual ProcedureProfileInstanceModelValueNode CurrentPPI
        {
            get
            {
                return _currentPPI;
            }
            protected set
            {
                _currentPPI = value;
            }
        }

        /// <summary>
        /// IsDirty property
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Stops at the first true flag, checking in this order: base, list, grid, notice,
                // dossier, profile instance. For example, with a change only in the grid, the base
                // and SalesContracts return false, SalesContractsGrid returns true, and the last
                // three are skipped. The two collections are read through their own type, the
                // other three through NodeBase<INode>.
                return 
                    (base.IsDirty ||                        
                          ((GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode)_salesContracts).IsDirty|| 
                          ((GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode)_salesContractsGrid).IsDirty|| 
                          ((NodeBase<INode>)_currentContractNotice).IsDirty|| 
                          ((NodeBase<INode>)_currentDossier).IsDirty|| 
                          ((NodeBase<INode>)_currentPPI).IsDirty            
                    );
            }
        }

        /// <summary>
        /// Keeps both init arguments exactly as passed, nulls included; the getters supply the
        /// defaults later.
        /// </summary>
        public WidgetContractsModelGenerated(WidgetContractsInitActionEnum? initAction, WidgetContractsPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;

            _enumCurrentPerspective = initPerspective;

            // The node identity, named after the model and owned by this instance, is assigned
            // before any child is attached.
            NodeIdentifier nodeId0 = new NodeIdentifier();
            nodeId0.Name = "WidgetContractsModel";
            nodeId0.Owner = this;
            NodeId = nodeId0;
			// Each child is stored through its property, and the same object is then passed to
			// AddChildNode, so the attached node is the one IsDirty inspects.
			SalesContracts = new GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(SalesContracts);
			SalesContractsGrid = new GetSalesContractsAndProcedureReplyReferenceByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(SalesContractsGrid);
			CurrentContractNotice = new ContractNoticeRefModelValueNode();
			AddChildNode(CurrentContractNotice);
			CurrentDossier = new OpportunityDossierModelValueNode();
			AddChildNode(CurrentDossier);
			CurrentPPI = new ProcedureProfileInstanceModelValueNode();
			AddChildNode(CurrentPPI);

			// Installed after every child exists. The WidgetContractsModelValidator shown inherits
			// an OnValidate that returns true.
			this.Validator = new AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetContractsModelValidator();
        }
    }
}
