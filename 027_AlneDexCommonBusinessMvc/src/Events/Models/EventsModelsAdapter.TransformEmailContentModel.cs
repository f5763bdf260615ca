/*
 * Converts an email-content MVC tree model into three service data-contract shapes: a general
 * contract, a create contract and an update contract, each with a list form. Each single-model
 * method copies a field only when its value node exists and reports HasValue, so unset nodes leave
 * the contract's default in place. The localized fields (body HTML, title HTML and subject) are
 * flattened from localized string nodes into language/value pairs. The list methods walk a node's
 * children and hand each child's model to the matching single-model method, so any change to field
 * mapping belongs in the single-model methods. No state is kept between calls, and the methods can
 * be called in any order.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    /// <summary>
    /// The Adapter is responsible for transforming the object between DataContract and MVC Model.
    /// </summary>
    public static partial class EventsModelsAdapter
    {
        #region Transform From Mvc Model To Server
        
        /// <summary>
        /// Transforms the specified mvc model (EmailContentModel) to EmailContentDataContract.
        /// </summary>
        /// <param name="model">The EmailContent model.</param>
        /// <returns>The EmailContentDataContract.</returns>
        public static EmailContentDataContract Transform(EmailContentModel model)
        {
            // The result starts as null and stays null for a null model, so callers get null
            // rather than an empty contract and must check for it.
            EmailContentDataContract _result = null;
            if (model != null)
            {
                _result = new EmailContentDataContract();
                if (model != null)
                {
                    // InternalUID is assigned directly, with no value node or HasValue test, so it
                    // is carried over whatever its state.
                    _result.InternalUID = model.InternalUID;
                }
                // Every node field is tested both for a null node and for HasValue. A node that
                // exists but holds no value leaves the contract field at its default, exactly as a
                // missing node does.
                if (model.Name != null && model.Name.HasValue)
                {
                    _result.Name = model.Name.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    _result.Code = model.Code.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    _result.Description = model.Description.Value;
                }
                if (model.TemplateId != null && model.TemplateId.HasValue)
                {
                    // The second Value unwraps the node's stored value into the plain type that
                    // the contract field expects.
                    _result.TemplateId = model.TemplateId.Value.Value;
                }
                if ((model.BodyHTMLCode != null && model.BodyHTMLCode.HasValue))
                {
                    // A new collection is created for each call, and each localized entry becomes
                    // one language/value item. For example, if GetAllValues yields an English and
                    // a German entry, the collection ends with two items in that enumeration
                    // order. If the node is missing or empty, the contract's collection is not
                    // assigned at all.
                    _result.BodyHTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemBodyHTMLCode in model.BodyHTMLCode.GetAllValues())
                    {
                        // Language and Value are copied as they stand from the node. Nothing here
                        // removes duplicate languages or skips empty strings, so whatever
                        // GetAllValues returns reaches the contract.
                        _result.BodyHTMLCode.Add(new MultiLanguageDataContractValue<string>() {Language = itemBodyHTMLCode.Language, Value = itemBodyHTMLCode.Value});
                    }
                }
                if ((model.TitleHTMLCode != null && model.TitleHTMLCode.HasValue))
                {
                    // Same flattening as the body HTML, kept in its own collection so that titles
                    // and bodies per language stay separate.
                    _result.TitleHTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemTitleHTMLCode in model.TitleHTMLCode.GetAllValues())
                    {
                        _result.TitleHTMLCode.Add(new MultiLanguageDataContractValue<string>() {Language = itemTitleHTMLCode.Language, Value = itemTitleHTMLCode.Value});
                    }
                }
                if (model.Subject != null && model.Subject.HasValue)
                {
                    // Subject follows the same pattern. A model with only a default-language
                    // subject yields a one-item collection.
                    _result.Subject = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemSubject in model.Subject.GetAllValues())
                    {
                        _result.Subject.Add(new MultiLanguageDataContractValue<string>() {Language = itemSubject.Language, Value = itemSubject.Value});
                    }
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice like TemplateId. Without a value the contract keeps
                    // its default Id.
                    _result.Id = model.Id.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    // DefaultLanguage is a single value, not a collection, and is copied only when
                    // the node holds one.
                    _result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit values are filled from the model by the helper after the field mapping. Of
                // the three single-model transforms, only this general one calls it.
                ModelHelper.FillAuditData(_result, model);
            }
            return _result;
        }
        
        /// <summary>
        /// Transforms the specified EmailContentModel NodeBase to ServerData ListDataContract.
        /// </summary>
        /// <param name="models">The EmailContentModel NodeBase.</param>
        /// <returns>The EmailContent ListDataContract.</returns>
        public static CustomListDataContract<EmailContentDataContract> Transform(NodeBase<EmailContentModelValueNode> models)
        {
            // Returns null both for a null node and for a node without children, not an empty
            // list.
            CustomListDataContract<EmailContentDataContract> _result = null;
            if (models != null && models.HasChildNodes)
            {
                _result = new CustomListDataContract<EmailContentDataContract>();
                // Items is given a new list here so that the loop below can add to it.
                _result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailContentDataContract>();
                foreach (EmailContentModelValueNode item in models.ChildNodes)
                {
                    // Each child's Value is mapped through the general Transform, so the audit
                    // data is filled per item. A child whose Value is null adds a null entry,
                    // because Transform returns null for a null model. Items keep the order of
                    // ChildNodes.
                    _result.Items.Add(Transform(item.Value));
                }
            }
            return _result;
        }
        #endregion
        
        #region Transform From Mvc Model To Server (To Create)
        /// <summary>
        /// Transforms the specified EmailContentModel to createServerDataContract object for creation.
        /// </summary>
        /// <param name="model">The EmailContent create model.</param>
        /// <returns>The EmailContentCreateDataContract.</returns>
        public static EmailContentCreateDataContract TransformToCreate(EmailContentModel model)
        {
            // Builds the create contract with the same field rules as the general transform. No
            // audit data is filled here.
            EmailContentCreateDataContract _result = null;
            if (model != null)
            {
                _result = new EmailContentCreateDataContract();
                if (model != null)
                {
                    // As in the general transform, InternalUID is copied without a value test.
                    _result.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    _result.Name = model.Name.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    _result.Code = model.Code.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    _result.Description = model.Description.Value;
                }
                if (model.TemplateId != null && model.TemplateId.HasValue)
                {
                    // The double unwrap turns the node's stored template id into the contract's
                    // plain value type.
                    _result.TemplateId = model.TemplateId.Value.Value;
                }
                if ((model.BodyHTMLCode != null && model.BodyHTMLCode.HasValue))
                {
                    // Localized entries are flattened into language/value pairs exactly as in the
                    // general transform. Keep the two in step when fields change.
                    _result.BodyHTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemBodyHTMLCode in model.BodyHTMLCode.GetAllValues())
                    {
                        _result.BodyHTMLCode.Add(new MultiLanguageDataContractValue<string>() {Language = itemBodyHTMLCode.Language, Value = itemBodyHTMLCode.Value});
                    }
                }
                if ((model.TitleHTMLCode != null && model.TitleHTMLCode.HasValue))
                {
                    _result.TitleHTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemTitleHTMLCode in model.TitleHTMLCode.GetAllValues())
                    {
                        _result.TitleHTMLCode.Add(new MultiLanguageDataContractValue<string>() {Language = itemTitleHTMLCode.Language, Value = itemTitleHTMLCode.Value});
                    }
                }
                if (model.Subject != null && model.Subject.HasValue)
                {
                    _result.Subject = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemSubject in model.Subject.GetAllValues())
                    {
                        _result.Subject.Add(new MultiLanguageDataContractValue<string>() {Language = itemSubject.Language, Value = itemSubject.Value});
                    }
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is also copied into the create contract whenever the model's node holds a
                    // value.
                    _result.Id = model.Id.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    // DefaultLanguage is the last field set. The create contract gets no
                    // VersionNumber or audit data.
                    _result.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return _result;
        }
        
        /// <summary>
        /// Transforms the specified EmailContentModelValueNode NodeBase to EmailContent ListDataContract.
        /// </summary>
        /// <param name="models">The EmailContentModelValueNode NodeBase.</param>
        /// <returns>The EmailContent ListDataContract.</returns>
        public static CustomListDataContract<EmailContentCreateDataContract> TransformToCreate(NodeBase<EmailContentModelValueNode> models)
        {
            // Null or childless input yields null, matching the general list transform.
            CustomListDataContract<EmailContentCreateDataContract> _result = null;
            if (models != null && models.HasChildNodes)
            {
                _result = new CustomListDataContract<EmailContentCreateDataContract>();
                _result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailContentCreateDataContract>();
                foreach (EmailContentModelValueNode item in models.ChildNodes)
                {
                    // Each child is mapped through TransformToCreate in ChildNodes order. A null
                    // child model becomes a null item.
                    _result.Items.Add(TransformToCreate(item.Value));
                }
            }
            return _result;
        }
        #endregion
        
        #region Transform From Mvc Model To Server (To Update)
        
        /// <summary>
        /// Transforms the specified EmailContentModel to updateServerDataContract object for update.
        /// </summary>
        /// <param name="model">The EmailContent update model.</param>
        /// <returns>The EmailContentUpdateDataContract.</returns>
        public static EmailContentUpdateDataContract TransformToUpdate(EmailContentModel model)
        {
            // Builds the update contract with the same field rules as the create transform, plus
            // the version number.
            EmailContentUpdateDataContract _result = null;
            if (model != null)
            {
                _result = new EmailContentUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is copied unconditionally here too.
                    _result.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    _result.Name = model.Name.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    _result.Code = model.Code.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    _result.Description = model.Description.Value;
                }
                if (model.TemplateId != null && model.TemplateId.HasValue)
                {
                    _result.TemplateId = model.TemplateId.Value.Value;
                }
                if ((model.BodyHTMLCode != null && model.BodyHTMLCode.HasValue))
                {
                    // Same per-language flattening as the other transforms. Each call allocates
                    // its own collection, so contracts never share a collection.
                    _result.BodyHTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemBodyHTMLCode in model.BodyHTMLCode.GetAllValues())
                    {
                        _result.BodyHTMLCode.Add(new MultiLanguageDataContractValue<string>() {Language = itemBodyHTMLCode.Language, Value = itemBodyHTMLCode.Value});
                    }
                }
                if ((model.TitleHTMLCode != null && model.TitleHTMLCode.HasValue))
                {
                    _result.TitleHTMLCode = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemTitleHTMLCode in model.TitleHTMLCode.GetAllValues())
                    {
                        _result.TitleHTMLCode.Add(new MultiLanguageDataContractValue<string>() {Language = itemTitleHTMLCode.Language, Value = itemTitleHTMLCode.Value});
                    }
                }
                if (model.Subject != null && model.Subject.HasValue)
                {
                    _result.Subject = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode itemSubject in model.Subject.GetAllValues())
                    {
                        _result.Subject.Add(new MultiLanguageDataContractValue<string>() {Language = itemSubject.Language, Value = itemSubject.Value});
                    }
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice and set only when the node holds a value.
                    _result.Id = model.Id.Value.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    _result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Only the update contract receives VersionNumber. It is unwrapped twice and left
                // at the contract's default when the node is missing or empty.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    _result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return _result;
        }
        
        /// <summary>
        /// Transforms the specified EmailContentModelValueNode NodeBase to EmailContent ListDataContract.
        /// </summary>
        /// <param name="models">The EmailContentModelValueNode NodeBase.</param>
        /// <returns>The EmailContent ListDataContract.</returns>
        public static CustomListDataContract<EmailContentUpdateDataContract> TransformToUpdate(NodeBase<EmailContentModelValueNode> models)
        {
            // Returns null for a null or childless node, so callers must check for null rather
            // than test for an empty list.
            CustomListDataContract<EmailContentUpdateDataContract> _result = null;
            if (models != null && models.HasChildNodes)
            {
                _result = new CustomListDataContract<EmailContentUpdateDataContract>();
                _result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailContentUpdateDataContract>();
                foreach (EmailContentModelValueNode item in models.ChildNodes)
                {
                    // Each child model is mapped through TransformToUpdate, so every item carries
                    // its own VersionNumber. Order follows ChildNodes.
                    _result.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return _result;
        }
        #endregion
    }
}
