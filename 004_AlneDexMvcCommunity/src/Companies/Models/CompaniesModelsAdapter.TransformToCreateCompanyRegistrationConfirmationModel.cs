/*
 * Converts company registration confirmation data in both directions between the MVC model and the
 * service data contracts. TransformToCreate and TransformToUpdate copy one model into a new create
 * or update contract, and their overloads for tree nodes do the same for each child node.
 * Transform goes the other way: it fills an existing or new model from a read contract and records
 * each loaded value as that field's original value. Its list overload merges contracts into an
 * existing node tree by InternalUID, so matching children are refreshed instead of being added
 * twice.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies.Generated;
    
    
    public static partial class CompaniesModelsAdapter
    {
        
        #region TransformToCreate

        /// <summary>
        /// Returns null for a null model. A wrapped field is copied only when its wrapper is
        /// non-null and has a value. Any other field keeps whatever the new contract starts with.
        /// VersionNumber is not copied here, unlike in TransformToUpdate.
        /// </summary>
        public static CompanyRegistrationConfirmationCreateDataContract TransformToCreate(
            CompanyRegistrationConfirmationModel model)
        {
            CompanyRegistrationConfirmationCreateDataContract item = null;
    
            if (model != null)
            {
                item = new CompanyRegistrationConfirmationCreateDataContract();
        
                // The enclosing check already guarantees a model, so InternalUID is copied for
                // every model, with no HasValue test.
                if (model != null)
                {
                    item.InternalUID = model.InternalUID;
                }
                // Name, Description and DefaultLanguage take the wrapper's Value directly. Id and
                // ActivationState need a second .Value to reach what their wrapper holds.
                if (model.Name != null && model.Name.HasValue)
                {
                    item.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    item.Description = model.Description.Value;
                }
                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    // A fresh collection gets one new entry per language/value pair returned by
                    // GetAllValues. The contract therefore holds its own entry objects, not the
                    // model's nodes.
                    item.HTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var mlnode in model.HTMLCode.GetAllValues())
                    {
                        item.HTMLCode.Add(new MultiLanguageDataContractValue<string>() { Language = mlnode.Language, Value = mlnode.Value });
                    }
                }
                // The id lists are tested only for null, not HasValue, so any non-null wrapper is
                // converted by Transform(), even an empty one.
                if (model.WantToDOsIds != null)
                {
                    item.WantToDOsIds = model.WantToDOsIds.Transform();
                }
                if (model.ScopesIds != null)
                {
                    item.ScopesIds = model.ScopesIds.Transform();
                }
                if (model.AllowedCountriesIds != null)
                {
                    item.AllowedCountriesIds = model.AllowedCountriesIds.Transform();
                }
                // Only reached when the wrapper reports a value; the inner .Value is then read
                // without a further check.
                if (model.Id != null && model.Id.HasValue)
                {
                    item.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    item.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    item.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            
            return item;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
        /// adds one contract per child in ChildNodes order. A child whose Value is null adds a null
        /// entry, because the single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<CompanyRegistrationConfirmationCreateDataContract> TransformToCreate(
            NodeBase<CompanyRegistrationConfirmationModelValueNode> models)
        {
            CustomListDataContract<CompanyRegistrationConfirmationCreateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyRegistrationConfirmationCreateDataContract>();
                list.Items = new CustomList<CompanyRegistrationConfirmationCreateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    list.Items.Add(CompaniesModelsAdapter.TransformToCreate(item.Value));
                }
            }

            return list;
        }        

        #endregion TransformToCreate
    
        #region TransformToUpdate

        /// <summary>
        /// Works like TransformToCreate, and also carries VersionNumber so the update contract
        /// includes the model's version.
        /// </summary>
        public static CompanyRegistrationConfirmationUpdateDataContract TransformToUpdate(
            CompanyRegistrationConfirmationModel model)
        {
            CompanyRegistrationConfirmationUpdateDataContract item = null;
    
            if (model != null)
            {
                item = new CompanyRegistrationConfirmationUpdateDataContract();
        
                if (model != null)
                {
                    item.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    item.Name = model.Name.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    item.Description = model.Description.Value;
                }
                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                {
                    item.HTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var mlnode in model.HTMLCode.GetAllValues())
                    {
                        item.HTMLCode.Add(new MultiLanguageDataContractValue<string>() { Language = mlnode.Language, Value = mlnode.Value });
                    }
                }
                if (model.WantToDOsIds != null)
                {
                    item.WantToDOsIds = model.WantToDOsIds.Transform();
                }
                if (model.ScopesIds != null)
                {
                    item.ScopesIds = model.ScopesIds.Transform();
                }
                if (model.AllowedCountriesIds != null)
                {
                    item.AllowedCountriesIds = model.AllowedCountriesIds.Transform();
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    item.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    item.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    item.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // VersionNumber is copied only when its wrapper is present and has a value;
                // otherwise the contract keeps its initial version.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    item.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            
            return item;
        }

        /// <summary>
        /// Follows the same rules as the create list overload: null for a missing or childless
        /// node, otherwise one update contract per child, in order.
        /// </summary>
        public static CustomListDataContract<CompanyRegistrationConfirmationUpdateDataContract> TransformToUpdate(
            NodeBase<CompanyRegistrationConfirmationModelValueNode> models)
        {
            CustomListDataContract<CompanyRegistrationConfirmationUpdateDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyRegistrationConfirmationUpdateDataContract>();
                list.Items = new CustomList<CompanyRegistrationConfirmationUpdateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    list.Items.Add(CompaniesModelsAdapter.TransformToUpdate(item.Value));
                }
            }

            return list;
        }        

        #endregion TransformToUpdate

       #region Transform

        /// <summary>
        /// When dc is null, the model is returned untouched, and a null model stays null. Otherwise
        /// the model is filled in place and returned. The wrapper properties (Id, Name and the
        /// others) are dereferenced without null checks, so a newly constructed model must already
        /// provide them.
        /// </summary>
        public static CompanyRegistrationConfirmationModel Transform(
            CompanyRegistrationConfirmationModel model, CompanyRegistrationConfirmationDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanyRegistrationConfirmationModel();
                }
          
                model.InternalUID = dc.InternalUID;
                // Each value copy is followed by setting OriginalValue to the same value, so the
                // loaded contract becomes the baseline for the field.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Description, HTMLCode and the id lists are written only when the contract
                // supplies them. If the contract holds null, a reused model keeps whatever it
                // already had for that field.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.HTMLCode != null)
                {
                    // Each language in the contract is set through SetValueFromCulture. Languages
                    // the model already holds but the contract lacks are left as they were, and no
                    // original value is recorded for HTMLCode.
                    foreach (var item in dc.HTMLCode)
                    {
                        model.HTMLCode.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if (dc.WantToDOsIds != null)
                {
                    // The contract's id list is turned into a node collection of Int64ValueNode
                    // children. After the original value is set, MarkAsSaved is called on the
                    // wrapper.
                    model.WantToDOsIds.Value = dc.WantToDOsIds.TransformToNodeCollectionBase<
                        NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, 
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    model.WantToDOsIds.OriginalValue = model.WantToDOsIds.Value;
                    model.WantToDOsIds.MarkAsSaved(); 
                }
                if (dc.ScopesIds != null)
                {
                    model.ScopesIds.Value = dc.ScopesIds.TransformToNodeCollectionBase<
                        NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, 
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    model.ScopesIds.OriginalValue = model.ScopesIds.Value;
                    model.ScopesIds.MarkAsSaved(); 
                }
                if (dc.AllowedCountriesIds != null)
                {
                    model.AllowedCountriesIds.Value = dc.AllowedCountriesIds.TransformToNodeCollectionBase<
                        NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>, 
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    model.AllowedCountriesIds.OriginalValue = model.AllowedCountriesIds.Value;
                    model.AllowedCountriesIds.MarkAsSaved(); 
                }
                // ActivationState and DefaultLanguage are assigned unconditionally, even when the
                // contract's value is empty, unlike the null-guarded fields above.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit Info

                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            
            return model;
        }

        /// <summary>
        /// When dcs is null or has no entries, the method returns list unchanged, possibly null,
        /// and HasMoreChildNodes is not touched. Otherwise it merges: for example, with existing
        /// children A and B and contracts B and C, B is refreshed in place, C is appended as a new
        /// node, and A is kept. Children absent from dcs are never removed.
        /// </summary>
        public static NodeBase<CompanyRegistrationConfirmationModelValueNode> Transform(
            NodeBase<CompanyRegistrationConfirmationModelValueNode> list, CustomListDataContract<CompanyRegistrationConfirmationDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyRegistrationConfirmationModelValueNode>();
                }
                
                // Overwrites the flag with the contract's HasMoreEntities, so it reflects the
                // latest page fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is keyed by InternalUID over the children already in the tree. Each
                // value is the child's own model object, so updating it changes the node in the
                // tree.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CompanyRegistrationConfirmationModel model;

                foreach (var item in dcs.Items)
                {
                    if (!dic.ContainsKey(item.InternalUID))
                    {
                        // Passing null makes Transform build a fresh model for a contract not yet
                        // present.
                        model = CompaniesModelsAdapter.Transform(null, item);
                        list.AddChildNode(new CompanyRegistrationConfirmationModelValueNode(model));
                        // Recording the new model means a later contract in dcs with the same
                        // InternalUID refreshes this node instead of adding a second one.
                        dic.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored. The refresh relies on Transform mutating
                        // the existing model through the reference held in the lookup.
                        CompaniesModelsAdapter.Transform(dic[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
    
        #endregion Transform
    }
}
