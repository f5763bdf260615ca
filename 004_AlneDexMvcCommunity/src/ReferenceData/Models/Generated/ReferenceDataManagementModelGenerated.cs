/*
 * Holds the generated state of the reference-data management screen as a node tree: search
 * criteria, matching results, paging values, folder selection, reference data types and custom
 * query rows and columns are each kept as a child value node. The constructor stores the two
 * nullable start values, names the node, then creates and registers every child through
 * AddChildNode before attaching the validator. IsDirty reports a change if the base node or any of
 * the fourteen children is dirty. InitAction and CurrentPerspective turn a missing value into a
 * default on read, but only InitAction stores that default. The remaining classes are abstract
 * bases that the concrete model classes in the same namespace extend.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Conventions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validator.Messages;
using AlneDex.Mvc.Community.ReferenceData.Enums;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.ReferenceData.Models;

namespace AlneDex.Mvc.Community.ReferenceData.Models.Generated
{
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelGenerated'
    /// generated for 'ReferenceDataManagementModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public abstract class ReferenceDataManagementModelGenerated : MVCInstanceModelBase
    {
        #region Properties elements

        /// <summary>
        /// Null means no start action was passed to the constructor and none has been set since;
        /// the getter replaces it with a default on first read.
        /// </summary>
        private ReferenceDataManagementInitActionEnum? _initAction;

        public ReferenceDataManagementInitActionEnum InitAction
        {
            get
            {
                // The default is written back to the field, so after the first read the field
                // holds Index. For example, a model built with initAction null returns Index and
                // keeps Index from then on, until the setter stores another value.
                if (this._initAction == null)
                    this._initAction = ReferenceDataManagementInitActionEnum.Index;
                // The cast cannot fail here, because the field was either non-null already or was
                // just given Index.
                return (ReferenceDataManagementInitActionEnum)this._initAction;
            }
            set
            {
                this._initAction = value;
            }
        }

        private List<string> availableScreenCodes;

        /// <summary>
        /// Null means no perspective was supplied; unlike _initAction, this field is never filled
        /// in by its getter.
        /// </summary>
        private ReferenceDataManagementPerspectiveEnum? _enumCurrentPerspective;

        public ReferenceDataManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Default is returned without being stored, so reading CurrentPerspective leaves
                // the field null and does not change the model's state.
                if (_enumCurrentPerspective == null)
                {
                    return ReferenceDataManagementPerspectiveEnum.Default;
                }
                else
                {
                    return (ReferenceDataManagementPerspectiveEnum)this._enumCurrentPerspective;
                }
            }
            set
            {
                // Assigning a value here replaces the constructor's initPerspective; from then on
                // the getter returns the stored value instead of Default.
                this._enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Every child node below follows the same pattern: a private field, a virtual property
        /// with a public getter and a protected setter. Only this class and its subclasses can
        /// replace a child, and the constructor assigns all of them.
        /// </summary>
        private ReferenceDataSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary>
        /// 
        /// Get for MatchingResult
        /// 
        /// </summary>
        public virtual ReferenceDataSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get { return _matchingResult; }
            // Replacing a child through this setter does not call AddChildNode, so a new instance
            // is not registered the way the constructor registers the first one.
            protected set { _matchingResult = value; }
        }
        private ReferenceDataSearchQueryParametersModelValueNode _searchCriteria;
        /// <summary>
        /// 
        /// Get for SearchCriteria
        /// 
        /// </summary>
        public virtual ReferenceDataSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }
        private BooleanValueNode _displayAdvancedParams;
        /// <summary>
        /// 
        /// Get for DisplayAdvancedParams
        /// 
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }
        private BooleanValueNode _searchExecuted;
        /// <summary>
        /// 
        /// Get for SearchExecuted
        /// 
        /// </summary>
        public virtual BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }
        private Int32ValueNode _pageNumber;
        /// <summary>
        /// 
        /// Get for PageNumber
        /// 
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }
        private Int32ValueNode _startIndex;
        /// <summary>
        /// 
        /// Get for StartIndex
        /// 
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }
        private Int32ValueNode _endIndex;
        /// <summary>
        /// 
        /// Get for EndIndex
        /// 
        /// </summary>
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }
        private Int32ValueNode _currentPagingStyle;
        /// <summary>
        /// 
        /// Get for CurrentPagingStyle
        /// 
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }
        private BooleanValueNode _customSearchMode;
        /// <summary>
        /// 
        /// Get for CustomSearchMode
        /// 
        /// </summary>
        public virtual BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }
        private FolderModelValueNode _selectedFolder;
        /// <summary>
        /// 
        /// Get for SelectedFolder
        /// 
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }
        private ReferenceDataTypeValueNodeCollection _referenceDataTypes;
        /// <summary>
        /// 
        /// Get for ReferenceDataTypes
        /// 
        /// </summary>
        public virtual ReferenceDataTypeValueNodeCollection ReferenceDataTypes
        {
            get { return _referenceDataTypes; }
            protected set { _referenceDataTypes = value; }
        }
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        /// <summary>
        /// 
        /// Get for ExtraFolders
        /// 
        /// </summary>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        /// <summary>
        /// 
        /// Get for CustomQueryResult
        /// 
        /// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        /// <summary>
        /// 
        /// Get for CustomQueryColumns
        /// 
        /// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }
        #endregion
        /// 
        /// <summary>
        /// 
        /// Determines whether the data model is dirty.
        /// (prefetching behaviour state of object)
        /// generated for 'ReferenceDataManagementModel'
        /// 
        /// </summary>
        /// 
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty node it meets, so children after it are
                // not checked. It reads every field directly and needs each one to be non-null;
                // the constructor guarantees this, but a subclass that sets a child to null
                // through a protected setter would make this getter throw NullReferenceException.
                return
                    base.IsDirty
                    || (_matchingResult.IsDirty)
                    || (_searchCriteria.IsDirty)
                    || (_displayAdvancedParams.IsDirty)
                    || (_searchExecuted.IsDirty)
                    || (_pageNumber.IsDirty)
                    || (_startIndex.IsDirty)
                    || (_endIndex.IsDirty)
                    || (_currentPagingStyle.IsDirty)
                    || (_customSearchMode.IsDirty)
                    || (_selectedFolder.IsDirty)
                    || (_referenceDataTypes.IsDirty)
                    || (_extraFolders.IsDirty)
                    || (_customQueryResult.IsDirty)
                    || (_customQueryColumns.IsDirty)
                ;
            }
        }
        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataManagementModel
        /// by using default constructor and providing string argument indicating which process the object is returned for.
        /// generated for 'ReferenceDataManagementModelGenerated'
        /// 
        /// </summary>
        /// 
        /// <param name="initAction">
        /// initAction argument value to be passed to constructor.
        /// </param>
        /// 
        /// <param name="initPerspective">
        /// initPerspective argument value to be passed to constructor.
        /// </param>
        /// 
        public ReferenceDataManagementModelGenerated(ReferenceDataManagementInitActionEnum? initAction, ReferenceDataManagementPerspectiveEnum? initPerspective)
        {
            // The raw nullable values are stored unchanged; the defaults Index and Default are
            // applied only when the properties are read.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Names this node and sets its owner to this instance, before any children are
            // attached.
            this.NodeId = new NodeIdentifier()
            {
                Name = "ReferenceDataManagementModel",
                Owner = this
            };
            {
                // Each block assigns the new child through its property and then passes the value
                // read back from that property to AddChildNode, so the registered node is the one
                // the property returns. The getters are virtual, so a subclass override would be
                // called here before the subclass constructor body runs.
                MatchingResult = new ReferenceDataSearchQueryResultSetModelValueNodeCollectionValueNode();
                this.AddChildNode(MatchingResult);
            }
            {
                // Search input is held as a single model value node, while the results at the
                // previous step form a collection value node.
                SearchCriteria = new ReferenceDataSearchQueryParametersModelValueNode();
                this.AddChildNode(SearchCriteria);
            }
            {
                DisplayAdvancedParams = new BooleanValueNode();
                this.AddChildNode(DisplayAdvancedParams);
            }
            {
                SearchExecuted = new BooleanValueNode();
                this.AddChildNode(SearchExecuted);
            }
            {
                // PageNumber, StartIndex, EndIndex and CurrentPagingStyle start as fresh
                // Int32ValueNode instances; this constructor gives them no values.
                PageNumber = new Int32ValueNode();
                this.AddChildNode(PageNumber);
            }
            {
                StartIndex = new Int32ValueNode();
                this.AddChildNode(StartIndex);
            }
            {
                EndIndex = new Int32ValueNode();
                this.AddChildNode(EndIndex);
            }
            {
                CurrentPagingStyle = new Int32ValueNode();
                this.AddChildNode(CurrentPagingStyle);
            }
            {
                CustomSearchMode = new BooleanValueNode();
                this.AddChildNode(CustomSearchMode);
            }
            {
                // The selected folder is a single node, while ExtraFolders a few steps later is a
                // collection of folder nodes.
                SelectedFolder = new FolderModelValueNode();
                this.AddChildNode(SelectedFolder);
            }
            {
                ReferenceDataTypes = new ReferenceDataTypeValueNodeCollection();
                this.AddChildNode(ReferenceDataTypes);
            }
            {
                ExtraFolders = new FolderModelValueNodeCollectionValueNode();
                this.AddChildNode(ExtraFolders);
            }
            {
                // The custom query rows and the column definitions are separate children and are
                // registered one after the other.
                CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
                this.AddChildNode(CustomQueryResult);
            }
            {
                CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
                this.AddChildNode(CustomQueryColumns);
            }
            // The validator is attached last, once every child node exists and is registered.
            Validator = new ReferenceDataManagementModelValidator();
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelValidatorGenerated'
    /// generated for 'ReferenceDataManagementModelValidator'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public abstract class ReferenceDataManagementModelValidatorGenerated : NodeValidator<ReferenceDataManagementModel>
    {
        /// <summary>
        /// No rules are checked at this level: valid starts as true and is returned unchanged, so
        /// the check passes for every node given to it.
        /// </summary>
        protected override bool OnValidate(ReferenceDataManagementModel node)
        {
            bool valid = true;
            return valid;
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelValueNodeGenerated'
    /// generated for 'ReferenceDataManagementModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public abstract class ReferenceDataManagementModelValueNodeGenerated : MVCModelValueNodeBase<ReferenceDataManagementModel>
    {

        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataManagementModel
        /// by using dynamic instance creation (creates empty object - without defining current node)
        /// generated for 'ReferenceDataManagementModelValueNodeGenerated'
        /// 
        /// </summary>
        /// 
        public ReferenceDataManagementModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// 
        /// Constructor used for initialization of ReferenceDataManagementModel
        /// by using dynamic instance creation (creates object from given value - without defining current node)
        /// generated for 'ReferenceDataManagementModelValueNodeGenerated'
        /// 
        /// </summary>
        /// 
        /// <param name="value">
        /// an instance of ReferenceDataManagementModel
        /// </param>
        /// 
        /// <exception cref="ArgumentException">
        ///  Thrown whenever given argument does not have expected value.
        /// </exception>
        /// 
        public ReferenceDataManagementModelValueNodeGenerated(ReferenceDataManagementModel value) :
            base(value)
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelCollection'
    /// generated for 'ReferenceDataManagementModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public abstract class ReferenceDataManagementModelCollectionGenerated : NodeBase<ReferenceDataManagementModel>
    {
        /// <summary>
        /// The protected constructor means only subclasses can create this collection;
        /// ReferenceDataManagementModelCollection calls it from its public constructor.
        /// </summary>
        protected ReferenceDataManagementModelCollectionGenerated()
        {
        }
    }
    /// 
    /// <summary>
    /// 
    /// Class model for 'ReferenceDataManagementModelValueNodeCollectionValueNodeGenerated'
    /// generated for 'ReferenceDataManagementModel'
    /// 
    /// </summary>
    /// 
    [Serializable()]
    public abstract class ReferenceDataManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReferenceDataManagementModelValueNode, ReferenceDataManagementModel>
    {
        /// <summary>
        /// The protected constructor means instances are created only through a subclass;
        /// ReferenceDataManagementModelValueNodeCollectionValueNode calls it from its public
        /// constructor.
        /// </summary>
        protected ReferenceDataManagementModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
