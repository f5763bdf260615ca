/*
 * Maps email-content data contracts of three kinds (read, create and update) onto
 * EmailContentModel instances, merges lists of those contracts into a NodeBase tree of
 * EmailContentModelValueNode children, and maps an HTML-code query result-set model back into its
 * data contract. Each single-item Transform creates a model when given null, copies scalar fields
 * into both Value and OriginalValue, and loads multi-language fields one culture at a time. Each
 * list Transform indexes the nodes it already holds by InternalUID, then updates matching models
 * in place or appends new nodes by calling the matching single-item overload. Only the
 * read-contract overload fills audit data.
 */
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region EmailContent
        /// <summary>
        /// Returns the passed model unchanged, possibly null, when dc is null; otherwise it fills
        /// the given model or a new one and returns it, so callers can pass an existing instance to
        /// refresh it in place.
        /// </summary>
        public static EmailContentModel Transform(EmailContentModel model, EmailContentDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new EmailContentModel();

                #region EmailContentDataContractGenerated fields

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after loading makes each field's baseline
                // equal to what the contract supplied, so the freshly loaded model starts with the
                // two in agreement.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Code and Description are copied only when the contract carries them, so a null
                // there keeps whatever the model already held, while Name, Id and TemplateId are
                // always overwritten.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.TemplateId.Value = dc.TemplateId;
                model.TemplateId.OriginalValue = model.TemplateId.Value;
                // Each contract entry sets the text for its own language only; cultures absent
                // from the contract keep their previous text in the model, so a contract with just
                // "en" leaves an existing "fr" body untouched.
                if (dc.BodyHTMLCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.BodyHTMLCode)
                    {
                        model.BodyHTMLCode.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.TitleHTMLCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.TitleHTMLCode)
                    {
                        model.TitleHTMLCode.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.Subject != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.Subject)
                    {
                        model.Subject.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                // DefaultLanguage is always overwritten, unlike the per-culture texts above, which
                // are only added or replaced.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                #endregion

                // Audit fields are filled last and only in this overload; the create and update
                // overloads below do not touch them.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of read contracts into the node list; when dcs is null or empty the list
        /// comes back as given, possibly null, and HasMoreChildNodes is left as it was.
        /// </summary>
        public static NodeBase<EmailContentModelValueNode> Transform(NodeBase<EmailContentModelValueNode> list, CustomListDataContract<EmailContentDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<EmailContentModelValueNode>();

                // The paging flag is taken from the incoming batch, so it reflects the most recent
                // page merged rather than any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds the lookup from nodes already in the list; ToDictionary throws if two
                // existing nodes share an InternalUID, so the list must hold each UID at most
                // once.
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        // The cast to EmailContentModel picks the read-contract overload and
                        // forces a new model to be created.
                        var model = Transform((EmailContentModel)null, dc);
                        list.AddChildNode(new EmailContentModelValueNode(model));
                        // Registering the new model lets a repeated UID later in the same batch
                        // update it instead of adding a second node; for an empty list and UIDs A,
                        // B, A the result has two nodes, and A's fields come from the third
                        // contract.
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing nodes are refreshed in place, so they keep their position and
                        // object identity in the tree.
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same field mapping as the read overload, for create contracts, but without the audit
        /// step.
        /// </summary>
        public static EmailContentModel Transform(EmailContentModel model, EmailContentCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new EmailContentModel();

                #region EmailContentCreateDataContractGenerated fields

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.TemplateId.Value = dc.TemplateId;
                model.TemplateId.OriginalValue = model.TemplateId.Value;
                if (dc.BodyHTMLCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.BodyHTMLCode)
                    {
                        model.BodyHTMLCode.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.TitleHTMLCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.TitleHTMLCode)
                    {
                        model.TitleHTMLCode.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.Subject != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.Subject)
                    {
                        model.Subject.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                #endregion
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, driven by create contracts; empty or null
        /// input again returns the list untouched.
        /// </summary>
        public static NodeBase<EmailContentModelValueNode> Transform(NodeBase<EmailContentModelValueNode> list, CustomListDataContract<EmailContentCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<EmailContentModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        // Calls the create-contract overload, so nodes built here get no audit
                        // data.
                        var model = Transform((EmailContentModel)null, dc);
                        list.AddChildNode(new EmailContentModelValueNode(model));
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping for update contracts, plus VersionNumber, which only this overload copies.
        /// </summary>
        public static EmailContentModel Transform(EmailContentModel model, EmailContentUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new EmailContentModel();

                #region EmailContentUpdateDataContractGenerated fields

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.TemplateId.Value = dc.TemplateId;
                model.TemplateId.OriginalValue = model.TemplateId.Value;
                if (dc.BodyHTMLCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.BodyHTMLCode)
                    {
                        model.BodyHTMLCode.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.TitleHTMLCode != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.TitleHTMLCode)
                    {
                        model.TitleHTMLCode.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.Subject != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.Subject)
                    {
                        model.Subject.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber gets the same Value and OriginalValue pairing as the other scalar
                // fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

                #endregion
            }
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, driven by update contracts, so merged models
        /// also receive VersionNumber.
        /// </summary>
        public static NodeBase<EmailContentModelValueNode> Transform(NodeBase<EmailContentModelValueNode> list, CustomListDataContract<EmailContentUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<EmailContentModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((EmailContentModel)null, dc);
                        list.AddChildNode(new EmailContentModelValueNode(model));
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion


        #region Queries

        #region EmailTemplateGetHtmlCodeByIdQueryResultSetModel

        // RESULT SET

        public static EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract Transform(EmailTemplateGetHtmlCodeByIdQueryResultSetModel model)
        {
            // Stays null when model is null, so a null model maps to a null contract rather than
            // an empty one.
            EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract();
                #region EmailTemplateGetHtmlCodeByIdQueryResultSetDataContractGenerated fields

                if (model != null) dc.InternalUID = model.InternalUID;

                // Model fields are wrappers whose Value is nullable; a contract field is set only
                // when its wrapper exists and holds a value, otherwise it keeps the contract's
                // default, e.g. an unset Id leaves dc.Id at its default.
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    // The second .Value unwraps the nullable Id, which the HasValue check above
                    // guarantees is present.
                    dc.Id = model.Id.Value.Value;
                }

                // LanguageCode is copied under the same rule, so a wrapper without a value leaves
                // dc.LanguageCode at its default.
                if ((model.LanguageCode != null) && (model.LanguageCode.HasValue))
                {
                    dc.LanguageCode = model.LanguageCode.Value;
                }

                // HtmlCode follows the same rule as Id and LanguageCode.
                if ((model.HtmlCode != null) && (model.HtmlCode.HasValue))
                {
                    dc.HtmlCode = model.HtmlCode.Value;
                }
                #endregion
            }

            // Returns the new contract, or null when no model was supplied.
            return dc;
        }
        #endregion
        #endregion
    }
}
