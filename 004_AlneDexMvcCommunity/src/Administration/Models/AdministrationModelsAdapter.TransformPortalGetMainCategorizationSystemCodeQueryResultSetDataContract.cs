/*
 * Converts between MVC-side model objects and service data contracts for two administration query
 * results and the market entity. Model-to-contract conversions copy a field only when its wrapper
 * exists and reports HasValue, so any other field keeps the contract's default. Market models
 * convert three ways: a full contract with audit data, an update contract that also carries the
 * version number, and a drop-down contract with only identity, code and name. The tree-merge
 * overloads fold a batch of contracts into a NodeBase keyed by InternalUID. Each contract is
 * turned into a model through the single-item contract-to-model overload, which either builds a
 * new model or refreshes the one already in the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region PortalGetMainCategorizationSystemCodeQueryResultSetModel

        /// <summary>
        /// Merges the batch dcs into the tree list and returns the same tree. When dcs is null or
        /// empty, list is returned untouched, even if it is null. Example: the tree holds A and B
        /// and the batch holds B and C. B's model is refreshed in place, C is appended, and the
        /// result is A, B, C, with new nodes following the batch order.
        /// </summary>
        public static NodeBase<PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode> Transform(NodeBase<PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalGetMainCategorizationSystemCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // The tree is created only once there is at least one contract to place in it.
                if (list == null)
                    list = new NodeBase<PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode>();

                // The flag is taken from the latest batch and overwrites whatever an earlier merge
                // set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes must have distinct InternalUIDs, because ToDictionary throws on a
                // repeated key. The dictionary holds the node values, so a lookup finds the model
                // that is already in the tree.
                Dictionary<Guid, PortalGetMainCategorizationSystemCodeQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Administration.PortalGetMainCategorizationSystemCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        PortalGetMainCategorizationSystemCodeQueryResultSetModel model = Transform(null, dc);

                        list.AddChildNode(new PortalGetMainCategorizationSystemCodeQueryResultSetModelValueNode(model));
                        // Registering the new model here means a UID repeated later in the same
                        // batch refreshes this model rather than adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else 
                    {
                        // The existing model is updated through its reference and its node stays
                        // where it is, so the return value is not needed.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        #endregion

        #region GetCompanySkinCodeByCompanyCodeQueryResultSetModel



        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied, and SkinCode is
        /// copied only when its wrapper is present and has a value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract Transform(GetCompanySkinCodeByCompanyCodeQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.SkinCode != null && model.SkinCode.HasValue)
                    dc.SkinCode = model.SkinCode.Value;



            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes.
        /// HasMoreEntities is left unset. Items follow child-node order, and a node whose Value is
        /// null adds a null item because the single-item overload returns null for it.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract>();

                foreach (GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills model from dc and returns it, creating a model when none is passed. When dc is
        /// null the argument is returned as given, which may be null. The tree-merge overload
        /// relies on this: it passes null for new entries and the existing model for known ones.
        /// </summary>
        public static GetCompanySkinCodeByCompanyCodeQueryResultSetModel Transform(GetCompanySkinCodeByCompanyCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                    model = new GetCompanySkinCodeByCompanyCodeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // The value is written through the model's SkinCode wrapper, so that wrapper must
                // already exist on the model.
                model.SkinCode.Value = dc.SkinCode;
                // Copying the loaded value into OriginalValue leaves both equal right after
                // loading. Code that later changes Value can still read the loaded value from
                // OriginalValue.
                model.SkinCode.OriginalValue = model.SkinCode.Value;

            }

            return model;
        }

        /// <summary>
        /// Same merge as the categorization overload above, for skin-code results. Example: the
        /// tree holds X and the batch holds X and Y. X is refreshed in place and Y is appended
        /// after it. A null or empty batch returns list untouched.
        /// </summary>
        public static NodeBase<GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GetCompanySkinCodeByCompanyCodeQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Administration.GetCompanySkinCodeByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        GetCompanySkinCodeByCompanyCodeQueryResultSetModel model = Transform(null, dc);

                        list.AddChildNode(new GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else 
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        #endregion




        #region MarketModel

        /// <summary>
        /// Builds the full market contract and returns null for a null model. Each field is copied
        /// only when its wrapper is non-null and has a value, so any other field keeps the
        /// contract's default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.MarketDataContract Transform(MarketModel model)
        {
            AlneDex.Services.Community.Contracts.Administration.MarketDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administration.MarketDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                // Value is read twice here: first to unwrap the wrapper, then to unwrap the value
                // it holds, giving the contract's type.
                if (model.WorldWide != null && model.WorldWide.HasValue)
                    dc.WorldWide = model.WorldWide.Value.Value;

                if (model.DefaultLegalFrameworkUID != null && model.DefaultLegalFrameworkUID.HasValue)
                    dc.DefaultLegalFrameworkUID = model.DefaultLegalFrameworkUID.Value;
                
                if (model.ResponsibleUserId != null && model.ResponsibleUserId.HasValue)
                    dc.ResponsibleUserId = model.ResponsibleUserId.Value;
                
                // Contacts are converted by the shared common adapter instead of being copied
                // field by field.
                if (model.TechnicalSupportContact != null && model.TechnicalSupportContact.HasValue)
                    dc.TechnicalSupportContact = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.TechnicalSupportContact.Value);
                
                if (model.OperationalSupportContact != null && model.OperationalSupportContact.HasValue)
                    dc.OperationalSupportContact = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.OperationalSupportContact.Value);
                
                // Countries has no HasValue check. Any non-null collection is passed whole to
                // TransformToCUDList.
                if (model.Countries != null)
                    dc.Countries = TransformToCUDList(model.Countries);
                
                if (model.DefaultSkinId != null && model.DefaultSkinId.HasValue)
                    dc.DefaultSkinId = model.DefaultSkinId.Value;
                
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;



                // Runs after all field copies and adds the audit fields. Only this full conversion
                // calls it; the update and drop-down conversions do not.
                ModelHelper.FillAuditData(dc, model);

            }

            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes, and otherwise one contract per child in node
        /// order, built by the full single-item conversion.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketDataContract> Transform(NodeBase<MarketModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.MarketDataContract>();

                foreach (MarketModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }


        #endregion

        #region MarketUpdateModel

        /// <summary>
        /// Copies the same fields as the full conversion and adds VersionNumber, but leaves out the
        /// audit fill. A change to the market fields must be made in both methods to keep them
        /// aligned.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.MarketUpdateDataContract TransformToUpdate(MarketModel model)
        {
            AlneDex.Services.Community.Contracts.Administration.MarketUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administration.MarketUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                if (model.WorldWide != null && model.WorldWide.HasValue)
                    dc.WorldWide = model.WorldWide.Value.Value;

                if (model.DefaultLegalFrameworkUID != null && model.DefaultLegalFrameworkUID.HasValue)
                    dc.DefaultLegalFrameworkUID = model.DefaultLegalFrameworkUID.Value;
                
                if (model.ResponsibleUserId != null && model.ResponsibleUserId.HasValue)
                    dc.ResponsibleUserId = model.ResponsibleUserId.Value;
                
                if (model.TechnicalSupportContact != null && model.TechnicalSupportContact.HasValue)
                    dc.TechnicalSupportContact = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.TechnicalSupportContact.Value);
                
                if (model.OperationalSupportContact != null && model.OperationalSupportContact.HasValue)
                    dc.OperationalSupportContact = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.OperationalSupportContact.Value);
                
                if (model.Countries != null)
                    dc.Countries = TransformToCUDList(model.Countries);
                
                if (model.DefaultSkinId != null && model.DefaultSkinId.HasValue)
                    dc.DefaultSkinId = model.DefaultSkinId.Value;
                
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                // VersionNumber is sent only in this update contract.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;


            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children. Otherwise
        /// each child's model becomes an update contract, in node order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketUpdateDataContract> TransformToUpdate(NodeBase<MarketModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administration.MarketUpdateDataContract>();

                foreach (MarketModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }


        #endregion


        #region MarketDropDownModel

        /// <summary>
        /// Builds a reduced contract for selection lists that carries only InternalUID, Id, Code
        /// and Name. A null model yields null, and no audit or version data is included.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administration.MarketDropDownDataContract TransformToDropDown(MarketModel model)
        {
            AlneDex.Services.Community.Contracts.Administration.MarketDropDownDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administration.MarketDropDownDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;


            }

            return dc;
        }


        #endregion



    }
}
