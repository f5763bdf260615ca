/*
 * Builds the state tree for the buyer catalog management model. The constructor stores the
 * nullable init action and perspective and names the node. It then creates each of the 23 child
 * value nodes, registers each one through AddChildNode, and attaches the validator last.
 * InitAction falls back to Index by storing it on first read; CurrentPerspective falls back to
 * Default on every read without storing it. IsDirty ORs the base flag with each child's flag, so
 * it needs every child field filled by the constructor and never set back to null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract base for the concrete management model. Each child node is exposed through a
    /// virtual getter and a protected setter, so only this class and its subclasses can swap a
    /// node; other code can reach only the node objects themselves.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogManagementModelGenerated : MVCInstanceModelBase
    {
        #region Properties

        /// <summary>
        /// Null means no action was given. The constructor writes the caller's nullable value here
        /// directly because the InitAction setter takes a non-nullable enum.
        /// </summary>
        private System.Nullable<BuyerCatalogManagementInitActionEnum> _initAction = null;
        /// <summary>
        /// The action for which the model was created; Index when none was given
        /// </summary>
        /// <value>The init action.</value>
    	public BuyerCatalogManagementInitActionEnum InitAction
	    {
    		get
    		{   
    		    // Lazy default: the first read with no value writes Index into the field, and from
    		    // then on the model reports Index as if it had been passed in. For example, a
    		    // model constructed with null stores and returns Index on its first get.
    		    if (!_initAction.HasValue) {
            		_initAction = BuyerCatalogManagementInitActionEnum.Index;
                }                
                return _initAction.Value;
            }
            // Setting a value replaces the stored one, including a default written by an earlier
            // get.
            set { _initAction = value; }
	    }


        private List<String> availableScreenCodes = null;

                

        /// <summary>
        /// Variable to store the current perspective for the Model
        /// </summary>
        private System.Nullable<BuyerCatalogManagementPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// Specifies the actual perspective for the model; Default when none was set
        /// </summary>
        /// <value>The enum current perspective.</value>
        public BuyerCatalogManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, this fallback is not stored: with a null perspective, each
                // read returns Default and the field stays null until the setter or the
                // constructor gives it a value.
                if (!_enumCurrentPerspective.HasValue) return BuyerCatalogManagementPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }


        /// <summary>
        /// Like every child field below, this starts as null from default(...) and gets its node
        /// only in the constructor body, so a read before that body runs yields null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode );
        /// <summary>
        /// Virtual getter: an override changes what callers see but not what IsDirty checks,
        /// because IsDirty reads the private fields directly.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            // Protected setter: a subclass may assign a different node, but that node is not
            // passed to AddChildNode unless the subclass does so itself. IsDirty then reads the
            // new node through the field.
            protected set
            {
                _customSearchMode = value;
            }
        }


        /// <summary>
        /// Boolean node owned by the model and checked by IsDirty; this class neither reads nor
        /// writes its value.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            protected set
            {
                _displayAdvancedParams = value;
            }
        }


        /// <summary>
        /// Int32 node, created empty in the constructor. No range is enforced here, since the
        /// generated validator returns true for any model.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            protected set
            {
                _pageNumber = value;
            }
        }


        /// <summary>
        /// Int32 node that nothing in this class relates to EndIndex, so a start above the end is
        /// not rejected by the generated validator.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }
        }


        /// <summary>
        /// Int32 node for the end of the range; see StartIndex for why no order between the two is
        /// checked here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }
        }


        /// <summary>
        /// Held as a plain Int32 node rather than an enum, so any integer can be stored; this class
        /// checks no allowed set of values.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }
        }


        /// <summary>
        /// Boolean node that is a separate child from MatchingResult, so nothing here keeps the
        /// flag in step with whether results are present.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            protected set
            {
                _searchExecuted = value;
            }
        }


        /// <summary>
        /// Collection node of indexed search result sets; it is the first child created and added
        /// in the constructor, and the first one IsDirty tests after the base flag.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult = default( AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode );
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            protected set
            {
                _matchingResult = value;
            }
        }


        /// <summary>
        /// Single value node holding the search parameters model, added right after MatchingResult
        /// in the constructor.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryParametersModelValueNode _searchCriteria = default( AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryParametersModelValueNode );
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            protected set
            {
                _searchCriteria = value;
            }
        }


        /// <summary>
        /// Single folder value node. ExtraFolders is a separate collection, so a folder may appear
        /// in both with no check here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder = default( Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode );
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            protected set
            {
                _selectedFolder = value;
            }
        }


        /// <summary>
        /// Collection of folder value nodes, created and registered after BaseStates and before the
        /// two query result nodes.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders = default( Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode );
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            protected set
            {
                _extraFolders = value;
            }
        }


        /// <summary>
        /// Text node for the CPV entry. Its key/value datasource is a sibling child, not nested
        /// inside it, so each tracks dirtiness on its own.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainCategoryCPVText = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainCategoryCPVText
        {
            get
            {
                return _mainCategoryCPVText;
            }
            protected set
            {
                _mainCategoryCPVText = value;
            }
        }


        /// <summary>
        /// Key/value pair collection paired with MainCategoryCPVText; both are added to the tree
        /// separately, and IsDirty tests both.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _mainCategoryCPVAutoCompleteDatasource = default( Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode );
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode MainCategoryCPVAutoCompleteDatasource
        {
            get
            {
                return _mainCategoryCPVAutoCompleteDatasource;
            }
            protected set
            {
                _mainCategoryCPVAutoCompleteDatasource = value;
            }
        }


        /// <summary>
        /// Text node for the CALVALIO entry, built the same way as the CPV text node and
        /// independent of it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mainCategoryCALVALIOText = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MainCategoryCALVALIOText
        {
            get
            {
                return _mainCategoryCALVALIOText;
            }
            protected set
            {
                _mainCategoryCALVALIOText = value;
            }
        }


        /// <summary>
        /// Key/value pair collection paired with MainCategoryCALVALIOText, following the same
        /// text-plus-datasource pattern as CPV.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _mainCategoryCALVALIOAutoCompleteDatasource = default( Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode );
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode MainCategoryCALVALIOAutoCompleteDatasource
        {
            get
            {
                return _mainCategoryCALVALIOAutoCompleteDatasource;
            }
            protected set
            {
                _mainCategoryCALVALIOAutoCompleteDatasource = value;
            }
        }


        /// <summary>
        /// Text node following the same text-plus-datasource pattern, paired with the supplier name
        /// datasource below it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierNameText = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierNameText
        {
            get
            {
                return _supplierNameText;
            }
            protected set
            {
                _supplierNameText = value;
            }
        }


        /// <summary>
        /// Key/value pair collection paired with SupplierNameText; filling it leaves the text node
        /// unchanged in this class.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _supplierNameAutoCompleteDatasource = default( Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode );
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode SupplierNameAutoCompleteDatasource
        {
            get
            {
                return _supplierNameAutoCompleteDatasource;
            }
            protected set
            {
                _supplierNameAutoCompleteDatasource = value;
            }
        }


        /// <summary>
        /// Text node paired with the contracting authority name datasource below it, in the same
        /// pattern as the other text fields.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractingAuthNameText = default( Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode );
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractingAuthNameText
        {
            get
            {
                return _contractingAuthNameText;
            }
            protected set
            {
                _contractingAuthNameText = value;
            }
        }


        /// <summary>
        /// Key/value pair collection paired with ContractingAuthNameText; the last of the four
        /// text-plus-datasource pairs.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _contractingAuthNameAutoCompleteDatasource = default( Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode );
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode ContractingAuthNameAutoCompleteDatasource
        {
            get
            {
                return _contractingAuthNameAutoCompleteDatasource;
            }
            protected set
            {
                _contractingAuthNameAutoCompleteDatasource = value;
            }
        }


        /// <summary>
        /// Collection node of buyer catalog types, created empty in the constructor; this class
        /// adds no entries to it.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogTypeValueNodeCollection _buyerCatalogTypes = default( AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogTypeValueNodeCollection );
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogTypeValueNodeCollection BuyerCatalogTypes
        {
            get
            {
                return _buyerCatalogTypes;
            }
            protected set
            {
                _buyerCatalogTypes = value;
            }
        }


        /// <summary>
        /// Collection node of base states, also created empty; no code in this class fills it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection _baseStates = default( Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection );
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection BaseStates
        {
            get
            {
                return _baseStates;
            }
            protected set
            {
                _baseStates = value;
            }
        }


        /// <summary>
        /// Collection node of query result rows. It and CustomQueryColumns are separate children,
        /// so row and column counts are not matched here.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = default( Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode );
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            protected set
            {
                _customQueryResult = value;
            }
        }


        /// <summary>
        /// Collection node of query result columns; the last child created, and the last one
        /// IsDirty tests.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = default( Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode );
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            protected set
            {
                _customQueryColumns = value;
            }
        }

        
        /// <summary>
        /// True if the values within the model is changed
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty node, so later nodes are read only when
                // all earlier ones are clean. When all are clean, all 23 child fields are read,
                // and any null one throws NullReferenceException. A new child node needs a
                // matching term here, or changes to it will not mark the model dirty.
                return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _mainCategoryCPVText.IsDirty || _mainCategoryCPVAutoCompleteDatasource.IsDirty || _mainCategoryCALVALIOText.IsDirty || _mainCategoryCALVALIOAutoCompleteDatasource.IsDirty || _supplierNameText.IsDirty || _supplierNameAutoCompleteDatasource.IsDirty || _contractingAuthNameText.IsDirty || _contractingAuthNameAutoCompleteDatasource.IsDirty || _buyerCatalogTypes.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
            }
        }        

        #endregion

        #region Constructors

        /// <param name="initPerspective">Used to specify the perspective for which the model was initialized</param>
        public BuyerCatalogManagementModelGenerated(BuyerCatalogManagementInitActionEnum? initAction, BuyerCatalogManagementPerspectiveEnum? initPerspective)
        {
            // Fields are assigned directly, bypassing the non-nullable setters, so a null argument
            // stays null and the getters' fallbacks (Index, Default) apply later.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node name is fixed to the concrete model's class name, with this instance as
            // owner, and is set before any child is added.
            NodeId = new NodeIdentifier() { Name = "BuyerCatalogManagementModel", Owner = this };
            // Each child is created and then passed to AddChildNode at once. AddChildNode receives
            // the node through the virtual getter, so a subclass that overrides the getter
            // registers whatever its override returns, and that override runs before the subclass
            // constructor body.
            MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);
            SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(SearchExecuted);
            PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(PageNumber);
            StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(EndIndex);
            CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(CustomSearchMode);
            SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            AddChildNode(SelectedFolder);
            MainCategoryCPVText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(MainCategoryCPVText);
            MainCategoryCPVAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(MainCategoryCPVAutoCompleteDatasource);
            MainCategoryCALVALIOText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(MainCategoryCALVALIOText);
            MainCategoryCALVALIOAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(MainCategoryCALVALIOAutoCompleteDatasource);
            SupplierNameText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(SupplierNameText);
            SupplierNameAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(SupplierNameAutoCompleteDatasource);
            ContractingAuthNameText = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ContractingAuthNameText);
            ContractingAuthNameAutoCompleteDatasource = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(ContractingAuthNameAutoCompleteDatasource);
            BuyerCatalogTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogTypeValueNodeCollection();
            AddChildNode(BuyerCatalogTypes);
            BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
            AddChildNode(BaseStates);
            ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            // The validator is attached last, after all children exist; the concrete validator
            // created here inherits an OnValidate that returns true.
            Validator = new BuyerCatalogManagementModelValidator();
        }

        #endregion                

    }
}
