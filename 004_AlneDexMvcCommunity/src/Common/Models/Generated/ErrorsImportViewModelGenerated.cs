/*
 * Holds the state of an errors import view: an initial action, a current perspective, a collection
 * node of imported errors and a parent model key node. Both enum settings are stored as nullables
 * taken from the constructor and turned into defaults only when read. Errors and ParentModelKey
 * are nodes created and passed to AddChildNode during construction. The constructor also sets the
 * node identifier before adding children and installs the view's validator last.
 */
using System;  using System.Collections.Generic;  using System.Linq; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; using Fenlalio.CommonLibrary.MvcLib.Utils;using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Common.Models.Generated {
                        ///<summary>
            ///Base class for ErrorsImportViewModel.
            ///</summary><remarks>
            ///No modifications should be applied to this file. All changes should be applied to the derived class.
            ///</remarks>
                    [Serializable()]
    public abstract class ErrorsImportViewModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase  {
	        #region Private Fields
        /// <summary>
        /// A null here means no action was given; the InitAction getter replaces it with Index the
        /// first time it is read.
        /// </summary>
        private System.Nullable<ErrorsImportViewInitActionEnum> _initAction;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode _errors;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _parentModelKey;
        /// <summary>
        /// The explicit default is null, and the constructor overwrites it with initPerspective in
        /// any case.
        /// </summary>
        private System.Nullable<ErrorsImportViewPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<ErrorsImportViewPerspectiveEnum>);
        #endregion
        #region Public Properties

            /// <summary>
            ///Initialization action for <see cref="ErrorsImportViewModel"/>.
            /// </summary>
            public ErrorsImportViewInitActionEnum InitAction {
                get {
                    // Reading InitAction writes the default into the field, so after one read with
                    // no action given, the field holds Index until the setter changes it.
                    if (!_initAction.HasValue)
                        _initAction = ErrorsImportViewInitActionEnum.Index;
                    return _initAction.Value;
                }
                set {
                    _initAction = value;
                }
            }


            /// <summary>
            ///Perspective identifier for <see cref="ErrorsImportViewModel"/>.
            /// </summary>
            public ErrorsImportViewPerspectiveEnum CurrentPerspective {
                get {
                    // Unlike InitAction, this getter returns Default without storing it, so the
                    // field stays null until the setter runs. Example: built with (null, null) and
                    // both properties read, _initAction now holds Index while
                    // _enumCurrentPerspective is still null.
                    if (!this._enumCurrentPerspective.HasValue) {
                        return ErrorsImportViewPerspectiveEnum.Default;
                    }
                    return this._enumCurrentPerspective.Value;
                }
                set {
                    this._enumCurrentPerspective = value;
                }
            }


            /// <summary>
            ///Errors
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode Errors
            {
                get
                {
                    return _errors;
                }
                protected set
                {
                    _errors = value;
                }
            }


            /// <summary>
            ///Parent model key
            /// </summary>
            public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentModelKey
            {
                get
                {
                    return _parentModelKey;
                }
                protected set
                {
                    _parentModelKey = value;
                }
            }
        #endregion

        #region Public Methods

        #region Flags
        /// <summary>
        /// IsDirty flag overriding
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Only the base flag and the two child nodes count, so changing InitAction or
                // CurrentPerspective does not make IsDirty true.
                return base.IsDirty   ||  _errors.IsDirty   ||  _parentModelKey.IsDirty  ;
            }
        }
        #endregion



        #endregion


        #region Constructor
        public ErrorsImportViewModelGenerated(Nullable<ErrorsImportViewInitActionEnum> initAction, Nullable<ErrorsImportViewPerspectiveEnum> initPerspective) {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // NodeId is set before any child is added, with Name fixed to the class name and Owner
            // pointing at this instance.
            NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "ErrorsImportViewModel", Owner = this };
			// Errors uses a fully qualified collection node type from the Fenlalio MvcBase models
			// namespace rather than one of the generated models in this namespace.
			Errors = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ErrorsImportModelValueNodeCollectionValueNode();
			AddChildNode(Errors);


			ParentModelKey = new StringValueNode();
			AddChildNode(ParentModelKey);

            // The validator goes in after both children exist; the generated OnValidate of
            // ErrorsImportViewModelValidator returns true without inspecting the view.
            Validator = new ErrorsImportViewModelValidator();
        }
        #endregion

    }
}
