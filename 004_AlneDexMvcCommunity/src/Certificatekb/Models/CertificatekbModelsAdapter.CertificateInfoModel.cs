/*
 * Maps certificate-info service data contracts into CertificateInfoModel objects and into NodeBase
 * lists of them. Three single-item overloads, one each for the read, create and update contract
 * shapes, copy fields into the model's value holders and set each OriginalValue to the value just
 * assigned. Three list overloads merge a page of contracts into a node list keyed by InternalUID:
 * matching entries are updated in place, and new ones are built through the single-item overload
 * for the same contract type and appended. Of the single-item overloads, only the read one calls
 * FillModelAudit, and only the update one copies VersionNumber.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Certificatekb;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        #region --= CertificateInfoModel =--

        /// <summary>
        /// When dc is null the model comes back untouched, which may be null. A null model is
        /// replaced by a new instance; otherwise the given instance is filled in place, which is
        /// what lets the list merge update existing entries.
        /// </summary>
        public static CertificateInfoModel Transform(CertificateInfoModel model, CertificateInfoDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateInfoModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Assigning OriginalValue straight after Value makes the two hold the same value
                // for every field this method maps.
                model.Id.OriginalValue = model.Id.Value;

                // A null Code leaves the model's Code value and OriginalValue as they were, so a
                // reused model keeps its earlier code.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;

                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;

                // A null or empty list skips this block, so a reused model keeps its previous
                // ParentIssuerList; a non-empty one replaces it with a fresh node.
                if (dc.ParentIssuerList != null && dc.ParentIssuerList.Count > 0)
                {
                           model.ParentIssuerList.Value = new NodeBase<StringValueNode>();
                           // OriginalValue is given the same node object as Value, so the entries
                           // added below are reachable through both.
                           model.ParentIssuerList.OriginalValue = model.ParentIssuerList.Value;
                           foreach (var entity in dc.ParentIssuerList.Items)
                           {
                               model.ParentIssuerList.Value.AddChildNode(new StringValueNode(entity));
                           }
                    
                }

                // The audit fields are filled only in this read-contract overload; the create and
                // update overloads leave them alone.
                model.FillModelAudit(dc);
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given, possibly null, without touching
        /// HasMoreChildNodes.
        /// </summary>
        public static NodeBase<CertificateInfoModelValueNode> Transform(NodeBase<CertificateInfoModelValueNode> list, CustomListDataContract<CertificateInfoDataContract> dcs)
        {
           if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateInfoModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the incoming list already holds two entries with the same
                // InternalUID, and it reads Value on every child node.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    // Example: the list holds A and B, and dcs holds B and C. B is refilled in
                    // place and C is appended, leaving A, B, C. Entry A is kept even though dcs
                    // does not contain it.
                    if (!existing.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((CertificateInfoModel)null, item);
                        list.AddChildNode(new CertificateInfoModelValueNode(model));
                        // Recording the new model lets a later item with the same InternalUID in
                        // this page update it rather than be appended a second time.
                        existing.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is modified in
                        // place.
                        Transform(existing[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Create-contract mapping: the same fields as the read overload, with no audit fill and no
        /// VersionNumber.
        /// </summary>
        public static CertificateInfoModel Transform(CertificateInfoModel model, CertificateInfoCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateInfoModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;

                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;

                if (dc.ParentIssuerList != null && dc.ParentIssuerList.Count > 0)
                {
                           model.ParentIssuerList.Value = new NodeBase<StringValueNode>();
                           model.ParentIssuerList.OriginalValue = model.ParentIssuerList.Value;
                           foreach (var entity in dc.ParentIssuerList.Items)
                           {
                               model.ParentIssuerList.Value.AddChildNode(new StringValueNode(entity));
                           }
                    
                }
            }

            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, building new entries from create
        /// contracts.
        /// </summary>
        public static NodeBase<CertificateInfoModelValueNode> Transform(NodeBase<CertificateInfoModelValueNode> list, CustomListDataContract<CertificateInfoCreateDataContract> dcs)
        {
           if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateInfoModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!existing.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((CertificateInfoModel)null, item);
                        list.AddChildNode(new CertificateInfoModelValueNode(model));
                        existing.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(existing[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Update-contract mapping: the read fields plus VersionNumber, without an audit fill.
        /// </summary>
        public static CertificateInfoModel Transform(CertificateInfoModel model, CertificateInfoUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateInfoModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;

                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;

                if (dc.ParentIssuerList != null && dc.ParentIssuerList.Count > 0)
                {
                           model.ParentIssuerList.Value = new NodeBase<StringValueNode>();
                           model.ParentIssuerList.OriginalValue = model.ParentIssuerList.Value;
                           foreach (var entity in dc.ParentIssuerList.Items)
                           {
                               model.ParentIssuerList.Value.AddChildNode(new StringValueNode(entity));
                           }
                    
                }

                // VersionNumber is copied unconditionally, unlike Code and ParentIssuerList, which
                // are skipped when absent.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID, with each entry mapped through the update-contract overload,
        /// so matched models also receive VersionNumber.
        /// </summary>
        public static NodeBase<CertificateInfoModelValueNode> Transform(NodeBase<CertificateInfoModelValueNode> list, CustomListDataContract<CertificateInfoUpdateDataContract> dcs)
        {
           if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateInfoModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!existing.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((CertificateInfoModel)null, item);
                        list.AddChildNode(new CertificateInfoModelValueNode(model));
                        existing.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(existing[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        #endregion
    }
}
