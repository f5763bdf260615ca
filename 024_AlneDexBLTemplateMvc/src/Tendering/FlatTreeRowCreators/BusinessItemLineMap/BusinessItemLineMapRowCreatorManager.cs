/*
 * Turns flat-tree nodes of a business item line map into row creator objects, picking the creator
 * class from each node's runtime type and, for line tags, from the item type of the line's model.
 * The list overload walks the nodes and hands each one to the single-node overload. That overload
 * checks its arguments, requires the model to be a BusinessItemLineMapModel, and branches to a
 * private or protected factory method. Every creator receives the node as Tag and the given parent
 * row; only chapter, grand total, analysis and plain item line creators also receive the map
 * model. One shared instance is exposed through a lazily built static property.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemLineMapRowCreatorManager : IRowCreatorsManager
    {
        #region Singleton
        /// <summary>
        /// Backing field for Instance; it stays null until the first read of Instance and then
        /// holds the one object that every later read returns.
        /// </summary>
        private static BusinessItemLineMapRowCreatorManager _instance;
        public static BusinessItemLineMapRowCreatorManager Instance
        {
            get
            {
                // The object is built on first access only, so callers never pay for construction
                // unless the manager is used.
                if (_instance == null)
                {
                    _instance = new BusinessItemLineMapRowCreatorManager();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Protected so other code must go through Instance while subclasses can still derive and
        /// override the virtual factories; Instance itself always builds this base type, so an
        /// override only takes effect through a subclass object used directly.
        /// </summary>
        protected BusinessItemLineMapRowCreatorManager()
        {
        }
        #endregion

        /// <summary>
        /// Always answers false, so no custom header is reported for trees built by this manager.
        /// </summary>
        public Boolean UseCustomTreeHeader()
        {
            return false;
        }

        #region Row
        /// <summary>
        /// Returns an empty list, not null, when rowModels is null or empty, and otherwise one
        /// entry per node in input order; an entry is null when a node matches none of the known
        /// tag types, and an exception for any single node aborts the whole list.
        /// </summary>
        public CustomList<IMVCViewFlatTreeRowCreator> CreateRowCreator(
            List<IMVCViewFlatTreeNode> rowModels,
            IMVCViewFlatTreeRowCreator parentRow,
            MVCModelBase model)
        {
            CustomList<IMVCViewFlatTreeRowCreator> rowCreators = new CustomList<IMVCViewFlatTreeRowCreator>();
            if (rowModels != null && rowModels.Count > 0)
            {
                foreach(IMVCViewFlatTreeNode rowModel in rowModels)
                {
                    rowCreators.Add(CreateRowCreator(rowModel, parentRow, model));
                }
            }
            return rowCreators;
        }

        /// <summary>
        /// Checks run in a fixed order: missing node, then missing model, then wrong model type, so
        /// a call with both null reports the node first.
        /// </summary>
        public IMVCViewFlatTreeRowCreator CreateRowCreator(
            IMVCViewFlatTreeNode rowModel,
            IMVCViewFlatTreeRowCreator parentRow,
            MVCModelBase model)
        {
            if (rowModel == null)
            {
                throw new ArgumentNullException("CreateRowCreator : rowModel must be set");
            }
            if (model == null)
            {
                throw new ArgumentNullException("CreateRowCreator : model must be set");
            }
            // The as cast turns a model of another type into null, which is reported as an
            // ArgumentException rather than an InvalidCastException; for example, passing a plain
            // MVCModelBase fails here.
            BusinessItemLineMapModel mapModel = model as BusinessItemLineMapModel;
            if (mapModel == null)
            {
                throw new ArgumentException("CreateRowCreator : model must be of type BusinessItemLineMapModel");
            }

            // Remains null when the node is none of the six tag types checked below, and that null
            // is what the caller receives.
            IMVCViewFlatTreeRowCreator rowCreator = null;
            // The type tests run top to bottom and the first match decides which creator is built.
            if(rowModel is BusinessItemLineMapTag)
            {
                BusinessItemLineMapTag tagLineModel = rowModel as BusinessItemLineMapTag;
                rowCreator = CreateLineRowCreator(tagLineModel, parentRow, mapModel);
            }
            else if (rowModel is BusinessItemLineMapHeaderTag)
            {
                BusinessItemLineMapHeaderTag headerModel = rowModel as BusinessItemLineMapHeaderTag;
                rowCreator = CreateHeaderLineRowCreator(headerModel, parentRow, mapModel);
            } 
            else if(rowModel is BusinessItemLineTotalValueMapTag)
            {
                BusinessItemLineTotalValueMapTag tagLineValueModel = rowModel as BusinessItemLineTotalValueMapTag;
                // The static type of tagLineValueModel selects the CreateLineValueRowCreator
                // overload at compile time; the analysis branch below picks the other overload the
                // same way.
                rowCreator = CreateLineValueRowCreator(tagLineValueModel, parentRow, mapModel);
            }
            else if(rowModel is BusinessItemLineAnalysisValueMapTag)
            {
                BusinessItemLineAnalysisValueMapTag tagLineValueModel = rowModel as BusinessItemLineAnalysisValueMapTag;
                rowCreator = CreateLineValueRowCreator(tagLineValueModel, parentRow, mapModel);
            }
            else if(rowModel is BusinessItemOtherCriteriaHeaderMapTag)
            {
                BusinessItemOtherCriteriaHeaderMapTag tagModel = rowModel as BusinessItemOtherCriteriaHeaderMapTag;
                rowCreator = CreateOtherCriteriaRowCreator(tagModel, parentRow, mapModel);
            }
            else if(rowModel is BusinessItemQuestionMapTag)
            {
                BusinessItemQuestionMapTag tagModel = rowModel as BusinessItemQuestionMapTag;
                rowCreator = CreateQuestionRowCreator(tagModel, parentRow, mapModel);
            }
            return rowCreator;
        }

        /// <summary>
        /// Builds a total value creator that gets only the tag and the parent row; mapModel is not
        /// passed on.
        /// </summary>
        private IMVCViewFlatTreeRowCreator CreateLineValueRowCreator(
            BusinessItemLineTotalValueMapTag tagLineValueModel,
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel mapModel)
        {
            BusinessItemLineMapTotalValueRowCreator treeRow = new BusinessItemLineMapTotalValueRowCreator
            {
                Tag = tagLineValueModel,
                ParentRow = parentRow
            };
            return treeRow;
        }

        /// <summary>
        /// Same pattern as the total value overload, but builds the analysis value creator.
        /// </summary>
        private IMVCViewFlatTreeRowCreator CreateLineValueRowCreator(
            BusinessItemLineAnalysisValueMapTag tagLineValueModel,
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel mapModel)
        {
            BusinessItemLineMapAnalysisValueRowCreator treeRow = new BusinessItemLineMapAnalysisValueRowCreator
            {
                Tag = tagLineValueModel,
                ParentRow = parentRow
            };
            return treeRow;
        }


        /// <summary>
        /// Header creators also receive only the tag and the parent row.
        /// </summary>
        private IMVCViewFlatTreeRowCreator CreateHeaderLineRowCreator(
            BusinessItemLineMapHeaderTag headerModel, 
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel mapModel)
        {
            BusinessItemLineMapHeaderRowCreator treeRow = new BusinessItemLineMapHeaderRowCreator
            {
                Tag = headerModel,
                ParentRow = parentRow
            };
            return treeRow;
        }

        /// <summary>
        /// Line tags need a second dispatch, because a single tag type covers chapters, grand
        /// totals, analysis lines and ordinary lines.
        /// </summary>
        private IMVCViewFlatTreeRowCreator CreateLineRowCreator(
            BusinessItemLineMapTag tagLineModel, 
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel mapModel)
        {
            IMVCViewFlatTreeRowCreator rowCreator = null;
            // The explicit cast throws InvalidCastException if the tag's Model is not a
            // BusinessItemLineModelGenerated, so every line tag must carry that model type.
            ItemLineTypeDataContract type = ((BusinessItemLineModelGenerated)tagLineModel.Model).ItemType.Value.Value;
            if (type == ItemLineTypeDataContract.Chapter)
            {
                rowCreator = CreateChapterRowCreator(tagLineModel, parentRow, mapModel);
            }
            else if (type == ItemLineTypeDataContract.GrandTotal)
            {
                rowCreator = CreateGrandTotalRowCreator(tagLineModel, parentRow, mapModel);
            }
            else if (type == ItemLineTypeDataContract.Analysis)
            {
                rowCreator = CreateAnalysisRowCreator(tagLineModel, parentRow, mapModel);
            }
            else
            {
                // Any enum value other than Chapter, GrandTotal and Analysis ends up here, so each
                // new line type is drawn as an ordinary item line unless a branch is added above.
                rowCreator = CreateItemLineRowCreator(tagLineModel, parentRow, mapModel);
            }
            return rowCreator;
        }

        /// <summary>
        /// Protected virtual, like the other factories below, so a derived manager can return its
        /// own creator class for one kind of row without repeating the dispatch logic.
        /// </summary>
        protected virtual IMVCViewFlatTreeRowCreator CreateChapterRowCreator(
            BusinessItemLineMapTag tagLineModel,
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel mapModel)
        {
            BusinessItemLineMapChapterRowCreator treeRow = new BusinessItemLineMapChapterRowCreator
            {
                Tag = tagLineModel,
                ParentRow = parentRow,
                MapModel = mapModel
            };
            return treeRow;
        }

        /// <summary>
        /// Grand total lines get the total row creator together with the map model.
        /// </summary>
        protected virtual IMVCViewFlatTreeRowCreator CreateGrandTotalRowCreator(
            BusinessItemLineMapTag tagLineModel, 
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel mapModel)
        {
            BusinessItemLineMapTotalRowCreator treeRow = new BusinessItemLineMapTotalRowCreator
            {
                Tag = tagLineModel,
                ParentRow = parentRow,
                MapModel = mapModel
            };
            return treeRow;
        }

        protected virtual IMVCViewFlatTreeRowCreator CreateItemLineRowCreator(
            BusinessItemLineMapTag tagLineModel,
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel mapModel)
        {
            BusinessItemLineMapRowCreator treeRow = new BusinessItemLineMapRowCreator
            {
                Tag = tagLineModel,
                ParentRow = parentRow,
                MapModel = mapModel
            };
            return treeRow;
        }

        /// <summary>
        /// Analysis lines get their own creator, distinct from the analysis value creator built for
        /// BusinessItemLineAnalysisValueMapTag nodes.
        /// </summary>
        protected virtual IMVCViewFlatTreeRowCreator CreateAnalysisRowCreator(
            BusinessItemLineMapTag tagLineModel,
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel mapModel)
        {
            BusinessItemLineMapAnalysisRowCreator treeRow = new BusinessItemLineMapAnalysisRowCreator()
            {
                Tag = tagLineModel,
                ParentRow = parentRow,
                MapModel = mapModel
            };
            return treeRow;
        }

        /// <summary>
        /// Other criteria headers and questions get no map model; the model parameter is accepted
        /// so that overrides can use it.
        /// </summary>
        protected virtual IMVCViewFlatTreeRowCreator CreateOtherCriteriaRowCreator(
            BusinessItemOtherCriteriaHeaderMapTag tagModel, 
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel model)
        {
            BusinessItemLineMapOtherCriteriaRowCreator treeRow = new BusinessItemLineMapOtherCriteriaRowCreator
            {
                Tag = tagModel,
                ParentRow = parentRow
            };
            return treeRow;
        }

        protected virtual IMVCViewFlatTreeRowCreator CreateQuestionRowCreator(
            BusinessItemQuestionMapTag tagModel,
            IMVCViewFlatTreeRowCreator parentRow,
            BusinessItemLineMapModel model)
        {
            BusinessItemLineMapQuestionRowCreator treeRow = new BusinessItemLineMapQuestionRowCreator
            {
                Tag = tagModel,
                ParentRow = parentRow
            };
            return treeRow;
        }

        #endregion
    }
}
