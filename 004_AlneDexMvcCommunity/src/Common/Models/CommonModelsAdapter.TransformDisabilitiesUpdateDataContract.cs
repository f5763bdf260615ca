/*
 * Copies data between service data contracts and MVC models for disabilities records and contact
 * query results. When a contract is written into a model, a new model is created if none is
 * passed, and each field's Value and OriginalValue are set to the same value so the model starts
 * with no pending change. The disabilities list overload merges a contract batch into an existing
 * tree node by InternalUID, updating matched models in place and appending new child nodes for the
 * rest. Contact results also go the other way: a single model becomes a contract holding only the
 * fields that have a value, and a node's children become a contract list.
 */
using AlneDex.Services.Community.Contracts.Common;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Transforms the DataContract to the MVC model.
        /// See same function in CommonDataContractsAdapter to transform in the other way.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns></returns>
        public static DisabilitiesModel Transform(DisabilitiesModel model, DisabilitiesUpdateDataContract dc)
        {
            // A null contract returns the passed model untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null) { model = new DisabilitiesModel(); }


                // InternalUID, Id and VersionNumber are copied unconditionally. The other fields
                // are copied only when the contract value is non-null, so a null there keeps the
                // model's current Value and OriginalValue instead of clearing them.
                model.InternalUID = dc.InternalUID;
                // Copying Value into OriginalValue right away marks the field as unchanged, so
                // later edits can be told apart from what the service sent.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                if (dc.Auditory != null) { model.Auditory.Value = dc.Auditory; model.Auditory.OriginalValue = model.Auditory.Value; }

                if (dc.Physical != null) { model.Physical.Value = dc.Physical; model.Physical.OriginalValue = model.Physical.Value; }

                if (dc.Intellectual != null) { model.Intellectual.Value = dc.Intellectual; model.Intellectual.OriginalValue = model.Intellectual.Value; }

                if (dc.Multiple != null) { model.Multiple.Value = dc.Multiple; model.Multiple.OriginalValue = model.Multiple.Value; }

                if (dc.Psychosocial != null) { model.Psychosocial.Value = dc.Psychosocial; model.Psychosocial.OriginalValue = model.Psychosocial.Value; }

                if (dc.Deafblindness != null) { model.Deafblindness.Value = dc.Deafblindness; model.Deafblindness.OriginalValue = model.Deafblindness.Value; }

                if (dc.Visual != null) { model.Visual.Value = dc.Visual; model.Visual.OriginalValue = model.Visual.Value; }

                if (dc.CompanyDisabilitiesId != null) { model.CompanyDisabilitiesId.Value = dc.CompanyDisabilitiesId; model.CompanyDisabilitiesId.OriginalValue = model.CompanyDisabilitiesId.Value; }

                if (dc.UserDisabilitiesId != null) { model.UserDisabilitiesId.Value = dc.UserDisabilitiesId; model.UserDisabilitiesId.OriginalValue = model.UserDisabilitiesId.Value; }

                // VersionNumber is always overwritten, even when the optional fields above were
                // skipped.
                model.VersionNumber.Value = dc.VersionNumber; model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms the data contract list into a model list.
        /// See same function in CommonDataContractsAdapter to transform in the other way.
        /// </summary>
        /// <param name="list">The list of models.</param>
        /// <param name="dcs">The data contract list.</param>
        /// <returns></returns>
        public static NodeBase<DisabilitiesModelValueNode> Transform(NodeBase<DisabilitiesModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.DisabilitiesUpdateDataContract> dcs)
        {
            // A null or empty batch returns the list exactly as passed, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<DisabilitiesModelValueNode>(); }
                // Carries the service's paging flag onto the node, so the view can tell whether
                // more entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models the node already holds by InternalUID, so incoming contracts
                // can be matched to them. ToDictionary throws if two existing entries share an
                // InternalUID.
                var dict = list.ToDictionary(
                        o => o.Value.InternalUID,
                        o => o.Value
                    );
                foreach (var dc in dcs.Items)
                {
                    // New models are also added to the dictionary, so a repeated InternalUID later
                    // in the same batch updates that model instead of adding a second node. For
                    // items A, B, A there are two nodes, and the second A's fields overwrite the
                    // first's.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new DisabilitiesModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model object in place. The node already references
                        // it, so the return value is not needed.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms the MVC Model to a Data Contract.
        /// See same function in CommonModelsAdapter to transform in the other way.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static GetContactModelByCompanyIdQueryResultSetDataContract Transform(GetContactModelByCompanyIdQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            GetContactModelByCompanyIdQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetContactModelByCompanyIdQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }

                // A field that is null or has no value is skipped and keeps the new contract's
                // default. Id is converted to long.
                if (model.Id != null && model.Id.HasValue) { dc.Id = (long)model.Id.Value; }

                if (model.LegalName != null && model.LegalName.HasValue) { dc.LegalName = model.LegalName.Value; }

                if (model.PhoneNumber != null && model.PhoneNumber.HasValue) { dc.PhoneNumber = model.PhoneNumber.Value; }

                if (model.FaxNumber != null && model.FaxNumber.HasValue) { dc.FaxNumber = model.FaxNumber.Value; }

                if (model.EmailAddress != null && model.EmailAddress.HasValue) { dc.EmailAddress = model.EmailAddress.Value; }

                if (model.StreetAddress != null && model.StreetAddress.HasValue) { dc.StreetAddress = model.StreetAddress.Value; }

                if (model.ZipCode != null && model.ZipCode.HasValue) { dc.ZipCode = model.ZipCode.Value; }

                if (model.State != null && model.State.HasValue) { dc.State = model.State.Value; }

                if (model.City != null && model.City.HasValue) { dc.City = model.City.Value; }

                if (model.CountryCode != null && model.CountryCode.HasValue) { dc.CountryCode = model.CountryCode.Value; }

                if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue) { dc.SelectedLocationCode = model.SelectedLocationCode.Value; }

                if (model.Province != null && model.Province.HasValue) { dc.Province = model.Province.Value; }

            }
            return dc;
        }

        /// <summary>
        /// Transforms the list of Models to a list of Data contract.
        /// </summary>
        /// <param name="models">The model list.</param>
        /// <returns></returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetContactModelByCompanyIdQueryResultSetDataContract> Transform(NodeBase<GetContactModelByCompanyIdQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetContactModelByCompanyIdQueryResultSetDataContract> l = null;
            // With no node or no children the result is null, not an empty list, so callers must
            // check for null.
            if (models != null && models.HasChildNodes)
            {
                l = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetContactModelByCompanyIdQueryResultSetDataContract>();
                // Items is given a fresh list here, so nothing is appended to a list created by
                // the contract's constructor.
                l.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContactModelByCompanyIdQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload above, and the
                    // children's order is kept.
                    l.Items.Add(Transform(item.Value));
                }
            }
            return l;
        }

        /// <summary>
        /// Transforms the GetContactModelByCompanyIdQueryResultSetDataContract to the MVC model.
        /// See same function in CommonDataContractsAdapter to transform in the other way.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The data contract.</param>
        /// <returns></returns>
        public static GetContactModelByCompanyIdQueryResultSetModel Transform(GetContactModelByCompanyIdQueryResultSetModel model, AlneDex.Services.Community.Contracts.Common.GetContactModelByCompanyIdQueryResultSetDataContract dc)
        {
            // As with disabilities, a null contract returns the passed model unchanged.
            if (dc != null)
            {
                if (model == null) { model = new GetContactModelByCompanyIdQueryResultSetModel(); }
                // Unlike the disabilities overload, every field is copied with no null check, so a
                // null in the contract overwrites an existing model value, and OriginalValue is
                // reset to match it.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.LegalName.Value = dc.LegalName; model.LegalName.OriginalValue = model.LegalName.Value;
                model.PhoneNumber.Value = dc.PhoneNumber; model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
                model.FaxNumber.Value = dc.FaxNumber; model.FaxNumber.OriginalValue = model.FaxNumber.Value;
                model.EmailAddress.Value = dc.EmailAddress; model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                model.StreetAddress.Value = dc.StreetAddress; model.StreetAddress.OriginalValue = model.StreetAddress.Value;
                model.ZipCode.Value = dc.ZipCode; model.ZipCode.OriginalValue = model.ZipCode.Value;
                model.State.Value = dc.State; model.State.OriginalValue = model.State.Value;
                model.City.Value = dc.City; model.City.OriginalValue = model.City.Value;
                model.CountryCode.Value = dc.CountryCode; model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.SelectedLocationCode.Value = dc.SelectedLocationCode; model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
                model.Province.Value = dc.Province; model.Province.OriginalValue = model.Province.Value;

            }
            // Returns the same instance when a model was passed in, or the newly created one
            // otherwise.
            return model;
        }
    }
    
}
