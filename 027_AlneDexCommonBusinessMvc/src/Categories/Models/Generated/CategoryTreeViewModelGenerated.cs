#region Using directives
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

// User code begin: {549C33B1-6BC7-430e-BF5F-9D27B1D92A26}
// User code end: {549C33B1-6BC7-430e-BF5F-9D27B1D92A26}
#endregion


namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
/// <summary >
/// CategoryTreeViewModelGenerated provides the generated members for the CategoryTreeViewModel class, for internal reuse purpose. This class is automatically gnerated. It is NOT recomended that this class is to be modified by hand.
/// </summary>
// User code begin: {345fa687-321d-46c8-931e-0ac80b4661fd}
// User code end: {345fa687-321d-46c8-931e-0ac80b4661fd}
	[Serializable]
	public abstract class CategoryTreeViewModelGenerated
		: MVCInstanceModelBase
	{
		#region Attributes
		/// <summary>
		/// Null means not yet chosen; the getter then fixes it to Index on first read.
		/// </summary>
		CategoryTreeViewInitActionEnum? _initAction;
		#endregion
		#region Properties
		/// <summary>
		/// Reading this never returns null: an unset action becomes Index and stays stored, so
		/// later reads return the same value.
		/// </summary>
		public CategoryTreeViewInitActionEnum InitAction
		{
			get
			{
				if (_initAction == null)
				{
					// User code (0) begin: {adc3d179-04ae-4195-8a2a-eaa00820b6e2}
					// User code (0) end: {adc3d179-04ae-4195-8a2a-eaa00820b6e2}
					_initAction = CategoryTreeViewInitActionEnum.Index;
					// User code (1) begin: {87fcc8ca-45a2-4c5f-8316-afa09fef3cdc}
					// User code (1) end: {87fcc8ca-45a2-4c5f-8316-afa09fef3cdc}
				}
				// User code (2) begin: {c8ba387b-a31a-4ed6-825f-5255db1c652d}
				// User code (2) end: {c8ba387b-a31a-4ed6-825f-5255db1c652d}
				return _initAction.Value;
			}
			set
			{
				// User code (3) begin: {a85af5da-edef-461a-824e-bda55560a1c8}
				// User code (3) end: {a85af5da-edef-461a-824e-bda55560a1c8}
				_initAction = value;
				// User code (4) begin: {f784a920-1fa3-4c3b-9bc4-a15fa4c119e3}
				// User code (4) end: {f784a920-1fa3-4c3b-9bc4-a15fa4c119e3}
			}
		}
		#endregion

		#region Attributes
		/// <summary>
		/// Unlike the init action, an unset perspective is not stored; each read reports Default
		/// until a value is assigned.
		/// </summary>
		CategoryTreeViewPerspectiveEnum? _enumCurrentPerspective = null;
		#endregion
		#region Properties
		public CategoryTreeViewPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// User code (5) begin: {059ecba9-8bfc-4407-b5bd-d420f7c44645}
					// User code (5) end: {059ecba9-8bfc-4407-b5bd-d420f7c44645}
					return CategoryTreeViewPerspectiveEnum.Default;
				}
				// User code (7) begin: {9f4ece96-c2ff-4a0f-b928-a96efc4ab6fe}
				// User code (7) end: {9f4ece96-c2ff-4a0f-b928-a96efc4ab6fe}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Every child node below is created in the constructor, so these fields are never null
		/// after construction.
		/// </summary>
		StringValueNode _categoryTypeRefDataCodeToDisplay ;
		
		public virtual  StringValueNode CategoryTypeRefDataCodeToDisplay
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _categoryTypeRefDataCodeToDisplay;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_categoryTypeRefDataCodeToDisplay = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		StringValueNode _categoryTypeRefDataNameToDisplay ;
		
		public virtual  StringValueNode CategoryTypeRefDataNameToDisplay
		{
			get
			{
				// User code begin: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				// User code end: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				return _categoryTypeRefDataNameToDisplay;
			}
			protected set
			{
				// User code begin: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				// User code end: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				_categoryTypeRefDataNameToDisplay = value;
				// User code begin: {e07b207e-c143-4470-abfa-46878158f655}
				// User code end: {e07b207e-c143-4470-abfa-46878158f655}
			}
		}

		Int32ValueNode _categorySelectionRuleToDisplay ;
		
		public virtual  Int32ValueNode CategorySelectionRuleToDisplay
		{
			get
			{
				// User code begin: {c74ac97e-0c33-44ae-9062-3de45db2284b}
				// User code end: {c74ac97e-0c33-44ae-9062-3de45db2284b}
				return _categorySelectionRuleToDisplay;
			}
			protected set
			{
				// User code begin: {40d4af0c-0b50-4cb4-9dc8-b6f1a57d3895}
				// User code end: {40d4af0c-0b50-4cb4-9dc8-b6f1a57d3895}
				_categorySelectionRuleToDisplay = value;
				// User code begin: {35fa3e6b-e4e6-4b6c-beba-03bc0bcba298}
				// User code end: {35fa3e6b-e4e6-4b6c-beba-03bc0bcba298}
			}
		}

		StringValueNode _secondaryCategoryTypeRefDataCodeToDisplay ;
		
		public virtual  StringValueNode SecondaryCategoryTypeRefDataCodeToDisplay
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _secondaryCategoryTypeRefDataCodeToDisplay;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_secondaryCategoryTypeRefDataCodeToDisplay = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		StringValueNode _secondaryCategoryTypeRefDataNameToDisplay ;
		
		public virtual  StringValueNode SecondaryCategoryTypeRefDataNameToDisplay
		{
			get
			{
				// User code begin: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				// User code end: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				return _secondaryCategoryTypeRefDataNameToDisplay;
			}
			protected set
			{
				// User code begin: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				// User code end: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				_secondaryCategoryTypeRefDataNameToDisplay = value;
				// User code begin: {e07b207e-c143-4470-abfa-46878158f655}
				// User code end: {e07b207e-c143-4470-abfa-46878158f655}
			}
		}

		Int32ValueNode _secondaryCategorySelectionRuleToDisplay ;
		
		public virtual  Int32ValueNode SecondaryCategorySelectionRuleToDisplay
		{
			get
			{
				// User code begin: {c74ac97e-0c33-44ae-9062-3de45db2284b}
				// User code end: {c74ac97e-0c33-44ae-9062-3de45db2284b}
				return _secondaryCategorySelectionRuleToDisplay;
			}
			protected set
			{
				// User code begin: {40d4af0c-0b50-4cb4-9dc8-b6f1a57d3895}
				// User code end: {40d4af0c-0b50-4cb4-9dc8-b6f1a57d3895}
				_secondaryCategorySelectionRuleToDisplay = value;
				// User code begin: {35fa3e6b-e4e6-4b6c-beba-03bc0bcba298}
				// User code end: {35fa3e6b-e4e6-4b6c-beba-03bc0bcba298}
			}
		}

		StringValueNodeCollection _selectedCategories ;
		
		public virtual  StringValueNodeCollection SelectedCategories
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _selectedCategories;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_selectedCategories = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		StringValueNodeCollection _selectedSupplementaryCategories ;
		
		public virtual  StringValueNodeCollection SelectedSupplementaryCategories
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _selectedSupplementaryCategories;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_selectedSupplementaryCategories = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		StringValueNode _extraCallBackArgument ;
		
		public virtual  StringValueNode ExtraCallBackArgument
		{
			get
			{
				// User code begin: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				// User code end: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				return _extraCallBackArgument;
			}
			protected set
			{
				// User code begin: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				// User code end: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				_extraCallBackArgument = value;
				// User code begin: {e07b207e-c143-4470-abfa-46878158f655}
				// User code end: {e07b207e-c143-4470-abfa-46878158f655}
			}
		}

		StringValueNode _hasMultiSelection ;
		
		public virtual  StringValueNode HasMultiSelection
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _hasMultiSelection;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_hasMultiSelection = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		StringValueNode _filterByCategoryTypeCode ;
		
		public virtual  StringValueNode FilterByCategoryTypeCode
		{
			get
			{
				// User code begin: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				// User code end: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				return _filterByCategoryTypeCode;
			}
			protected set
			{
				// User code begin: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				// User code end: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				_filterByCategoryTypeCode = value;
				// User code begin: {e07b207e-c143-4470-abfa-46878158f655}
				// User code end: {e07b207e-c143-4470-abfa-46878158f655}
			}
		}

		StringValueNode _filterByCategoryCode ;
		
		public virtual  StringValueNode FilterByCategoryCode
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _filterByCategoryCode;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_filterByCategoryCode = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		StringValueNode _filterByCategoryDescription ;
		
		public virtual  StringValueNode FilterByCategoryDescription
		{
			get
			{
				// User code begin: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				// User code end: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				return _filterByCategoryDescription;
			}
			protected set
			{
				// User code begin: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				// User code end: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				_filterByCategoryDescription = value;
				// User code begin: {e07b207e-c143-4470-abfa-46878158f655}
				// User code end: {e07b207e-c143-4470-abfa-46878158f655}
			}
		}

		BooleanValueNode _isFiltered ;
		
		public virtual  BooleanValueNode IsFiltered
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _isFiltered;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_isFiltered = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		StringValueNodeCollection _codesFilter ;
		
		public virtual  StringValueNodeCollection CodesFilter
		{
			get
			{
				// User code begin: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				// User code end: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				return _codesFilter;
			}
			protected set
			{
				// User code begin: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				// User code end: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				_codesFilter = value;
				// User code begin: {e07b207e-c143-4470-abfa-46878158f655}
				// User code end: {e07b207e-c143-4470-abfa-46878158f655}
			}
		}

		BooleanValueNode _hasMoreResults ;
		
		public virtual  BooleanValueNode HasMoreResults
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _hasMoreResults;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_hasMoreResults = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		Int32ValueNode _categorizationCatalogVersion ;
		
		public virtual  Int32ValueNode CategorizationCatalogVersion
		{
			get
			{
				// User code begin: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				// User code end: {8d17fdb0-728c-47e9-8801-aaedbec9655d}
				return _categorizationCatalogVersion;
			}
			protected set
			{
				// User code begin: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				// User code end: {df6be44e-2cad-4dsa-95fd-ae847f75a706}
				_categorizationCatalogVersion = value;
				// User code begin: {e07b207e-c143-4470-abfa-46878158f655}
				// User code end: {e07b207e-c143-4470-abfa-46878158f655}
			}
		}

		BooleanValueNode _isIE ;
		
		public virtual  BooleanValueNode IsIE
		{
			get
			{
				// User code begin: {520527cb-3d55-44f1-8948-43454ac26cc9}
				// User code end: {520527cb-3d55-44f1-8948-43454ac26cc9}
				return _isIE;
			}
			protected set
			{
				// User code begin: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				// User code end: {5a699c66-4ea8-4bd8-a50a-74aa50d48428}
				_isIE = value;
				// User code begin: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
				// User code end: {c49cc34a-f4a3-4f54-95b5-9ec466fc39b0}
			}
		}

		
		/// <summary>
		/// The model counts as dirty when any child node is. This relies on every field being set
		/// by the constructor, because a null child would throw here.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// A new child field must be added to this chain or its changes will not mark the
				// model dirty.
				return base.IsDirty
				 || _categoryTypeRefDataCodeToDisplay.IsDirty || _categoryTypeRefDataNameToDisplay.IsDirty || _categorySelectionRuleToDisplay.IsDirty || _secondaryCategoryTypeRefDataCodeToDisplay.IsDirty || _secondaryCategoryTypeRefDataNameToDisplay.IsDirty || _secondaryCategorySelectionRuleToDisplay.IsDirty || _selectedCategories.IsDirty || _selectedSupplementaryCategories.IsDirty || _extraCallBackArgument.IsDirty || _hasMultiSelection.IsDirty || _filterByCategoryTypeCode.IsDirty || _filterByCategoryCode.IsDirty || _filterByCategoryDescription.IsDirty || _isFiltered.IsDirty || _codesFilter.IsDirty || _hasMoreResults.IsDirty || _categorizationCatalogVersion.IsDirty || _isIE.IsDirty;
			}
		}
		#endregion



		
		#region Constructors
		/// <summary>
		/// A null init action or perspective is allowed and falls back to Index and Default through
		/// the properties.
		/// </summary>
		public CategoryTreeViewModelGenerated(CategoryTreeViewInitActionEnum? initAction, CategoryTreeViewPerspectiveEnum? initPerspective)
		{
			// User code begin: {78bb0dd3-6440-49fb-93ba-51c7a2adcfd1}
			// User code end: {78bb0dd3-6440-49fb-93ba-51c7a2adcfd1}
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// The node identity is set before the children are added, so each child joins a parent
			// that already has its name and owner.
			NodeIdentifier id = new NodeIdentifier();
			id.Name = "CategoryTreeViewModel";
			id.Owner = this;
			NodeId = id;
			
			// Each child is created and then registered with AddChildNode; skipping the
			// registration would leave it outside the tree while it is still checked in IsDirty.
			CategoryTypeRefDataCodeToDisplay = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(CategoryTypeRefDataCodeToDisplay);
			
			CategoryTypeRefDataNameToDisplay = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {49589582-ce7a-45f8-bfcb-27eee723945e}
			// User code end: {49589582-ce7a-45f8-bfcb-27eee723945e}
			this.AddChildNode(CategoryTypeRefDataNameToDisplay);
			
			CategorySelectionRuleToDisplay = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			// User code begin: {5b6ef964-c490-431c-9f7c-d6109739a7a3}
			// User code end: {5b6ef964-c490-431c-9f7c-d6109739a7a3}
			this.AddChildNode(CategorySelectionRuleToDisplay);
			
			SecondaryCategoryTypeRefDataCodeToDisplay = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(SecondaryCategoryTypeRefDataCodeToDisplay);
			
			SecondaryCategoryTypeRefDataNameToDisplay = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {49589582-ce7a-45f8-bfcb-27eee723945e}
			// User code end: {49589582-ce7a-45f8-bfcb-27eee723945e}
			this.AddChildNode(SecondaryCategoryTypeRefDataNameToDisplay);
			
			SecondaryCategorySelectionRuleToDisplay = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			// User code begin: {5b6ef964-c490-431c-9f7c-d6109739a7a3}
			// User code end: {5b6ef964-c490-431c-9f7c-d6109739a7a3}
			this.AddChildNode(SecondaryCategorySelectionRuleToDisplay);
			
			SelectedCategories = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(SelectedCategories);
			
			SelectedSupplementaryCategories = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(SelectedSupplementaryCategories);
			
			ExtraCallBackArgument = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {49589582-ce7a-45f8-bfcb-27eee723945e}
			// User code end: {49589582-ce7a-45f8-bfcb-27eee723945e}
			this.AddChildNode(ExtraCallBackArgument);
			
			HasMultiSelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(HasMultiSelection);
			
			FilterByCategoryTypeCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {49589582-ce7a-45f8-bfcb-27eee723945e}
			// User code end: {49589582-ce7a-45f8-bfcb-27eee723945e}
			this.AddChildNode(FilterByCategoryTypeCode);
			
			FilterByCategoryCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(FilterByCategoryCode);
			
			FilterByCategoryDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// User code begin: {49589582-ce7a-45f8-bfcb-27eee723945e}
			// User code end: {49589582-ce7a-45f8-bfcb-27eee723945e}
			this.AddChildNode(FilterByCategoryDescription);
			
			IsFiltered = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(IsFiltered);
			
			CodesFilter = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			// User code begin: {49589582-ce7a-45f8-bfcb-27eee723945e}
			// User code end: {49589582-ce7a-45f8-bfcb-27eee723945e}
			this.AddChildNode(CodesFilter);
			
			HasMoreResults = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(HasMoreResults);
			
			CategorizationCatalogVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			// User code begin: {49589582-ce7a-45f8-bfcb-27eee723945e}
			// User code end: {49589582-ce7a-45f8-bfcb-27eee723945e}
			this.AddChildNode(CategorizationCatalogVersion);
			
			IsIE = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			// User code begin: {2fb802f5-708e-46c6-8a94-070e985e0396}
			// User code end: {2fb802f5-708e-46c6-8a94-070e985e0396}
			this.AddChildNode(IsIE);
			
			// The validator is attached last, after every child exists.
			this.Validator = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModelValidator();
		}

		#endregion
	}
} //end of root namespace
