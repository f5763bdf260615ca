/*
 * Converts between MVC view models and service data contracts for two record kinds.
 * Recognized-certificate-issuer models are filled from create data contracts, either one at a time
 * or merged into a tree node list matched by InternalUID. Certificate-driver models are turned
 * into plain, create and update data contracts, either one at a time or from every child of a tree
 * node. Each list overload hands every item to the matching single-item overload. Of the driver
 * transforms here, only the plain one fills audit data, and only the update one carries
 * VersionNumber.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    /// Adapter for model/data contract transformation.
    /// </summary>
    public static partial class CertificatekbModelsAdapter
    {
#region RecognizedCertificateIssuersModel

/// <summary>
/// Transforms the Create Data Contract into RecognizedCertificateIssuersModel
/// </summary>
/// <param name="model">The model</param>
/// <param name="dc">Transformation source data contract.</param>
/// <returns>Resultant RecognizedCertificateIssuersModel</returns>
public static RecognizedCertificateIssuersModel Transform(RecognizedCertificateIssuersModel model, RecognizedCertificateIssuersCreateDataContract dc)
{
    // A null dc returns the model argument unchanged, so the result is null when both arguments
    // are null.
    if (dc != null)
    {
        // A fresh model is created only when none is passed. Otherwise the caller's model is
        // changed in place and returned, which is what lets the list overload merge into existing
        // entries without replacing them.
        if(model == null)
        {
            model = new RecognizedCertificateIssuersModel();
        }

        // InternalUID is the key that the list overload uses to match incoming contracts to models
        // already in the tree.
        model.InternalUID = dc.InternalUID;

            // Each field sets Value and then copies it into OriginalValue, so the two agree right
            // after loading from the contract.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;



            // Code is the only field guarded against null. A null Code keeps whatever Code the
            // model already had, while Id, Issuer, IssuerCertificate and
            // RecognizedCertificateCertificateIssuersId are overwritten with whatever the contract
            // holds.
            if (dc.Code != null)
            {
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }



            model.Issuer.Value = dc.Issuer;
            model.Issuer.OriginalValue = model.Issuer.Value;



            model.IssuerCertificate.Value = dc.IssuerCertificate;
            model.IssuerCertificate.OriginalValue = model.IssuerCertificate.Value;



            model.RecognizedCertificateCertificateIssuersId.Value = dc.RecognizedCertificateCertificateIssuersId;
            model.RecognizedCertificateCertificateIssuersId.OriginalValue = model.RecognizedCertificateCertificateIssuersId.Value;

    }
    return model;
}

/// <summary>
/// Transforms the Create Data Contract list into RecognizedCertificateIssuersModel list
/// </summary>
/// <param name="list">The existing model list</param>
/// <param name="dcs">Transformation source data contracts.</param>
/// <returns>Resultant RecognizedCertificateIssuersModel</returns>
public static NodeBase<RecognizedCertificateIssuersModelValueNode> Transform(NodeBase<RecognizedCertificateIssuersModelValueNode> list, CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> dcs)
{
    // A null or empty contract list returns the list argument untouched, possibly null, and
    // HasMoreChildNodes is not updated in that case.
    if(dcs != null && dcs.Count > 0)
    {
        if(list == null)
        {
            list = new NodeBase<RecognizedCertificateIssuersModelValueNode>();
        }

        // The paging flag is taken from the contract list on every non-empty call, replacing any
        // earlier value on an existing list.
        list.HasMoreChildNodes = dcs.HasMoreEntities;
        // Existing nodes must have distinct InternalUIDs, because ToDictionary throws on duplicate
        // keys before any merging starts.
        var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        //append/merge new entries to the list
        RecognizedCertificateIssuersModel transformModel;
        foreach(RecognizedCertificateIssuersCreateDataContract dc in dcs.Items)
        {
            // Unknown UIDs are appended as new nodes after the existing ones, in contract order.
            // For example, a list holding A given contracts A, B, B updates A in place, appends B
            // once, and merges the second B into the model just appended.
            if(!existingItems.ContainsKey(dc.InternalUID))
            {
                transformModel = Transform(null, dc);
                list.AddChildNode(new RecognizedCertificateIssuersModelValueNode(transformModel));
                // Recording the new model here is what makes a repeated UID later in the same
                // batch take the merge branch instead of appending a second node.
                existingItems.Add(dc.InternalUID, transformModel);
            }
            else
            {
                    // The return value is not needed because Transform writes into the existing
                    // model it is given.
                    Transform(existingItems[dc.InternalUID], dc);
            }
        }
    }
    return list;
}

#endregion

#region CertificateDriversModel

        /// <summary>
        /// Transforms a CertificateDriversModel into a CertificateDriversDataContract.
        /// </summary>
        /// <param name="model">Transformation source.</param>
        /// <returns>Resultant CertificateDriversDataContract.</returns>
        public static CertificateDriversDataContract Transform(CertificateDriversModel model)
        {
            // A null model yields a null contract rather than an empty one.
            CertificateDriversDataContract dc = null;
            if (model != null)
            {
                dc = new CertificateDriversDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                            // Each property is copied only when its wrapper is non-null and
                            // reports HasValue. Unset properties keep the contract's default
                            // value.
                            if (model.Code != null && model.Code.HasValue)
            {
                dc.Code = model.Code.Value;
            }
            if (model.Name != null && model.Name.HasValue)
            {
                dc.Name = model.Name.Value;
            }
            if (model.Driver != null && model.Driver.HasValue)
            {
                dc.Driver = model.Driver.Value;
            }
            if (model.OperatingSystem != null && model.OperatingSystem.HasValue)
            {
                // For OperatingSystem, ManualPassword, UsePkcsEleven and Id, a second .Value
                // unwraps the wrapper's value. Code, Name, Driver and
                // RecognizedCertificateDriversId are assigned from the wrapper's Value directly.
                dc.OperatingSystem = model.OperatingSystem.Value.Value;
            }
            if (model.ManualPassword != null && model.ManualPassword.HasValue)
            {
                dc.ManualPassword = model.ManualPassword.Value.Value;
            }
            if (model.UsePkcsEleven != null && model.UsePkcsEleven.HasValue)
            {
                dc.UsePkcsEleven = model.UsePkcsEleven.Value.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            if (model.RecognizedCertificateDriversId != null && model.RecognizedCertificateDriversId.HasValue)
            {
                dc.RecognizedCertificateDriversId = model.RecognizedCertificateDriversId.Value;
            }

                    // ModelHelper.FillAuditData receives both the finished contract and the model.
                    // Of the driver transforms in this file, only this plain one makes this call.
                    ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transforms a CertificateDriversModel into a CertificateDriversDataContract by a Tree Model.
        /// </summary>
        /// <param name="models">Transformation source.</param>
        public static CustomListDataContract<CertificateDriversDataContract> Transform(NodeBase<CertificateDriversModelValueNode> models)
        {
            CustomListDataContract<CertificateDriversDataContract> dcs = null;
            // A null tree, or one without child nodes, returns null instead of an empty list, so
            // callers must check for null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CertificateDriversDataContract>();
                dcs.Items = new CustomList<CertificateDriversDataContract>();

                // Items keep the tree's child order. A child whose Value is null adds a null item,
                // because the single-item transform returns null for it.
                foreach (CertificateDriversModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }

#endregion

#region CertificateDriversCreateModel

        /// <summary>
        /// Transforms a CertificateDriversModel into a CertificateDriversCreateDataContract.
        /// </summary>
        /// <param name="model">Transformation source.</param>
        /// <returns>Resultant CertificateDriversCreateDataContract.</returns>
        public static CertificateDriversCreateDataContract TransformToCreate(CertificateDriversModel model)
        {
            // This copies the same fields under the same HasValue rules as the plain transform,
            // but it skips the audit fill and produces the create contract type.
            CertificateDriversCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CertificateDriversCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                            if (model.Code != null && model.Code.HasValue)
            {
                dc.Code = model.Code.Value;
            }
            if (model.Name != null && model.Name.HasValue)
            {
                dc.Name = model.Name.Value;
            }
            if (model.Driver != null && model.Driver.HasValue)
            {
                dc.Driver = model.Driver.Value;
            }
            if (model.OperatingSystem != null && model.OperatingSystem.HasValue)
            {
                dc.OperatingSystem = model.OperatingSystem.Value.Value;
            }
            if (model.ManualPassword != null && model.ManualPassword.HasValue)
            {
                dc.ManualPassword = model.ManualPassword.Value.Value;
            }
            if (model.UsePkcsEleven != null && model.UsePkcsEleven.HasValue)
            {
                dc.UsePkcsEleven = model.UsePkcsEleven.Value.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            if (model.RecognizedCertificateDriversId != null && model.RecognizedCertificateDriversId.HasValue)
            {
                dc.RecognizedCertificateDriversId = model.RecognizedCertificateDriversId.Value;
            }

            }

            return dc;
        }

        /// <summary>
        /// Transforms a CertificateDriversModel into a CertificateDriversCreateDataContract by a Tree Model.
        /// </summary>
        /// <param name="models">Transformation source.</param>
        public static CustomListDataContract<CertificateDriversCreateDataContract> TransformToCreate(NodeBase<CertificateDriversModelValueNode> models)
        {
            // Returns null for a null or childless tree, the same as the plain list transform.
            CustomListDataContract<CertificateDriversCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CertificateDriversCreateDataContract>();
                dcs.Items = new CustomList<CertificateDriversCreateDataContract>();

                // Each child goes through TransformToCreate, so a null Value adds a null item and
                // no audit data is filled.
                foreach (CertificateDriversModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dcs;
        }

#endregion

#region CertificateDriversUpdateModel

        /// <summary>
        /// Transforms a CertificateDriversModel into a CertificateDriversUpdateDataContract.
        /// </summary>
        /// <param name="model">Transformation source.</param>
        /// <returns>Resultant CertificateDriversUpdateDataContract.</returns>
        public static CertificateDriversUpdateDataContract TransformToUpdate(CertificateDriversModel model)
        {
            // The update contract gets the same fields as the create contract plus VersionNumber,
            // and no audit fill.
            CertificateDriversUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CertificateDriversUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                            if (model.Code != null && model.Code.HasValue)
            {
                dc.Code = model.Code.Value;
            }
            if (model.Name != null && model.Name.HasValue)
            {
                dc.Name = model.Name.Value;
            }
            if (model.Driver != null && model.Driver.HasValue)
            {
                dc.Driver = model.Driver.Value;
            }
            if (model.OperatingSystem != null && model.OperatingSystem.HasValue)
            {
                dc.OperatingSystem = model.OperatingSystem.Value.Value;
            }
            if (model.ManualPassword != null && model.ManualPassword.HasValue)
            {
                dc.ManualPassword = model.ManualPassword.Value.Value;
            }
            if (model.UsePkcsEleven != null && model.UsePkcsEleven.HasValue)
            {
                dc.UsePkcsEleven = model.UsePkcsEleven.Value.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            if (model.RecognizedCertificateDriversId != null && model.RecognizedCertificateDriversId.HasValue)
            {
                dc.RecognizedCertificateDriversId = model.RecognizedCertificateDriversId.Value;
            }
            // VersionNumber is copied only when set. Otherwise the update contract keeps its
            // default VersionNumber.
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
                dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            }

            return dc;
        }

        /// <summary>
        /// Transforms a CertificateDriversModel into a CertificateDriversUpdateDataContract by a Tree Model.
        /// </summary>
        /// <param name="models">Transformation source.</param>
        public static CustomListDataContract<CertificateDriversUpdateDataContract> TransformToUpdate(NodeBase<CertificateDriversModelValueNode> models)
        {
            CustomListDataContract<CertificateDriversUpdateDataContract> dcs = null;
            // Returns null for a null or childless tree, the same as the other list transforms.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CertificateDriversUpdateDataContract>();
                dcs.Items = new CustomList<CertificateDriversUpdateDataContract>();

                // Children are converted in tree order through TransformToUpdate, so each item
                // carries its own VersionNumber when one is set.
                foreach (CertificateDriversModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return dcs;
        }

#endregion

    }
}
