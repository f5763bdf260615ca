/*
 * Converts reply detail view models to service data contracts and back. TransformToCreate builds
 * create contracts from one model, or from every child of a node tree, copying only fields whose
 * wrappers report HasValue. Each Transform overload copies one read, update or create contract
 * onto a model, creating the model when none is passed, and sets every field's OriginalValue equal
 * to its new Value. The list overloads merge a contract list into a node tree keyed by
 * InternalUID: known models are updated in place and unknown ones are appended as new child nodes.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Services;
using Fenlalio.CommonLibrary.SOA.Services.Contract;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// TenderingModelsAdapter Class.
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise a new contract is filled field by field, and
        /// any field without a value keeps the contract's default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract TransformToCreate( ReplyDetailModel model )
        {
            AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract dc = null;

            if ( model != null )
            {
                dc = new AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract();
                // InternalUID is copied without a HasValue test, so the contract always carries
                // the model's identifier.
                if ( model != null ) dc.InternalUID = model.InternalUID;
                if ( model.SupplierCode != null && model.SupplierCode.HasValue ) dc.SupplierCode = model.SupplierCode.Value;
                if ( model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue ) dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                if ( model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue ) dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                // For SubmissionDate, IsSubmitted and Id the wrapper's Value is itself nullable,
                // so .Value.Value unwraps it a second time.
                if ( model.SubmissionDate != null && model.SubmissionDate.HasValue ) dc.SubmissionDate = model.SubmissionDate.Value.Value;
                if ( model.IsSubmitted != null && model.IsSubmitted.HasValue ) dc.IsSubmitted = model.IsSubmitted.Value.Value;
                if ( model.Id != null && model.Id.HasValue ) dc.Id = model.Id.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Otherwise
        /// each child's model goes through the single-model overload in child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract> TransformToCreate( NodeBase<ReplyDetailModelValueNode> models )
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract> dcs = null;

            if ( models != null && models.HasChildNodes )
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract>();
                foreach( var child in models.ChildNodes )
                {
                    // A child whose Value is null adds a null entry, because the single-model
                    // overload returns null for it.
                    dcs.Items.Add( TransformToCreate( child.Value ) );
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills the given model in place and returns it, or returns the model unchanged (possibly
        /// null) when the contract is null.
        /// </summary>
        public static ReplyDetailModel Transform( ReplyDetailModel model, AlneDex.Services.Community.Contracts.Tendering.ReplyDetailDataContract dc )
        {
            if ( dc != null )
            {
                if ( model == null ) model = new ReplyDetailModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the contract's data the
                // field's baseline, so current and original values match after loading.
                model.Id.OriginalValue = model.Id.Value;
                model.SupplierCode.Value = dc.SupplierCode;
                model.SupplierCode.OriginalValue = model.SupplierCode.Value;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                model.SubmissionDate.Value = dc.SubmissionDate;
                model.SubmissionDate.OriginalValue = model.SubmissionDate.Value;
                model.IsSubmitted.Value = dc.IsSubmitted;
                model.IsSubmitted.OriginalValue = model.IsSubmitted.Value;

                // Audit data is filled only by this read-contract overload; the update and create
                // overloads do not call it.
                ModelAdapterHelper.FillModelAudit( model, dc );
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the tree and returns it. A null or empty contract list leaves the
        /// tree untouched and returns it as passed, which may be null.
        /// </summary>
        public static NodeBase<ReplyDetailModelValueNode> Transform( NodeBase<ReplyDetailModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ReplyDetailDataContract> dcs )
        {
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null ) list = new NodeBase<ReplyDetailModelValueNode>();
                // Takes its paging flag from the contract list, so the tree's HasMoreChildNodes
                // reflects the latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. LINQ's ToDictionary throws if two
                // existing children share an InternalUID.
                var dictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
                ReplyDetailModel model;

                foreach( var dc in dcs.Items )
                {
                    // Example: existing children A and B with contracts B and C in the batch: B's
                    // model is updated in place and C gets a new child node.
                    if ( !dictionary.ContainsKey( dc.InternalUID ) )
                    {
                        model = Transform( null, dc );
                        list.AddChildNode( new ReplyDetailModelValueNode( model ) );
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of appending a second
                        // node.
                        dictionary.Add( dc.InternalUID, model );
                        continue;
                    }

                    // The return value is not needed because the model held in the tree is changed
                    // in place.
                    Transform( dictionary[dc.InternalUID], dc );
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the read-contract overload plus VersionNumber, and without audit data.
        /// </summary>
        public static ReplyDetailModel Transform( ReplyDetailModel model, AlneDex.Services.Community.Contracts.Tendering.ReplyDetailUpdateDataContract dc )
        {
            if ( dc != null )
            {
                if ( model == null ) model = new ReplyDetailModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.SupplierCode.Value = dc.SupplierCode;
                model.SupplierCode.OriginalValue = model.SupplierCode.Value;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                model.SubmissionDate.Value = dc.SubmissionDate;
                model.SubmissionDate.OriginalValue = model.SubmissionDate.Value;
                model.IsSubmitted.Value = dc.IsSubmitted;
                model.IsSubmitted.OriginalValue = model.IsSubmitted.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                // VersionNumber's baseline is set like the other fields, so the loaded version
                // counts as unchanged.
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, but each entry goes through the
        /// update-contract overload, so merged models also receive VersionNumber.
        /// </summary>
        public static NodeBase<ReplyDetailModelValueNode> Transform( NodeBase<ReplyDetailModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ReplyDetailUpdateDataContract> dcs )
        {
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null ) list = new NodeBase<ReplyDetailModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
                ReplyDetailModel model;

                foreach( var dc in dcs.Items )
                {
                    if ( !dictionary.ContainsKey( dc.InternalUID ) )
                    {
                        model = Transform( null, dc );
                        list.AddChildNode( new ReplyDetailModelValueNode( model ) );
                        dictionary.Add( dc.InternalUID, model );
                        continue;
                    }

                    Transform( dictionary[dc.InternalUID], dc );
                }
            }

            return list;
        }

        /// <summary>
        /// Maps a create contract back onto a model with the same fields as the read overload, but
        /// without VersionNumber or audit data.
        /// </summary>
        public static ReplyDetailModel Transform( ReplyDetailModel model, AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract dc )
        {
            if ( dc != null )
            {
                if ( model == null ) model = new ReplyDetailModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.SupplierCode.Value = dc.SupplierCode;
                model.SupplierCode.OriginalValue = model.SupplierCode.Value;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.ReplyUniqueIdentifier.Value = dc.ReplyUniqueIdentifier;
                model.ReplyUniqueIdentifier.OriginalValue = model.ReplyUniqueIdentifier.Value;
                model.SubmissionDate.Value = dc.SubmissionDate;
                model.SubmissionDate.OriginalValue = model.SubmissionDate.Value;
                model.IsSubmitted.Value = dc.IsSubmitted;
                model.IsSubmitted.OriginalValue = model.IsSubmitted.Value;

            }

            return model;
        }

        /// <summary>
        /// Same merge by InternalUID, using the create-contract overload for both new and existing
        /// models.
        /// </summary>
        public static NodeBase<ReplyDetailModelValueNode> Transform( NodeBase<ReplyDetailModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ReplyDetailCreateDataContract> dcs )
        {
            if ( dcs != null && dcs.Count > 0 )
            {
                if ( list == null ) list = new NodeBase<ReplyDetailModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Entries already in the tree are keyed by InternalUID, so create contracts that
                // come back with known identifiers update those models instead of duplicating
                // them.
                var dictionary = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
                ReplyDetailModel model;

                foreach( var dc in dcs.Items )
                {
                    if ( !dictionary.ContainsKey( dc.InternalUID ) )
                    {
                        model = Transform( null, dc );
                        list.AddChildNode( new ReplyDetailModelValueNode( model ) );
                        dictionary.Add( dc.InternalUID, model );
                        continue;
                    }

                    // Updates the existing model in place with the create contract's values and
                    // resets each field's baseline to them.
                    Transform( dictionary[dc.InternalUID], dc );
                }
            }

            return list;
        }
    }
}
