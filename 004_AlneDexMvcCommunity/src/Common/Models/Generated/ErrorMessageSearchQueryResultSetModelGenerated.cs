/*
 * Represents one row of an error message search result as value nodes: a numeric Id, marketplace
 * name, page id, current url, a single error time, stack trace, title and detail, plus
 * CreateCompanyCode, CreateAuthorCode, CreateAuthorName and CreateAuthorEmail. Unlike the search
 * parameter model, it holds one DateTimeValueNode instead of a from/to pair and has no index or
 * ordering nodes, and it derives from MVCModelBase rather than the search query base. The
 * constructor creates all twelve nodes, passes each to AddChildNode and then installs the result
 * set validator. IsDirty then reports whether the base or any node has changed.
 */
using System;  using System.Collections.Generic;  using System.Linq; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; using Fenlalio.CommonLibrary.MvcLib.Utils;using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Common.Models.Generated {
                        ///<summary>
            ///Base class for ErrorMessageSearchQueryResultSetModel.
            ///</summary><remarks>
            ///No modifications should be applied to this file. All changes should be applied to the derived class.
            ///</remarks>
                    [Serializable()]
    public abstract class ErrorMessageSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase  {
	        #region Private Fields
        /// <summary>
        /// Id is the only Int64 node and ErrorDateTime the only date-time node; the rest are
        /// StringValueNode. Every field is assigned once by the constructor and read directly by
        /// IsDirty, so none may be null when that flag is read.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _marketplaceName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pageId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentUrl;
        /// <summary>
        /// A single DateTimeValueNode holds the time of this row, where the parameter model splits
        /// the time into ErrorDateTimeFrom and ErrorDateTimeTo nodes.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _errorDateTime;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _stackTrace;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _detail;
        /// <summary>
        /// The four Create fields are all StringValueNode, so the codes, the name and the email are
        /// kept as plain text nodes with no typed check in this class.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _createCompanyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _createAuthorCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _createAuthorName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _createAuthorEmail;
        #endregion
        #region Public Properties

            /// <summary>
            ///Id
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
            {
                get
                {
                    return _id;
                }
                // Protected setter: callers read and change the node Id returns but cannot replace
                // it. A derived override of this virtual setter would run during this base
                // constructor, before the derived constructor body.
                protected set
                {
                    _id = value;
                }
            }


            /// <summary>
            ///MarketplaceName
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MarketplaceName
            {
                get
                {
                    return _marketplaceName;
                }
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
            ///ErrorDateTime
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ErrorDateTime
            {
                get
                {
                    return _errorDateTime;
                }
                protected set
                {
                    _errorDateTime = value;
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
            ///CompanyCode
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreateCompanyCode
            {
                get
                {
                    return _createCompanyCode;
                }
                // The property name carries the Create prefix that its summary leaves out, so code
                // has to refer to CreateCompanyCode; the same holds for the three author
                // properties below.
                protected set
                {
                    _createCompanyCode = value;
                }
            }


            /// <summary>
            ///AuthorCode
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreateAuthorCode
            {
                get
                {
                    return _createAuthorCode;
                }
                protected set
                {
                    _createAuthorCode = value;
                }
            }


            /// <summary>
            ///AuthorName
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreateAuthorName
            {
                get
                {
                    return _createAuthorName;
                }
                protected set
                {
                    _createAuthorName = value;
                }
            }


            /// <summary>
            ///AuthorEmail
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CreateAuthorEmail
            {
                get
                {
                    return _createAuthorEmail;
                }
                protected set
                {
                    _createAuthorEmail = value;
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
                // Short-circuit OR in field order after base.IsDirty. Example: if the only change
                // is CreateAuthorEmail, base.IsDirty and the eleven earlier node checks all return
                // false before the last check returns true; if Id is dirty, the chain stops at the
                // second term.
                return base.IsDirty   ||  _id.IsDirty   ||  _marketplaceName.IsDirty   ||  _pageId.IsDirty   ||  _currentUrl.IsDirty   ||  _errorDateTime.IsDirty   ||  _stackTrace.IsDirty   ||  _title.IsDirty   ||  _detail.IsDirty   ||  _createCompanyCode.IsDirty   ||  _createAuthorCode.IsDirty   ||  _createAuthorName.IsDirty   ||  _createAuthorEmail.IsDirty  ;
            }
        }
        #endregion


        #region Constructor
        /// <summary>
        /// The MVCModelBase constructor runs before this body; unlike the errors import view model,
        /// this constructor sets no NodeId.
        /// </summary>
        public ErrorMessageSearchQueryResultSetModelGenerated() {

			// Each node is created and passed to AddChildNode immediately, so the AddChildNode
			// calls follow the field order and never receive a null.
			Id = new Int64ValueNode();
			AddChildNode(Id);


			MarketplaceName = new StringValueNode();
			AddChildNode(MarketplaceName);


			PageId = new StringValueNode();
			AddChildNode(PageId);


			CurrentUrl = new StringValueNode();
			AddChildNode(CurrentUrl);


			ErrorDateTime = new DateTimeValueNode();
			AddChildNode(ErrorDateTime);


			StackTrace = new StringValueNode();
			AddChildNode(StackTrace);


			Title = new StringValueNode();
			AddChildNode(Title);


			Detail = new StringValueNode();
			AddChildNode(Detail);


			CreateCompanyCode = new StringValueNode();
			AddChildNode(CreateCompanyCode);


			CreateAuthorCode = new StringValueNode();
			AddChildNode(CreateAuthorCode);


			CreateAuthorName = new StringValueNode();
			AddChildNode(CreateAuthorName);


			// CreateAuthorEmail is the last node passed to AddChildNode before the validator is
			// installed.
			CreateAuthorEmail = new StringValueNode();
			AddChildNode(CreateAuthorEmail);

            // The generated OnValidate of this validator type returns true without inspecting the
            // row, so any checks have to be added in
            // ErrorMessageSearchQueryResultSetModelValidator.
            Validator = new ErrorMessageSearchQueryResultSetModelValidator();
        }
        #endregion

    }
}
