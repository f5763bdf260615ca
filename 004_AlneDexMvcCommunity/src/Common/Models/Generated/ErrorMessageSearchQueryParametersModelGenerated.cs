/*
 * Holds the filter and paging inputs of an error message search as value nodes: text filters for
 * marketplace name, page id, current url, stack trace, title and detail, a from/to pair of
 * date-time nodes, a pair of Int64 index nodes and an ordering node. The constructor creates every
 * node, hands each one to AddChildNode in declaration order and then installs the matching
 * validator, so all eleven fields are non-null once construction ends. IsDirty combines the base
 * flag with the flag of each node. The properties expose the nodes themselves rather than their
 * values, so callers change a filter by working on the node a getter returns.
 */
using System;  using System.Collections.Generic;  using System.Linq; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; using Fenlalio.CommonLibrary.MvcLib.Utils;using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Common.Models.Generated {
                        ///<summary>
            ///Base class for ErrorMessageSearchQueryParametersModel.
            ///</summary><remarks>
            ///No modifications should be applied to this file. All changes should be applied to the derived class.
            ///</remarks>
                    [Serializable()]
    public abstract class ErrorMessageSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase  {
	        #region Private Fields
        /// <summary>
        /// The constructor assigns each of these fields once, through its property setter, and
        /// IsDirty reads the fields directly rather than the virtual properties, so none may be
        /// null when that flag is read.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _marketplaceName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pageId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentUrl;
        /// <summary>
        /// From and To are separate DateTimeValueNode instances, so the lower and the upper bound
        /// can each be set or left alone on its own.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _errorDateTimeFrom;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _errorDateTimeTo;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _stackTrace;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _detail;
        /// <summary>
        /// StartIdx and EndIdx are Int64 nodes, so the index pair can carry values beyond the Int32
        /// range.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        /// <summary>
        /// OrderParam uses its own node type, ErrorMessageSearchOrderParamValueNode, instead of one
        /// of the library value nodes used by the other filters.
        /// </summary>
        private ErrorMessageSearchOrderParamValueNode _orderParam;
        #endregion
        #region Public Properties

            /// <summary>
            ///MarketplaceName
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MarketplaceName
            {
                get
                {
                    return _marketplaceName;
                }
                // The setter is protected, so outside code cannot swap the node instance and can
                // only work on the node the getter returns; because the property is virtual, a
                // derived override of this setter runs inside this base constructor, before the
                // derived constructor body.
                protected set
                {
                    _marketplaceName = value;
                }
            }


            /// <summary>
            ///PageId
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PageId
            {
                get
                {
                    return _pageId;
                }
                protected set
                {
                    _pageId = value;
                }
            }


            /// <summary>
            ///CurrentUrl
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentUrl
            {
                get
                {
                    return _currentUrl;
                }
                protected set
                {
                    _currentUrl = value;
                }
            }


            /// <summary>
            ///ErrorDateTimeFrom
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ErrorDateTimeFrom
            {
                get
                {
                    return _errorDateTimeFrom;
                }
                protected set
                {
                    _errorDateTimeFrom = value;
                }
            }


            /// <summary>
            ///ErrorDateTimeTo
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ErrorDateTimeTo
            {
                get
                {
                    return _errorDateTimeTo;
                }
                protected set
                {
                    _errorDateTimeTo = value;
                }
            }


            /// <summary>
            ///StackTrace
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StackTrace
            {
                get
                {
                    return _stackTrace;
                }
                protected set
                {
                    _stackTrace = value;
                }
            }


            /// <summary>
            ///Title
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Title
            {
                get
                {
                    return _title;
                }
                protected set
                {
                    _title = value;
                }
            }


            /// <summary>
            ///Detail
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Detail
            {
                get
                {
                    return _detail;
                }
                protected set
                {
                    _detail = value;
                }
            }


            /// <summary>
            ///StartIdx
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
            {
                get
                {
                    return _startIdx;
                }
                protected set
                {
                    _startIdx = value;
                }
            }


            /// <summary>
            ///EndIdx
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
            {
                get
                {
                    return _endIdx;
                }
                protected set
                {
                    _endIdx = value;
                }
            }


            /// <summary>
            ///OrderParam
            /// </summary>
            public virtual ErrorMessageSearchOrderParamValueNode OrderParam
            {
                get
                {
                    return _orderParam;
                }
                // Replacing a node through a setter after construction does not pass the new node
                // to AddChildNode, since only the constructor makes that call.
                protected set
                {
                    _orderParam = value;
                }
            }
        #endregion

        #region Public Methods

        /// <summary>
        /// IsDirty flag overriding
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR that checks base first and then the nodes in field order,
                // stopping at the first dirty one. Example: if only Title changed, base.IsDirty
                // and the six node checks before it return false, Title returns true, and Detail
                // onward are never read. A null field reached by the chain would throw
                // NullReferenceException.
                return base.IsDirty   ||  _marketplaceName.IsDirty   ||  _pageId.IsDirty   ||  _currentUrl.IsDirty   ||  _errorDateTimeFrom.IsDirty   ||  _errorDateTimeTo.IsDirty   ||  _stackTrace.IsDirty   ||  _title.IsDirty   ||  _detail.IsDirty   ||  _startIdx.IsDirty   ||  _endIdx.IsDirty   ||  _orderParam.IsDirty  ;
            }
        }
        #endregion


        #region Constructor
        /// <summary>
        /// C# runs the MVCManSearchQueryParametersModelBase constructor before this body, so base
        /// members such as AddChildNode and Validator are usable here.
        /// </summary>
        public ErrorMessageSearchQueryParametersModelGenerated() {

			// Each node is created and then passed to AddChildNode straight away, so AddChildNode
			// never receives a null and its calls follow the field order.
			MarketplaceName = new StringValueNode();
			AddChildNode(MarketplaceName);


			PageId = new StringValueNode();
			AddChildNode(PageId);


			CurrentUrl = new StringValueNode();
			AddChildNode(CurrentUrl);


			ErrorDateTimeFrom = new DateTimeValueNode();
			AddChildNode(ErrorDateTimeFrom);


			ErrorDateTimeTo = new DateTimeValueNode();
			AddChildNode(ErrorDateTimeTo);


			StackTrace = new StringValueNode();
			AddChildNode(StackTrace);


			Title = new StringValueNode();
			AddChildNode(Title);


			Detail = new StringValueNode();
			AddChildNode(Detail);


			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);


			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);


			OrderParam = new ErrorMessageSearchOrderParamValueNode();
			AddChildNode(OrderParam);

            // Validator is set last, after every child exists. The generated OnValidate of this
            // validator type returns true without inspecting the node, so any real checks belong
            // in ErrorMessageSearchQueryParametersModelValidator.
            Validator = new ErrorMessageSearchQueryParametersModelValidator();
        }
        #endregion

    }
}
