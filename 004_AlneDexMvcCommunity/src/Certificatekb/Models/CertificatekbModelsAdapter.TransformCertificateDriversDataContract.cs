/*
 * Maps certificate-driver data contracts from the service layer (read, create and update shapes)
 * onto CertificateDriversModel instances and onto tree nodes that hold them. Each single-item
 * Transform copies fields into a model, creating the model if none is given, and sets each field's
 * OriginalValue equal to its new Value. Each list Transform builds a lookup of the existing child
 * models by InternalUID, then either appends a new node or refreshes the matched model in place by
 * calling the single-item overload for the same contract type. Overloads differ only in the
 * contract type and in a few extra steps.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Mvc.Community;

    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Fills the model from a read contract; a null contract returns the given model untouched,
        /// which may itself be null. Pass an existing model to refresh it in place, because the
        /// same instance is returned.
        /// </summary>
        public static CertificateDriversModel Transform(CertificateDriversModel model, AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateDriversModel();
                }

                // InternalUID is copied without a paired OriginalValue and is the key the list
                // overloads match on.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null Code leaves the model's current Code as it was, so a refreshed model
                // keeps its earlier code and a new model keeps whatever its constructor set.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Driver.Value = dc.Driver;
                model.Driver.OriginalValue = model.Driver.Value;
                model.OperatingSystem.Value = dc.OperatingSystem;
                model.OperatingSystem.OriginalValue = model.OperatingSystem.Value;
                model.ManualPassword.Value = dc.ManualPassword;
                model.ManualPassword.OriginalValue = model.ManualPassword.Value;
                model.UsePkcsEleven.Value = dc.UsePkcsEleven;
                model.UsePkcsEleven.OriginalValue = model.UsePkcsEleven.Value;
                // As with Code, a contract without a value never clears an existing
                // RecognizedCertificateDriversId.
                if (dc.RecognizedCertificateDriversId.HasValue)
                {
                    model.RecognizedCertificateDriversId.Value = dc.RecognizedCertificateDriversId;
                    model.RecognizedCertificateDriversId.OriginalValue = model.RecognizedCertificateDriversId.Value;
                }

                // Only this read overload passes the contract to FillModelAudit; the create and
                // update overloads skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a list of read contracts into a tree node. Example: children holding UID A,
        /// incoming [A, B, B] gives A refreshed in place, one new node for B, and B's model then
        /// refreshed again by the second entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversDataContract> dcs)
        {
            // A null or empty list returns the node unchanged, which may be null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the current children, so ToDictionary throws if two existing children
                // share an InternalUID. Children whose UID is absent from the incoming list are
                // kept.
                Dictionary<Guid, CertificateDriversModel> links = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateDriversModel item;
                foreach (AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversDataContract dc in dcs.Items)
                {
                    // A contract is matched only against its InternalUID; every other field may
                    // differ and is overwritten by the refresh.
                    if (!links.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new CertificateDriversModelValueNode(item));
                        // Adding the new model here lets a later entry with the same UID in this
                        // same batch update this model rather than add a second node.
                        links.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(links[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read overload for a create contract, without the audit fill, and
        /// with the same null handling for the contract, the model, Code and
        /// RecognizedCertificateDriversId.
        /// </summary>
        public static CertificateDriversModel Transform(CertificateDriversModel model, AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateDriversModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Driver.Value = dc.Driver;
                model.Driver.OriginalValue = model.Driver.Value;
                model.OperatingSystem.Value = dc.OperatingSystem;
                model.OperatingSystem.OriginalValue = model.OperatingSystem.Value;
                model.ManualPassword.Value = dc.ManualPassword;
                model.ManualPassword.OriginalValue = model.ManualPassword.Value;
                model.UsePkcsEleven.Value = dc.UsePkcsEleven;
                model.UsePkcsEleven.OriginalValue = model.UsePkcsEleven.Value;
                if (dc.RecognizedCertificateDriversId.HasValue)
                {
                    model.RecognizedCertificateDriversId.Value = dc.RecognizedCertificateDriversId;
                    model.RecognizedCertificateDriversId.OriginalValue = model.RecognizedCertificateDriversId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges create contracts into the node with the same matching rules as the read list
        /// overload; each new or matched item goes through the create single-item overload, so no
        /// audit data is filled.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CertificateDriversModel> links = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateDriversModel item;
                foreach (AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversCreateDataContract dc in dcs.Items)
                {
                    if (!links.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new CertificateDriversModelValueNode(item));
                        links.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(links[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Mapping for an update contract: the same fields as the create overload plus
        /// VersionNumber, and no audit fill.
        /// </summary>
        public static CertificateDriversModel Transform(CertificateDriversModel model, AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateDriversModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Driver.Value = dc.Driver;
                model.Driver.OriginalValue = model.Driver.Value;
                model.OperatingSystem.Value = dc.OperatingSystem;
                model.OperatingSystem.OriginalValue = model.OperatingSystem.Value;
                model.ManualPassword.Value = dc.ManualPassword;
                model.ManualPassword.OriginalValue = model.ManualPassword.Value;
                model.UsePkcsEleven.Value = dc.UsePkcsEleven;
                model.UsePkcsEleven.OriginalValue = model.UsePkcsEleven.Value;
                if (dc.RecognizedCertificateDriversId.HasValue)
                {
                    model.RecognizedCertificateDriversId.Value = dc.RecognizedCertificateDriversId;
                    model.RecognizedCertificateDriversId.OriginalValue = model.RecognizedCertificateDriversId.Value;
                }
                // VersionNumber is set only by this update overload; the read and create overloads
                // leave the model's existing value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges update contracts into the node, matching by InternalUID as the other list
        /// overloads do, so each matched or new model also receives the contract's VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateDriversModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CertificateDriversModel> links = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateDriversModel item;
                foreach (AlneDex.Services.Community.Contracts.Certificatekb.CertificateDriversUpdateDataContract dc in dcs.Items)
                {
                    if (!links.ContainsKey(dc.InternalUID))
                    {
                        item = Transform(null, dc);
                        list.AddChildNode(new CertificateDriversModelValueNode(item));
                        links.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(links[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
