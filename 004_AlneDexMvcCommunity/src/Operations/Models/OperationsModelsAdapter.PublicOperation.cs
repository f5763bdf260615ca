/*
 * Copies public-operation service data contracts into MVC models whose fields each hold a Value
 * and an OriginalValue. The single-item Transform fills a given model, or a new one, from one
 * contract. The list Transform merges a paged list of contracts into a tree node of models. It
 * matches entries by InternalUID and calls the single-item Transform for each contract, so models
 * that already exist are updated in place rather than duplicated.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Location;
using AlneDex.Mvc.CommonBusiness.Models.Location;
using AlneDex.Mvc.CommonBusiness.Models.OperationConfiguration;
using AlneDex.Mvc.ReferenceData.Models.Education;
using AlneDex.Mvc.ReferenceData.Models.OperationConfiguration;
using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Services.Community.Contracts.Operations;
using System.Linq;


namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter
    {
        #region Public Operation

        /// <summary>
        /// Returns the model untouched, possibly null, when dc is null, and returns null only when
        /// both arguments are null. Each copied field gets OriginalValue set equal to its new
        /// Value, so right after the copy the current and original values match.
        /// </summary>
        public static PublicOperationModel Transform(PublicOperationModel model, PublicOperationCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new PublicOperationModel();
                }

                // InternalUID, Id, Name, Reference and Description are always copied, even when
                // null, so they overwrite whatever a reused model held.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;


                // The fields guarded by a null check from here on are copied only when the
                // contract supplies them; on a reused model a null in dc leaves the earlier Value
                // and OriginalValue as they were.
                if (dc.ResponsibleCompanyCode != null)
                {
                    model.ResponsibleCompanyCode.Value = dc.ResponsibleCompanyCode;
                    model.ResponsibleCompanyCode.OriginalValue = model.ResponsibleCompanyCode.Value;
                }

                if (dc.ResponsibleUserCode != null)
                {
                    model.ResponsibleUserCode.Value = dc.ResponsibleUserCode;
                    model.ResponsibleUserCode.OriginalValue = model.ResponsibleUserCode.Value;
                }

                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                if (dc.LocationUniqueIdentifier != null)
                {
                    model.LocationUniqueIdentifier.Value = dc.LocationUniqueIdentifier;
                    model.LocationUniqueIdentifier.OriginalValue = model.LocationUniqueIdentifier.Value;
                }

                // This count is nullable, so it is tested with HasValue; an absent count keeps the
                // model's previous value.
                if (dc.NumOfAssociatedRides.HasValue)
                {
                    model.NumOfAssociatedRides.Value = dc.NumOfAssociatedRides;
                    model.NumOfAssociatedRides.OriginalValue = model.NumOfAssociatedRides.Value;
                }

                if (dc.LocationId != null)
                {
                    model.LocationId.Value = dc.LocationId;
                    model.LocationId.OriginalValue = model.LocationId.Value;
                }
                if (dc.LocationDescription != null)
                {
                    model.LocationDescription.Value = dc.LocationDescription;
                    model.LocationDescription.OriginalValue = model.LocationDescription.Value;
                }
                if (dc.OwnerCompanyId != null)
                {
                    model.OwnerCompanyId.Value = dc.OwnerCompanyId;
                    model.OwnerCompanyId.OriginalValue = model.OwnerCompanyId.Value;
                }
                if (dc.OwnerCompanyName != null)
                {
                    model.OwnerCompanyName.Value = dc.OwnerCompanyName;
                    model.OwnerCompanyName.OriginalValue = model.OwnerCompanyName.Value;
                }
                if (dc.ResponsibleCompanyId != null)
                {
                    model.ResponsibleCompanyId.Value = dc.ResponsibleCompanyId;
                    model.ResponsibleCompanyId.OriginalValue = model.ResponsibleCompanyId.Value;
                }
                if (dc.ResponsibleUserId != null)
                {
                    model.ResponsibleUserId.Value = dc.ResponsibleUserId;
                    model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value;
                }
                // ActivationState is copied unconditionally, like the identifying fields above.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

                // UniqueIdentifier is always overwritten, unlike the optional
                // LocationUniqueIdentifier.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

            }

            return model;
        }


        /// <summary>
        /// A null or empty dcs returns list as passed, possibly null, without touching
        /// HasMoreChildNodes. Child nodes whose InternalUID is absent from dcs are kept.
        /// </summary>
        public static NodeBase<PublicOperationModelValueNode> Transform(NodeBase<PublicOperationModelValueNode> list, CustomListDataContract<PublicOperationCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PublicOperationModelValueNode>();
                }
                // Carries the paging flag over so the tree knows further entities can still be
                // fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing children already share an InternalUID.
                Dictionary<System.Guid, PublicOperationModel> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (PublicOperationCreateDataContract dc in dcs.Items)
                {
                    // Adding each new model to the lookup makes a repeated InternalUID within the
                    // same dcs update that model. For items A, B, A this gives two nodes, with A
                    // filled from its second contract.
                    if (!lookup.ContainsKey(dc.InternalUID))
                    {
                        PublicOperationModel m = Transform(null, dc);
                        list.AddChildNode(new PublicOperationModelValueNode(m));
                        lookup.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // The existing model is mutated in place, so its node keeps its position
                        // in the list.
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
        
    }
}
