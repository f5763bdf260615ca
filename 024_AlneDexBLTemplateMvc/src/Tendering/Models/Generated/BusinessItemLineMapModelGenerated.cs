/*
 * An abstract tree-model node that holds the state of a business item line map as 45 child value
 * nodes: strings, booleans, 16-, 32- and 64-bit integers, string collections and composite nodes.
 * The only constructor creates every child, assigns it through its property and registers it with
 * AddChildNode. It then names the node and attaches a validator. Every derived class must call
 * this constructor, so each instance starts with all children present. IsDirty reports a change
 * when the base model or any child is dirty. Two enum settings, the init action and the
 * perspective, live in nullable fields and fall back to defaults when unset.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Fenlalioconnect.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Companies.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	///GENERATED CLASS! DO NOT CHANGE IT'S CONTENT BY HAND!
	///DO NOT PUT BUSINESS LOGIC IN THIS CLASS, IT'S REPLACED WITH EACH NEW GENERATION!
	/// </summary>
	[Serializable]
	public abstract class BusinessItemLineMapModelGenerated : MVCInstanceModelBase
	{
		#region Members

		/// <summary>
		/// Null means no init action has been chosen yet; the InitAction getter replaces null with
		/// Index on first read.
		/// </summary>
		private BusinessItemLineMapInitActionEnum? _initAction;
		/// <summary>
		/// Each node field from here to the last one is assigned once in the constructor and
		/// registered as a child. IsDirty reads all of these fields directly with no null check, so
		/// none of them may be set to null afterwards through a protected setter.
		/// </summary>
		private ComparativeAnalysisModelValueNode _currentAnalysis;
		/// <summary>
		/// Fifteen of the child nodes are BooleanValueNode instances, this one included.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayFenlalioTrust;
		private BusinessItemLineByOwnerModelValueNodeCollectionValueNode _supplierItemsBySupplier;
		private ComparativeAnalysisItemModelValueNodeCollectionValueNode _suppliersFullSelection;
		/// <summary>
		/// Eleven of the child nodes are StringValueNode instances, starting with this one.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessItemConfigName;
		private CurrencyRefDataModelValueNode _currency;
		/// <summary>
		/// One of the two StringValueNodeCollection children; the other is
		/// _selectedBusinessItemLine.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _suppliersOnMap;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _firstChildIdentifier;
		/// <summary>
		/// One of six Int32ValueNode children; the others hold the version number, items per page
		/// and the three business item line paging values.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _numberOfRootLines;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hideRemovedLines;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hideExtraLines;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hideAlternativeLines;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _acceptComposedResult;
		/// <summary>
		/// The only child that uses a 64-bit integer node; the other numeric children use 16- or
		/// 32-bit nodes.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _comparativeAnalysisId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPINumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _comparativeAnalysisVersionNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _comparativeAnalysisFirstChild;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _numberOfItemsPerPage;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _parentModelKey;
		/// <summary>
		/// This and _totalsDecimalPlaces are the only Int16ValueNode children.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _intermediumDecimalPlaces;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode _totalsDecimalPlaces;
		/// <summary>
		/// Holds the query-parameters node; the matching result-set collection is kept separately
		/// in _businessItemLinesSearchResult.
		/// </summary>
		private BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModelValueNode _businessItemLinesSearchCriteria;
		private BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode _businessItemLinesSearchResult;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _selectedBusinessItemLine;
		/// <summary>
		/// Start index, end index and page number are three separate Int32 nodes, and nothing in
		/// this class keeps them consistent with each other.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _businessItemLineStartIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _businessItemLineEndIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _businessItemLinePageNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _businessItemLineIdentifierToConvert;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationSupplierDocUniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationSupplierSupplierCode;
		private GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNodeCollectionValueNode _evaluationsConnect;
		private FenlalioConnectCompanySettingsModelValueNode _connectSettings;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showAnalysisInformation;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showOtherCriteriaInformation;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _avoidTreeInitialization;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _flatTreeInitialized;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _unitsOfMeasurementListCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hideEditMap;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isMapInEdition;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showCostPrice;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showSalesPrice;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _showCeilingPrice;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _hasLeadTime;

		#endregion

		#region Properties

		/// <summary>
		/// Unlike the node properties, this one is neither virtual nor part of the dirty check, so
		/// changing it never makes IsDirty true.
		/// </summary>
		public BusinessItemLineMapInitActionEnum InitAction
		{
			get
			{
				// This read has a side effect: the first get on an unset field stores Index. From
				// then on the field is never null again.
				if (_initAction.HasValue == false)
				{
					// For example, if the constructor received null, the first read writes Index
					// and returns it, and every later read returns the stored Index.
					_initAction = BusinessItemLineMapInitActionEnum.Index;
				}
				
				return _initAction.Value;
			}

			// The setter takes a non-nullable enum, so once set, the field cannot go back to the
			// unset state.
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// The node properties are virtual with protected setters, so only this class and
		/// subclasses can replace a node. IsDirty reads the backing field, not the property, so an
		/// override that returns a different node is not seen by the dirty check.
		/// </summary>
		public virtual ComparativeAnalysisModelValueNode CurrentAnalysis
		{
			get
			{
				return _currentAnalysis;
			}

			// The constructor assigns through this setter. Because the property is virtual, a
			// subclass override of the setter runs during this base constructor, before the
			// subclass constructor body.
			protected set
			{
				_currentAnalysis = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayFenlalioTrust
		{
			get
			{
				return _displayFenlalioTrust;
			}

			protected set
			{
				_displayFenlalioTrust = value;
			}
		}

		/// <summary>
		/// Holds a composite collection node rather than a simple value; its dirtiness is taken
		/// from its own IsDirty when IsDirty below is evaluated.
		/// </summary>
		public virtual BusinessItemLineByOwnerModelValueNodeCollectionValueNode SupplierItemsBySupplier
		{
			get
			{
				return _supplierItemsBySupplier;
			}

			protected set
			{
				_supplierItemsBySupplier = value;
			}
		}

		public virtual ComparativeAnalysisItemModelValueNodeCollectionValueNode SuppliersFullSelection
		{
			get
			{
				return _suppliersFullSelection;
			}

			protected set
			{
				_suppliersFullSelection = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessItemConfigName
		{
			get
			{
				return _businessItemConfigName;
			}

			protected set
			{
				_businessItemConfigName = value;
			}
		}

		/// <summary>
		/// Holds a reference-data model node, one of the eight non-primitive children created in
		/// the constructor.
		/// </summary>
		public virtual CurrencyRefDataModelValueNode Currency
		{
			get
			{
				return _currency;
			}

			protected set
			{
				_currency = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SuppliersOnMap
		{
			get
			{
				return _suppliersOnMap;
			}

			protected set
			{
				_suppliersOnMap = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FirstChildIdentifier
		{
			get
			{
				return _firstChildIdentifier;
			}

			protected set
			{
				_firstChildIdentifier = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfRootLines
		{
			get
			{
				return _numberOfRootLines;
			}

			protected set
			{
				_numberOfRootLines = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HideRemovedLines
		{
			get
			{
				return _hideRemovedLines;
			}

			protected set
			{
				_hideRemovedLines = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HideExtraLines
		{
			get
			{
				return _hideExtraLines;
			}

			protected set
			{
				_hideExtraLines = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HideAlternativeLines
		{
			get
			{
				return _hideAlternativeLines;
			}

			protected set
			{
				_hideAlternativeLines = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AcceptComposedResult
		{
			get
			{
				return _acceptComposedResult;
			}

			protected set
			{
				_acceptComposedResult = value;
			}
		}

		/// <summary>
		/// Exposes the Int64 child; callers read and write the value through the node itself, since
		/// the property setter only swaps the node.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ComparativeAnalysisId
		{
			get
			{
				return _comparativeAnalysisId;
			}

			protected set
			{
				_comparativeAnalysisId = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPINumber
		{
			get
			{
				return _pPINumber;
			}

			protected set
			{
				_pPINumber = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier
		{
			get
			{
				return _requestUniqueIdentifier;
			}

			protected set
			{
				_requestUniqueIdentifier = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestReference
		{
			get
			{
				return _requestReference;
			}

			protected set
			{
				_requestReference = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ComparativeAnalysisVersionNumber
		{
			get
			{
				return _comparativeAnalysisVersionNumber;
			}

			protected set
			{
				_comparativeAnalysisVersionNumber = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ComparativeAnalysisFirstChild
		{
			get
			{
				return _comparativeAnalysisFirstChild;
			}

			protected set
			{
				_comparativeAnalysisFirstChild = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfItemsPerPage
		{
			get
			{
				return _numberOfItemsPerPage;
			}

			protected set
			{
				_numberOfItemsPerPage = value;
			}
		}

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

		/// <summary>
		/// Exposes one of the two Int16 children; the totals counterpart follows right after.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode IntermediumDecimalPlaces
		{
			get
			{
				return _intermediumDecimalPlaces;
			}

			protected set
			{
				_intermediumDecimalPlaces = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode TotalsDecimalPlaces
		{
			get
			{
				return _totalsDecimalPlaces;
			}

			protected set
			{
				_totalsDecimalPlaces = value;
			}
		}

		/// <summary>
		/// Criteria and result are two independent children. Filling one does not touch the other,
		/// and each is counted on its own in IsDirty.
		/// </summary>
		public virtual BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModelValueNode BusinessItemLinesSearchCriteria
		{
			get
			{
				return _businessItemLinesSearchCriteria;
			}

			protected set
			{
				_businessItemLinesSearchCriteria = value;
			}
		}

		public virtual BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode BusinessItemLinesSearchResult
		{
			get
			{
				return _businessItemLinesSearchResult;
			}

			protected set
			{
				_businessItemLinesSearchResult = value;
			}
		}

		/// <summary>
		/// Exposes a collection of string nodes rather than a single value, so more than one entry
		/// can be held at once.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection SelectedBusinessItemLine
		{
			get
			{
				return _selectedBusinessItemLine;
			}

			protected set
			{
				_selectedBusinessItemLine = value;
			}
		}

		/// <summary>
		/// First of the three paging nodes; the end index and page number follow as sibling Int32
		/// children.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BusinessItemLineStartIndex
		{
			get
			{
				return _businessItemLineStartIndex;
			}

			protected set
			{
				_businessItemLineStartIndex = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BusinessItemLineEndIndex
		{
			get
			{
				return _businessItemLineEndIndex;
			}

			protected set
			{
				_businessItemLineEndIndex = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode BusinessItemLinePageNumber
		{
			get
			{
				return _businessItemLinePageNumber;
			}

			protected set
			{
				_businessItemLinePageNumber = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessItemLineIdentifierToConvert
		{
			get
			{
				return _businessItemLineIdentifierToConvert;
			}

			protected set
			{
				_businessItemLineIdentifierToConvert = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationSupplierDocUniqueIdentifier
		{
			get
			{
				return _evaluationSupplierDocUniqueIdentifier;
			}

			protected set
			{
				_evaluationSupplierDocUniqueIdentifier = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationSupplierSupplierCode
		{
			get
			{
				return _evaluationSupplierSupplierCode;
			}

			protected set
			{
				_evaluationSupplierSupplierCode = value;
			}
		}

		/// <summary>
		/// Exposes a result-set collection node; it is created empty in the constructor like every
		/// other child.
		/// </summary>
		public virtual GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNodeCollectionValueNode EvaluationsConnect
		{
			get
			{
				return _evaluationsConnect;
			}

			protected set
			{
				_evaluationsConnect = value;
			}
		}

		public virtual FenlalioConnectCompanySettingsModelValueNode ConnectSettings
		{
			get
			{
				return _connectSettings;
			}

			protected set
			{
				_connectSettings = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowAnalysisInformation
		{
			get
			{
				return _showAnalysisInformation;
			}

			protected set
			{
				_showAnalysisInformation = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowOtherCriteriaInformation
		{
			get
			{
				return _showOtherCriteriaInformation;
			}

			protected set
			{
				_showOtherCriteriaInformation = value;
			}
		}

		/// <summary>
		/// Exposes this flag as an ordinary boolean node; nothing in this class reads it or acts on
		/// it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AvoidTreeInitialization
		{
			get
			{
				return _avoidTreeInitialization;
			}

			protected set
			{
				_avoidTreeInitialization = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FlatTreeInitialized
		{
			get
			{
				return _flatTreeInitialized;
			}

			protected set
			{
				_flatTreeInitialized = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UnitsOfMeasurementListCode
		{
			get
			{
				return _unitsOfMeasurementListCode;
			}

			protected set
			{
				_unitsOfMeasurementListCode = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HideEditMap
		{
			get
			{
				return _hideEditMap;
			}

			protected set
			{
				_hideEditMap = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsMapInEdition
		{
			get
			{
				return _isMapInEdition;
			}

			protected set
			{
				_isMapInEdition = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowCostPrice
		{
			get
			{
				return _showCostPrice;
			}

			protected set
			{
				_showCostPrice = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowSalesPrice
		{
			get
			{
				return _showSalesPrice;
			}

			protected set
			{
				_showSalesPrice = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowCeilingPrice
		{
			get
			{
				return _showCeilingPrice;
			}

			protected set
			{
				_showCeilingPrice = value;
			}
		}

		/// <summary>
		/// Exposes the last of the 45 child nodes; it is also the last term in IsDirty and the last
		/// child registered in the constructor.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode HasLeadTime
		{
			get
			{
				return _hasLeadTime;
			}

			protected set
			{
				_hasLeadTime = value;
			}
		}

		/// <summary>
		/// Null means no perspective was given; the CurrentPerspective getter then reports Default.
		/// </summary>
		private BusinessItemLineMapPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// This property defines the correct mapping between the enum detected for this model and the ValueNode that defines its type.
		/// </summary>
		public BusinessItemLineMapPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, this getter does not store the default, so the field stays
				// null and later reads keep returning Default until something is assigned.
				if (_enumCurrentPerspective.HasValue == false)
				{
					// For example, a model built with initPerspective null reports Default on
					// every read, and after CurrentPerspective is set it reports the assigned
					// value.
					return BusinessItemLineMapPerspectiveEnum.Default;
				}
				
				return _enumCurrentPerspective.Value;
			}

			// As with InitAction, the setter takes a non-nullable enum, so an assigned perspective
			// cannot be cleared back to null through this property.
			set
			{
				_enumCurrentPerspective = value;
			}
		}
	
		/// <summary>
		/// Combines the base model's flag with the flag of each of the 45 child fields.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The || chain short-circuits: the base flag is tested first, then children in
				// declaration order, and evaluation stops at the first dirty one. If only
				// HasLeadTime is dirty, all 46 flags are read before true is returned. If none is
				// dirty, all are read and the result is false.
				return base.IsDirty
					|| _currentAnalysis.IsDirty
					|| _displayFenlalioTrust.IsDirty
					|| _supplierItemsBySupplier.IsDirty
					|| _suppliersFullSelection.IsDirty
					|| _businessItemConfigName.IsDirty
					|| _currency.IsDirty
					|| _suppliersOnMap.IsDirty
					|| _firstChildIdentifier.IsDirty
					|| _numberOfRootLines.IsDirty
					|| _hideRemovedLines.IsDirty
					|| _hideExtraLines.IsDirty
					|| _hideAlternativeLines.IsDirty
					|| _acceptComposedResult.IsDirty
					|| _comparativeAnalysisId.IsDirty
					|| _pPINumber.IsDirty
					|| _requestUniqueIdentifier.IsDirty
					|| _requestReference.IsDirty
					|| _comparativeAnalysisVersionNumber.IsDirty
					|| _comparativeAnalysisFirstChild.IsDirty
					|| _numberOfItemsPerPage.IsDirty
					|| _parentModelKey.IsDirty
					|| _intermediumDecimalPlaces.IsDirty
					|| _totalsDecimalPlaces.IsDirty
					|| _businessItemLinesSearchCriteria.IsDirty
					|| _businessItemLinesSearchResult.IsDirty
					|| _selectedBusinessItemLine.IsDirty
					|| _businessItemLineStartIndex.IsDirty
					|| _businessItemLineEndIndex.IsDirty
					|| _businessItemLinePageNumber.IsDirty
					|| _businessItemLineIdentifierToConvert.IsDirty
					|| _evaluationSupplierDocUniqueIdentifier.IsDirty
					|| _evaluationSupplierSupplierCode.IsDirty
					|| _evaluationsConnect.IsDirty
					|| _connectSettings.IsDirty
					|| _showAnalysisInformation.IsDirty
					|| _showOtherCriteriaInformation.IsDirty
					|| _avoidTreeInitialization.IsDirty
					|| _flatTreeInitialized.IsDirty
					|| _unitsOfMeasurementListCode.IsDirty
					|| _hideEditMap.IsDirty
					|| _isMapInEdition.IsDirty
					|| _showCostPrice.IsDirty
					|| _showSalesPrice.IsDirty
					|| _showCeilingPrice.IsDirty
					|| _hasLeadTime.IsDirty;
			}
		}

		#endregion

		#region Contructors

		/// <summary>
		/// Main contructor. Should be used only when all nodes used by the model must be created
		/// All attributes that are specialized nodes should have an instance created before use
		/// </summary>
		public BusinessItemLineMapModelGenerated(
			BusinessItemLineMapInitActionEnum? initAction, BusinessItemLineMapPerspectiveEnum? initPerspective) : base()
		{
			// Both arguments are stored as given, including null; the defaults are applied later
			// by the getters, not here.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The node name is a fixed literal, so every instance, including subclasses, gets the
			// same name. Owner points back to this instance.
			NodeId = new NodeIdentifier()
			{
				Name = "BusinessItemLineMapModel",
				Owner = this
			};

			// Each child follows the same two steps: create the node and assign it through the
			// property, then read the property back and pass it to AddChildNode. A subclass
			// override of the property therefore decides which node gets registered.
			CurrentAnalysis = new ComparativeAnalysisModelValueNode();
			AddChildNode(CurrentAnalysis);

			// The children are registered in the same order as the fields are declared and as
			// IsDirty tests them.
			DisplayFenlalioTrust = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(DisplayFenlalioTrust);

			SupplierItemsBySupplier = new BusinessItemLineByOwnerModelValueNodeCollectionValueNode();
			AddChildNode(SupplierItemsBySupplier);

			SuppliersFullSelection = new ComparativeAnalysisItemModelValueNodeCollectionValueNode();
			AddChildNode(SuppliersFullSelection);

			BusinessItemConfigName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(BusinessItemConfigName);

			Currency = new CurrencyRefDataModelValueNode();
			AddChildNode(Currency);

			SuppliersOnMap = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			AddChildNode(SuppliersOnMap);

			FirstChildIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(FirstChildIdentifier);

			NumberOfRootLines = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(NumberOfRootLines);

			HideRemovedLines = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(HideRemovedLines);

			HideExtraLines = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(HideExtraLines);

			HideAlternativeLines = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(HideAlternativeLines);

			AcceptComposedResult = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(AcceptComposedResult);

			ComparativeAnalysisId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(ComparativeAnalysisId);

			PPINumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(PPINumber);

			RequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(RequestUniqueIdentifier);

			RequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(RequestReference);

			ComparativeAnalysisVersionNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(ComparativeAnalysisVersionNumber);

			ComparativeAnalysisFirstChild = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(ComparativeAnalysisFirstChild);

			NumberOfItemsPerPage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(NumberOfItemsPerPage);

			ParentModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(ParentModelKey);

			IntermediumDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
			AddChildNode(IntermediumDecimalPlaces);

			TotalsDecimalPlaces = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int16ValueNode();
			AddChildNode(TotalsDecimalPlaces);

			// The search criteria node is created and registered before the result collection that
			// follows.
			BusinessItemLinesSearchCriteria = new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryParametersModelValueNode();
			AddChildNode(BusinessItemLinesSearchCriteria);

			// The result collection starts as a new, empty node, separate from the criteria
			// registered just above.
			BusinessItemLinesSearchResult = new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(BusinessItemLinesSearchResult);

			SelectedBusinessItemLine = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			AddChildNode(SelectedBusinessItemLine);

			// The three paging children are registered one after another: start index, end index,
			// then page number.
			BusinessItemLineStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(BusinessItemLineStartIndex);

			BusinessItemLineEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(BusinessItemLineEndIndex);

			BusinessItemLinePageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(BusinessItemLinePageNumber);

			BusinessItemLineIdentifierToConvert = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(BusinessItemLineIdentifierToConvert);

			EvaluationSupplierDocUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EvaluationSupplierDocUniqueIdentifier);

			EvaluationSupplierSupplierCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EvaluationSupplierSupplierCode);

			EvaluationsConnect = new GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(EvaluationsConnect);

			// The connect settings child is created fresh here; nothing in this constructor copies
			// settings into it.
			ConnectSettings = new FenlalioConnectCompanySettingsModelValueNode();
			AddChildNode(ConnectSettings);

			ShowAnalysisInformation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ShowAnalysisInformation);

			ShowOtherCriteriaInformation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ShowOtherCriteriaInformation);

			AvoidTreeInitialization = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(AvoidTreeInitialization);

			FlatTreeInitialized = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(FlatTreeInitialized);

			UnitsOfMeasurementListCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(UnitsOfMeasurementListCode);

			HideEditMap = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(HideEditMap);

			IsMapInEdition = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(IsMapInEdition);

			ShowCostPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ShowCostPrice);

			ShowSalesPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ShowSalesPrice);

			ShowCeilingPrice = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(ShowCeilingPrice);

			// This is the last child created; after it, all 45 node fields are non-null, which
			// IsDirty relies on.
			HasLeadTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(HasLeadTime);

			// The validator is attached last, after every child node exists and is registered.
			Validator = new BusinessItemLineMapModelValidator();
		}

		#endregion
	}
}
