/*
 * Converts terms-of-use version view models into service data contracts and fills a view model
 * back from a contract. The three single-model converters (Transform, TransformToCreate,
 * TransformToUpdate) copy a field only when its wrapper is non-null and HasValue, so unset fields
 * keep the contract's defaults. Each has a list counterpart that walks a tree node's children and
 * runs the single converter on each child's Value. The reverse Transform fills or creates a model
 * and sets each copied field's OriginalValue to its new Value. Only the plain Transform pair
 * copies audit data, and only TransformToUpdate copies VersionNumber.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class AdministrationModelsAdapter
    {
        #region TermsOfUseVersion

        /// <summary>
        /// Returns null for a null model. Name, Status and Id are read through .Value.Value, while
        /// PublishDate, UniqueIdentifier, TermsOfUseVersionsId and DefaultLanguage are read through
        /// a single .Value, so the first group carries one more wrapping layer that must be
        /// unwrapped.
        /// </summary>
        public static TermsOfUseVersionDataContract Transform(TermsOfUseVersionModel model)
        {
            TermsOfUseVersionDataContract dc = null;
            if (model != null) 
            {
                dc = new TermsOfUseVersionDataContract();
                // Base
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Simple
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value.Value;
                }
                if (model.PublishDate != null && model.PublishDate.HasValue)
                {
                    dc.PublishDate = model.PublishDate.Value;
                }
                if (model.Status != null && model.Status.HasValue)
                {
                    dc.Status = model.Status.Value.Value;
                }
                // Content
                if (model.Content != null && model.Content.HasValue)
                {
                    // A new collection is built only when Content has a value, with one contract
                    // entry for each language and value pair returned by GetAllValues. If Content
                    // is unset, the contract's Content is left as constructed.
                    dc.Content = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var locStrVal in model.Content.GetAllValues())
                    {
                        dc.Content.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = locStrVal.Language,
                            Value = locStrVal.Value
                        });
                    }
                }
                // Key
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.TermsOfUseVersionsId != null && model.TermsOfUseVersionsId.HasValue)
                {
                    dc.TermsOfUseVersionsId = model.TermsOfUseVersionsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is copied from the model after all other fields. This step is what
                // separates this converter from TransformToCreate and TransformToUpdate, which
                // skip it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        
        /// <summary>
        /// Returns null, not an empty list, both for a null node and for a node without children,
        /// so callers must handle null. A child whose Value is null makes Transform return null,
        /// and that null is passed to Add as an item.
        /// </summary>
        public static CustomListDataContract<TermsOfUseVersionDataContract> Transform(NodeBase<TermsOfUseVersionModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseVersionDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<TermsOfUseVersionDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TermsOfUseVersionDataContract>();
                // The foreach with an explicit element type casts each child node, so a child of
                // any other node type throws InvalidCastException partway through the loop.
                foreach(TermsOfUseVersionModelValueNode tModel in models.ChildNodes)
                {
                    dc.Items.Add(Transform(tModel.Value));
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Copies the same fields in the same way as Transform, but fills no audit data on the
        /// create contract.
        /// </summary>
        public static TermsOfUseVersionCreateDataContract TransformToCreate(TermsOfUseVersionModel model)
        {
            TermsOfUseVersionCreateDataContract dc = null;
            if (model != null) 
            {
                dc = new TermsOfUseVersionCreateDataContract();
                // Base
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Simple
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value.Value;
                }
                if (model.PublishDate != null && model.PublishDate.HasValue)
                {
                    dc.PublishDate = model.PublishDate.Value;
                }
                if (model.Status != null && model.Status.HasValue)
                {
                    dc.Status = model.Status.Value.Value;
                }
                // Content
                if (model.Content != null && model.Content.HasValue)
                {
                    // Content is rebuilt entry by entry from GetAllValues, the same way as in
                    // Transform, so both contracts carry identical language lists for the same
                    // model.
                    dc.Content = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var locStrVal in model.Content.GetAllValues())
                    {
                        dc.Content.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = locStrVal.Language,
                            Value = locStrVal.Value
                        });
                    }
                }
                // Key
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.TermsOfUseVersionsId != null && model.TermsOfUseVersionsId.HasValue)
                {
                    dc.TermsOfUseVersionsId = model.TermsOfUseVersionsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Same list behaviour as the Transform overload: null for a null or childless node, and
        /// one TransformToCreate result per child, in child order.
        /// </summary>
        public static CustomListDataContract<TermsOfUseVersionCreateDataContract> TransformToCreate(NodeBase<TermsOfUseVersionModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseVersionCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<TermsOfUseVersionCreateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TermsOfUseVersionCreateDataContract>();
                foreach(TermsOfUseVersionModelValueNode tModel in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(tModel.Value));
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Copies the same fields as TransformToCreate plus VersionNumber, and also fills no audit
        /// data.
        /// </summary>
        public static TermsOfUseVersionUpdateDataContract TransformToUpdate(TermsOfUseVersionModel model)
        {
            TermsOfUseVersionUpdateDataContract dc = null;
            if (model != null) 
            {
                dc = new TermsOfUseVersionUpdateDataContract();
                // Base
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Simple
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value.Value;
                }
                if (model.PublishDate != null && model.PublishDate.HasValue)
                {
                    dc.PublishDate = model.PublishDate.Value;
                }
                if (model.Status != null && model.Status.HasValue)
                {
                    dc.Status = model.Status.Value.Value;
                }
                // Content
                if (model.Content != null && model.Content.HasValue)
                {
                    dc.Content = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var locStrVal in model.Content.GetAllValues())
                    {
                        dc.Content.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = locStrVal.Language,
                            Value = locStrVal.Value
                        });
                    }
                }
                // Key
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.TermsOfUseVersionsId != null && model.TermsOfUseVersionsId.HasValue)
                {
                    dc.TermsOfUseVersionsId = model.TermsOfUseVersionsId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    // VersionNumber is unwrapped through .Value.Value like Name and Status. A
                    // model whose VersionNumber is null or has no value leaves the contract's
                    // VersionNumber at its default.
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
        
        /// <summary>
        /// Mirrors the other list overloads, calling TransformToUpdate for each child's Value. It
        /// yields null when the node is null or has no children.
        /// </summary>
        public static CustomListDataContract<TermsOfUseVersionUpdateDataContract> TransformToUpdate(NodeBase<TermsOfUseVersionModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseVersionUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<TermsOfUseVersionUpdateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TermsOfUseVersionUpdateDataContract>();
                foreach(TermsOfUseVersionModelValueNode tModel in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(tModel.Value));
                }
            }
            return dc;
        }
        
        /// <summary>
        /// When dc is null the passed model is returned untouched, which can be null. Otherwise a
        /// null model is replaced by a new one. The wrapper properties (Id, Name, Status, Content
        /// and the others) are dereferenced without checks, so they must already be instantiated on
        /// the model.
        /// </summary>
        public static TermsOfUseVersionModel Transform(TermsOfUseVersionModel model, TermsOfUseVersionDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseVersionModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying the just-assigned Value into OriginalValue leaves the two equal right
                // after loading, so each field starts from the value the service returned.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // PublishDate is copied only when the contract has one. For example, if an
                // existing model holds a publish date and dc.PublishDate is null, the model keeps
                // its old date and its old OriginalValue.
                if (dc.PublishDate.HasValue)
                {
                    model.PublishDate.Value = dc.PublishDate;
                    model.PublishDate.OriginalValue = model.PublishDate.Value;
                }
                // Status, like Name and Id, is assigned unconditionally. A contract default
                // overwrites whatever the passed model held.
                model.Status.Value = dc.Status;
                model.Status.OriginalValue = model.Status.Value;
                // Each language entry is written through SetValueFromCulture. Languages already
                // present in the model but absent from dc.Content are not removed here, and
                // Content gets no OriginalValue assignment.
                if (dc.Content != null)
                {
                    foreach(var localizedElement in dc.Content)
                    {
                        model.Content.SetValueFromCulture(localizedElement.Language, localizedElement.Value);
                    }
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // Same conditional rule as PublishDate: a null TermsOfUseVersionsId in the
                // contract leaves the model's existing value and OriginalValue in place.
                if (dc.TermsOfUseVersionsId.HasValue)
                {
                    model.TermsOfUseVersionsId.Value = dc.TermsOfUseVersionsId;
                    model.TermsOfUseVersionsId.OriginalValue = model.TermsOfUseVersionsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data flows from the contract into the model last, the reverse of the
                // FillAuditData step in the model-to-contract Transform.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;        
        }
        #endregion
    }
}
