/*
 * Holds the state of a proposal list model: an initial action, a perspective and three child value
 * nodes for a task id, a task list and a pass code. The constructor stores the two optional start
 * values and gives the model a node identifier that it owns. It then creates and registers each
 * child node and attaches a validator. InitAction and CurrentPerspective turn missing values into
 * defaults, and IsDirty reports a change anywhere in the base model or in the three children.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    namespace Generated
    {

        [Serializable]
        public abstract partial class RequestProposalListModelGenerated : MVCInstanceModelBase
        {
            #region Protected Members

            private RequestProposalListInitActionEnum? _initAction;
            private Int64ValueNode _userTaskId;
            private UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNodeCollectionValueNode _userTaskList;
            private StringValueNode _passCode;

            #endregion Protected Members
            #region Public Methods

            public RequestProposalListInitActionEnum InitAction
            {
                get
                {
                    // A null action becomes Index and is stored, so the field is no longer null
                    // after the first read; for example, a model built with a null action reports
                    // Index from then on.
                    if (!_initAction.HasValue)
                        _initAction = RequestProposalListInitActionEnum.Index;
                    return _initAction.Value;
                }
                set
                {
                    _initAction = value;
                }
            }

            public RequestProposalListPerspectiveEnum CurrentPerspective {
                get
                {
                    // Unlike InitAction, the Default fallback is returned but not stored, so the
                    // field stays null until a value is set.
                    if (!_enumCurrentPerspective.HasValue)
                        return RequestProposalListPerspectiveEnum.Default;
                    else
                        return _enumCurrentPerspective.Value;
                }
                set
                {
                    _enumCurrentPerspective = value;
                }
            }

            public virtual Int64ValueNode UserTaskId
            {
                get
                {
                    return _userTaskId;
                }
                // As with UserTaskList and PassCode, the protected setter only assigns the field;
                // a node set here is not passed to AddChildNode, unlike the one the constructor
                // makes.
                protected set
                {
                    _userTaskId = value;
                }
            }
            public virtual UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNodeCollectionValueNode UserTaskList
            {
                get
                {
                    return _userTaskList;
                }
                protected set
                {
                    _userTaskList = value;
                }
            }
            public virtual StringValueNode PassCode
            {
                get
                {
                    return _passCode;
                }
                protected set
                {
                    _passCode = value;
                }
            }

            #endregion Public Methods
            #region Public Overrides

            public override bool IsDirty
            {
                get
                {
                    // Stops at the first dirty part and reads the child fields directly, which the
                    // constructor fills.
                    return base.IsDirty
                    || _userTaskId.IsDirty
                    || _userTaskList.IsDirty
                    || _passCode.IsDirty;

                }
            }

            /// <summary>
            /// Its null initializer runs before the constructor body, which then overwrites it with
            /// initPerspective.
            /// </summary>
            private RequestProposalListPerspectiveEnum? _enumCurrentPerspective = null;

            #endregion Public Overrides

            /// <summary>
            /// Constructor receives the mandatory parameters from the core model in order to initialize all variables, including the Identifier.
            /// </summary>
			public RequestProposalListModelGenerated(RequestProposalListInitActionEnum? initAction, RequestProposalListPerspectiveEnum? initPerspective)
            {
                _initAction = initAction;
                _enumCurrentPerspective = initPerspective;
	            this.NodeId = new NodeIdentifier()
	            {
	                Name = "RequestProposalListModel",
	                Owner = this
	            };
				// Each child is created and then registered with AddChildNode, and the validator
				// is attached as the last step.
				UserTaskId = new Int64ValueNode();
				this.AddChildNode(UserTaskId);
				UserTaskList = new UserTaskWithBusinessTypeAndStateClosedQueryResultSetModelValueNodeCollectionValueNode();
				this.AddChildNode(UserTaskList);
				PassCode = new StringValueNode();
				this.AddChildNode(PassCode);
	            this.Validator = new AlneDex.BLTemplate.Mvc.Tendering.Models.RequestProposalListModelValidator();

            }
        }
    }
}
