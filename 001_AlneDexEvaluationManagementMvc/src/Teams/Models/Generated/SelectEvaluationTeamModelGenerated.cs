/*
 * Holds the state for picking one evaluation team from search results: a root model node with
 * three children, namely the teams found, the team chosen and a criteria string. The constructor
 * stores the optional init action and perspective, names the node, creates and attaches each
 * child, and then installs the validator. Missing values default to Select for the init action and
 * Default for the perspective. IsDirty is true when the base or any child is dirty, and the
 * generated validator accepts every model.
 */
using System;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;

using MK_BU = AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated
{
    /// <summary>
    /// Abstract root of the team selection tree; because it is [Serializable], its child node types
    /// must be serializable too.
    /// </summary>
    [Serializable]
    public abstract class SelectEvaluationTeamModelGenerated :
        MVCInstanceModelBase
    {
        // Backing fields
        private SelectEvaluationTeamInitActionEnum? _initAction = null;

        /// <summary>
        /// Teams returned by a search, held as a collection of result rows.
        /// </summary>
        private MK_BU.EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode _foundEvalTeams = null;

        /// <summary>
        /// The single team chosen; like the other children, it is created in the constructor and
        /// read without a null check by IsDirty, so it must stay non-null.
        /// </summary>
        private MK_BU.EvaluationTeamModelValueNode _selectedTeam = null;

        /// <summary>
        /// Free-text search criteria, held as a string value node.
        /// </summary>
        private StringValueNode _criteria = null;



        #region private backing value for enumCurrentPerspective property
        /// <summary>
        /// Null until a perspective is given; the getter then yields Default.
        /// </summary>
        private SelectEvaluationTeamPerspectiveEnum? _enumCurrentPerspective = null;
        #endregion

        # region Constructor
        /// <summary>
        /// Both arguments may be null. Children are stored through their properties and then
        /// attached with AddChildNode, so the tree and each property share one instance, and the
        /// validator is set last.
        /// </summary>
        public SelectEvaluationTeamModelGenerated(
            SelectEvaluationTeamInitActionEnum? initAction,
            SelectEvaluationTeamPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeIdentifier _tmpId = new NodeIdentifier();
            _tmpId.Name = "SelectEvaluationTeamModel";
            _tmpId.Owner = this;
            this.NodeId = _tmpId;

            this.FoundEvalTeams
                = new MK_BU.EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.FoundEvalTeams);
            this.SelectedTeam
                = new MK_BU.EvaluationTeamModelValueNode();
            this.AddChildNode(this.SelectedTeam);
            this.Criteria = new StringValueNode();
            this.AddChildNode(this.Criteria);

            this.Validator = new SelectEvaluationTeamModelValidator();
        }
        #endregion

        #region Properties
        /// <summary>
        /// A null init action is replaced by Select on first read and kept, so the field holds a
        /// value from then on.
        /// </summary>
        public SelectEvaluationTeamInitActionEnum InitAction
        {
            get
            {
                if(!_initAction.HasValue)
                    _initAction = SelectEvaluationTeamInitActionEnum.Select;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// A null perspective reads as Default each time but is not written back.
        /// </summary>
        public SelectEvaluationTeamPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective.HasValue)
                    return _enumCurrentPerspective.Value;
                else
                    return SelectEvaluationTeamPerspectiveEnum.Default;
            }

            set { _enumCurrentPerspective = value; }
        }
        #endregion


        #region Public model properties

        /// <summary>
        /// Virtual with a protected setter; replacing a child later only assigns the field and does
        /// not attach the new node to the tree.
        /// </summary>
        public virtual
            MK_BU.EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode FoundEvalTeams
        {
            get { return _foundEvalTeams; }
            protected set { _foundEvalTeams = value; }
        }
        public virtual MK_BU.EvaluationTeamModelValueNode SelectedTeam
        {
            get { return _selectedTeam; }
            protected set { _selectedTeam = value; }
        }
        public virtual StringValueNode Criteria
        {
            get { return _criteria; }
            protected set { _criteria = value; }
        }
        #endregion


        /// <summary>
        /// Dirty if the base or any of the three children is dirty, checked in order and stopping
        /// at the first dirty one.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return 
                    base.IsDirty
                        || this._foundEvalTeams.IsDirty
                        || this._selectedTeam.IsDirty 
                        || this._criteria.IsDirty 
                    ;
            }
        }
    }

    [Serializable]
    public abstract class SelectEvaluationTeamModelValidatorGenerated : NodeValidator<SelectEvaluationTeamModel>
    {
        /// <summary>
        /// Accepts every model, so this base adds no validation rule.
        /// </summary>
        protected override bool OnValidate(SelectEvaluationTeamModel node)
        {
            return true;
        }
    }

    /// <summary>
    /// Base for a value node wrapping one selection model, with or without an initial value.
    /// </summary>
    [Serializable]
    public abstract class SelectEvaluationTeamModelValueNodeGenerated : MVCModelValueNodeBase<SelectEvaluationTeamModel>
    {
        public SelectEvaluationTeamModelValueNodeGenerated()
            : base()
        { }
        public SelectEvaluationTeamModelValueNodeGenerated(SelectEvaluationTeamModel value)
            : base(value)
        { }
    }

    [Serializable]
    public abstract class SelectEvaluationTeamModelCollectionGenerated : 
        NodeBase<SelectEvaluationTeamModel>
    {
    }

    [Serializable]
    public abstract class SelectEvaluationTeamModelValueNodeCollectionValueNodeGenerated : 
        MVCModelValueNodeCollectionBase<SelectEvaluationTeamModelValueNode, SelectEvaluationTeamModel>
    {
    }
}
