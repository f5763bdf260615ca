/*
 * Builds and maintains the item line map shown in a paginated, infinite-scroll flat tree.
 * InitializeFlatTreeElement creates the tree data once, stores it in the model under
 * MAP_FLAT_TREE_DATA_KEY and binds _fltItemMap to that key. Only while the model's
 * FlatTreeInitialized flag is false and AvoidTreeInitialization is false does it fill the tree,
 * using LoadAndProcessRootModels. That method groups item lines under header nodes and attaches
 * total rows. ResetMapTree clears the stored data and the flag, re-initializes the element and
 * renders it again. MapTreeData caches the stored data in a field that is not serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BusinessItemLineMapController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BusinessItemLineMapControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewPaginatedFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeInfiniteScrollComponent
	{
		/// <summary>
		/// Key for the tree data in the model's element data; the same key is bound to _fltItemMap
		/// and removed on reset.
		/// </summary>
		public const string MAP_FLAT_TREE_DATA_KEY = "Map";

		#region IMVCViewFlatTreeInfiniteScrollComponent member(s)

		/// <summary>
		/// Maximum number of item line models requested from GetModels per load.
		/// </summary>
		public const int BIL_MAP_INFINITESCROLL_PAGE_SIZE = 50;

		#region IMVCViewFlatTreeInfiniteScrollComponent member(s)

		/// <summary>
		/// Always returns null.
		/// </summary>
		string Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeInfiniteScrollComponent.GetNextBaseRowIdentifier()
		{
			return null;
		}

		#endregion

		#endregion

		#region Abstract members implementation

		/// <summary>
		/// Returns null when no item line models load; otherwise a flat list of header-level nodes
		/// with the other rows attached to them.
		/// </summary>
		private System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode> LoadAndProcessRootModels()
		{
			System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode> resultSet = null;
			System.Collections.Generic.List<AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapTag> businessItemLineModels = AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapTag.GetModels(mapModel: this.Model, pageSize: BIL_MAP_INFINITESCROLL_PAGE_SIZE);
			System.Collections.Generic.List<AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemQuestionMapTag> businessItemQuestionModels = AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemQuestionMapTag.GetModels(mapModel: this.Model, ctx: this.CurrentUserContext);
			if (businessItemLineModels != null && businessItemLineModels.Count > 0)
			{
				resultSet = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode>();
				AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapHeaderTag headerRow = null;
				// Both flags default to false when the wrapper is null or holds no value.
				bool displayChangeInformation = Model.ShowAnalysisInformation != null && Model.ShowAnalysisInformation.Value.HasValue ? Model.ShowAnalysisInformation.Value.Value : false;
				bool displayOtherCriteriaInformation = Model.ShowOtherCriteriaInformation != null && Model.ShowOtherCriteriaInformation.Value.HasValue ? Model.ShowOtherCriteriaInformation.Value.Value : false;
				AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapTag totalRow = null;
				AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapTag lastLoadedRow = null;
				foreach (AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapTag businessItemLineModel in businessItemLineModels)
				{
					AlneDex.Services.Marketplace.Contracts.TenderingSupport.ItemLineTypeDataContract iltype = businessItemLineModel.Model.ItemType.Value.Value;
					// A Header line starts a new group. Later lines until the next Header go to
					// that group's headerRow.
					if (iltype == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ItemLineTypeDataContract.Header)
					{
						lastLoadedRow = businessItemLineModel;
						// The raw header line appears as its own row only when analysis
						// information is shown.
						if (displayChangeInformation)
							resultSet.Add(lastLoadedRow);
						if (displayOtherCriteriaInformation)
						{
							// When other criteria are shown, every group gets its own criteria
							// header node, and all of them share the same question model list as
							// children.
							AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemOtherCriteriaHeaderMapTag boh = new AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemOtherCriteriaHeaderMapTag();
							boh.Children = businessItemQuestionModels;
							boh.DisplayFenlalioTrust = (this.Model.DisplayFenlalioTrust.Value.HasValue ? this.Model.DisplayFenlalioTrust.Value.Value : false);
							resultSet.Add(boh);
						}
						// The generated header starts from the header line's sibling line.
						headerRow = new AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapHeaderTag(model: this.Model,
						 firstChildLine: lastLoadedRow.Model.SiblingLine);
						resultSet.Add(headerRow);
						continue;
					}
					else if (iltype == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ItemLineTypeDataContract.Total)
					{
						// A Total line is not added as a child. It becomes the group's TotalRow
						// and moves FirstChildIdentifier to the total's sibling line.
						totalRow = businessItemLineModel;
						headerRow.FirstChildIdentifier = businessItemLineModel.Model.SiblingLine;
						headerRow.TotalRow = totalRow;
						continue;
					}
					// Any other line type is buffered in TempChilds of the current headerRow.
					if (headerRow.TempChilds == null)
						headerRow.TempChilds = new System.Collections.Generic.List<IMVCViewFlatTreeNode>();
					headerRow.TempChilds.Add(businessItemLineModel);
				}
				// Only the last loaded header line gets TotalLineRowModel, and it gets the last
				// total seen, which may belong to an earlier group.
				if (lastLoadedRow != null)
					lastLoadedRow.TotalLineRowModel = totalRow;
				// The last loaded model's sibling line marks where the next infinite-scroll page
				// should continue, and it is stored on the final header.
				headerRow.NextLineToGet = businessItemLineModels.Last().Model.SiblingLine.Value;
			}
			return resultSet;
		}

		/// <summary>
		/// Clearing FlatTreeInitialized lets the load branch of InitializeFlatTreeElement run
		/// again, and the map is rendered to a new writer at once.
		/// </summary>
		private void ResetMapTree()
		{
			this.Model.RemoveElementData(key: MAP_FLAT_TREE_DATA_KEY);
			Model.FlatTreeInitialized.Value = false;
			this.InitializeItemMapElement();
			using (System.Web.UI.HtmlTextWriter cek = this.CreateHtmlTextWriter())
			{
				this._fltItemMap.Render(writer: cek);
			}
		}
		private void InitializeFlatTreeElement()
		{
			AlneDex.DataSheetManager.DataSheet.ViewElementInstructions.DataSheetConfigurationInstructions instrukcijica;
			Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData data = MapTreeData;
			// Under an award, the map is editable only while the award is pending approval. Awards
			// with lots that were created from a comparative analysis are always read-only.
			if (this.Model.ParentModel != null && this.Model.ParentModel is AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel)
			{
				AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel am = (AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel)this.Model.ParentModel;
				this.Model.IsEnabled = am.CurrentAward.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.ApprovalPending;
				if (am.HasLots != null && am.HasLots.Value.HasValue && am.HasLots.Value.Value && am.CreatedFromComparativeAnalysis != null && am.CreatedFromComparativeAnalysis.Value.HasValue && am.CreatedFromComparativeAnalysis.Value.Value)
					this.Model.IsEnabled = false;
			}
			// The tree data is created at most once while stored in the model. It is set up for
			// infinite-scroll paging, and its header row creator gets the request reference, or
			// the unique identifier when the reference is empty.
			if (data == null)
			{
				data = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData();
				data.UsePaging = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				data.PagingType = Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.FlatTreePagingType.InfiniteScroll;
				data.FlatTreeHeaderRowCreator = new AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapBaseHeaderRowCreator(buyerName: this.CurrentUserContext.CurrentCompanyName, requestReference: (string) (!string.IsNullOrEmpty(this.Model.RequestReference) ? this.Model.RequestReference : this.Model.RequestUniqueIdentifier));
				this.Model.AddElementData(key: MAP_FLAT_TREE_DATA_KEY, data: data);
			}
			// Rows load only once per initialization cycle. Each root node gets a row creator with
			// no parent, and extra columns are added before the flag is set.
			if (!this.Model.AvoidTreeInitialization.Value.Value && !this.Model.FlatTreeInitialized.Value.Value)
			{
				data.RowCreatorManager = AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap.BusinessItemLineMapRowCreatorManager.Instance;
				System.Collections.Generic.List<IMVCViewFlatTreeNode> nodes = this.LoadAndProcessRootModels();
				if (nodes != null && nodes.Count > 0)
				{
					foreach (IMVCViewFlatTreeNode node in nodes)
					{
						IMVCViewFlatTreeRowCreator rowCreator = data.RowCreatorManager.CreateRowCreator(modelNode: node, parentRowCreator: null, model: this.Model);
						data.AddItem(rowCreator: rowCreator);
					}
				}
				this.InitializeFlatTreeExtraColumns(treeData: data);
				this.Model.FlatTreeInitialized.Value = true;
			}
			// Binding to the key and adding the decimal-place instructions run on every call,
			// whether or not rows were loaded.
			this._fltItemMap.DataKey = MAP_FLAT_TREE_DATA_KEY;
			instrukcijica = new AlneDex.DataSheetManager.DataSheet.ViewElementInstructions.DataSheetConfigurationInstructions();
			instrukcijica.TotalsDecimalPlaces = this.Model.TotalsDecimalPlaces;
			instrukcijica.IntermediumDecimalPlaces = this.Model.IntermediumDecimalPlaces;
			this._fltItemMap.Instructions.Add(item: instrukcijica);
		}


		#endregion

		#region MVCViewFlatTreeData MapTreeData

		/// <summary>
		/// Gets the MVCViewFlatTreeData instance linked with key.
		/// </summary>
		public Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData MapTreeData
		{
			get
			{
				// The stored data is fetched once and cached. A null result is not cached, so the
				// lookup is retried while no data is stored.
				if (this._mapTreeData == null && this.Model.HasElementData(key: MAP_FLAT_TREE_DATA_KEY))
				{
					this._mapTreeData = (Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData)this.GetElementData(key: MAP_FLAT_TREE_DATA_KEY);
				}
				return this._mapTreeData;
			}
			private set
			{
				this._mapTreeData = value;
			}
		}

		/// <summary>
		/// Excluded from serialization, so after deserialization the getter reloads the value from
		/// the model's element data.
		/// </summary>
		[System.NonSerialized]
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData _mapTreeData;

		#endregion

	}
}
