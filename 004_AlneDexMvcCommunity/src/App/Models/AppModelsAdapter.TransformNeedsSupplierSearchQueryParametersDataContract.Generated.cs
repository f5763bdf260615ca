/*
 * Converts between MVC view models and service data contracts for three record kinds. Search
 * parameters only go from contract to model, previous-version query results go both ways, and
 * contract notices only go from model to plain, update and create contracts. Each list overload
 * walks the child nodes or contract items and hands each element to the matching single-item
 * overload. The contract-to-model list merges match existing nodes by InternalUID, so reloading
 * updates those models in place and adds only new ones. Copying into a model sets each wrapper's
 * Value and then OriginalValue, so the two start out equal.
 */
using System.Collections.Concurrent;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using nw = AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// Copies a contract into a model, creating the model when it is null; a null dc returns
        /// the passed model untouched, which may itself be null. APPId and CategoryCodes are always
        /// overwritten, even with null. QuickSearch, StartIdx and EndIdx are only written when the
        /// contract carries them, so a reused model keeps its earlier values for those. The
        /// property wrappers on the model must already exist, since they are dereferenced without
        /// checks.
        /// </summary>
        public static NeedsSupplierSearchQueryParametersModel Transform(NeedsSupplierSearchQueryParametersModel model, nw.NeedsSupplierSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new NeedsSupplierSearchQueryParametersModel();

                // InternalUID is the key the list overload uses to match incoming contracts to
                // nodes already in the tree.
                model.InternalUID = dc.InternalUID;
                model.APPId.Value = dc.APPId;
                model.APPId.OriginalValue = model.APPId.Value;
                if (dc.QuickSearch != null)
                {
                    model.QuickSearch.Value = dc.QuickSearch;
                    model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                }
                model.CategoryCodes.Value = dc.CategoryCodes;
                model.CategoryCodes.OriginalValue = model.CategoryCodes.Value;
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node list and returns that list. A null or empty dcs
        /// returns list as given, possibly null, with HasMoreChildNodes unchanged. Example: nodes
        /// for UIDs A and B plus contracts for B and C update B in place and append a node for C,
        /// while A stays, because this merge never removes nodes.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NeedsSupplierSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NeedsSupplierSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.NeedsSupplierSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NeedsSupplierSearchQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws an ArgumentException if the existing list already holds two
                // nodes with the same InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                NeedsSupplierSearchQueryParametersModel model;
                foreach (nw.NeedsSupplierSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new NeedsSupplierSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract with the same UID in
                        // this batch updates that model instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a contract from a model, or returns null for a null model. Id is copied only when
        /// its wrapper exists and has a value, and the double .Value unwraps the wrapper and then
        /// the nullable inside it. PublishingDate is copied from the wrapper's Value as is.
        /// </summary>
        public static nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract Transform(GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel model)
        {
            nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.PublishingDate != null && model.PublishingDate.HasValue)
                    dc.PublishingDate = model.PublishingDate.Value;
            }
            return dc;
        }

        /// <summary>
        /// Builds a contract list from the node's children in their order. A null node or one with
        /// no children gives null rather than an empty list. HasMoreEntities is not set here.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract>();
                dcs.Items = new CustomList<nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Same pattern as the search-parameters copy: Id is always overwritten, and PublishingDate
        /// only when the contract has one, so a reused model keeps its old date otherwise.
        /// </summary>
        public static GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel Transform(GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel model, nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.PublishingDate.HasValue)
                {
                    model.PublishingDate.Value = dc.PublishingDate;
                    model.PublishingDate.OriginalValue = model.PublishingDate.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the search-parameters list: matching nodes are updated, new
        /// UIDs are appended, nothing is removed, and a null or empty dcs leaves list unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModel model;
                foreach (nw.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the plain contract from a model, or returns null for a null model. Each field is
        /// copied only when its wrapper exists and has a value; otherwise the contract keeps its
        /// defaults. This is the only notice conversion in the class that also calls
        /// ModelHelper.FillAuditData.
        /// </summary>
        public static nw.AnnualPurchasingPlanNAContractNoticeDataContract Transform(AnnualPurchasingPlanNAContractNoticeModel model)
        {
            nw.AnnualPurchasingPlanNAContractNoticeDataContract dc = null;
            if (model != null)
            {
                dc = new nw.AnnualPurchasingPlanNAContractNoticeDataContract();
                if (model != null)
                    dc.InternalUID = (model as Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase).InternalUID;
                if (model.AcquisitionUniqueIdentifier != null && model.AcquisitionUniqueIdentifier.HasValue)
                    dc.AcquisitionUniqueIdentifier = model.AcquisitionUniqueIdentifier.Value;
                if (model.PPI != null && model.PPI.HasValue)
                    dc.PPI = model.PPI.Value;
                if (model.APPId != null && model.APPId.HasValue)
                    dc.APPId = model.APPId.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // Runs after the field copies and passes both the finished contract and the source
                // model to the helper.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Converts each child node with the plain single-item overload, keeping node order. A null
        /// or childless node returns null, not an empty contract list.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeDataContract>();
                dcs.Items = new CustomList<nw.AnnualPurchasingPlanNAContractNoticeDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Builds the update contract. It copies the same four fields as the plain contract plus
        /// VersionNumber, each only when present, and does not call FillAuditData.
        /// </summary>
        public static nw.AnnualPurchasingPlanNAContractNoticeUpdateDataContract TransformToUpdate(AnnualPurchasingPlanNAContractNoticeModel model)
        {
            nw.AnnualPurchasingPlanNAContractNoticeUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new nw.AnnualPurchasingPlanNAContractNoticeUpdateDataContract();
                if (model != null)
                    dc.InternalUID = (model as Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase).InternalUID;
                if (model.AcquisitionUniqueIdentifier != null && model.AcquisitionUniqueIdentifier.HasValue)
                    dc.AcquisitionUniqueIdentifier = model.AcquisitionUniqueIdentifier.Value;
                if (model.PPI != null && model.PPI.HasValue)
                    dc.PPI = model.PPI.Value;
                if (model.APPId != null && model.APPId.HasValue)
                    dc.APPId = model.APPId.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                // VersionNumber appears only in the update contract; like Id and APPId, its
                // wrapper holds a nullable that is unwrapped twice.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Builds an update contract for every child node in order via the single-item
        /// TransformToUpdate. A null or childless node yields null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<nw.AnnualPurchasingPlanNAContractNoticeUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Builds the create contract from the same four fields as the plain contract, each only
        /// when present, with no VersionNumber and no audit fill. Id is still copied whenever the
        /// model has one.
        /// </summary>
        public static nw.AnnualPurchasingPlanNAContractNoticeCreateDataContract TransformToCreate(AnnualPurchasingPlanNAContractNoticeModel model)
        {
            nw.AnnualPurchasingPlanNAContractNoticeCreateDataContract dc = null;
            if (model != null)
            {
                dc = new nw.AnnualPurchasingPlanNAContractNoticeCreateDataContract();
                if (model != null)
                    dc.InternalUID = (model as Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase).InternalUID;
                if (model.AcquisitionUniqueIdentifier != null && model.AcquisitionUniqueIdentifier.HasValue)
                    dc.AcquisitionUniqueIdentifier = model.AcquisitionUniqueIdentifier.Value;
                if (model.PPI != null && model.PPI.HasValue)
                    dc.PPI = model.PPI.Value;
                if (model.APPId != null && model.APPId.HasValue)
                    dc.APPId = model.APPId.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Builds a create contract for every child node in order via the single-item
        /// TransformToCreate. A null or childless node yields null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AnnualPurchasingPlanNAContractNoticeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<nw.AnnualPurchasingPlanNAContractNoticeCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<nw.AnnualPurchasingPlanNAContractNoticeCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }
    }
}
