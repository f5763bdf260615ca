/*
 * Converts email template indexed search query parameters between the MVC model form and the
 * service data contract form, in both directions, for single items and for lists. Going from model
 * to contract copies only the model fields that hold a value; the list version walks the child
 * nodes of a NodeBase tree. Going from contract to model writes each non-null contract field into
 * the model wrapper's Value and OriginalValue, and creates the model if none is passed in. The
 * list version merges contracts into an existing node list by InternalUID, updating matching
 * models in place and appending the rest as new nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region Transform - Model->DataContract
        // model => data contract
        public static EmailTemplateIndexedSearchQueryParametersDataContract Transform(EmailTemplateIndexedSearchQueryParametersModel model)
        {
            // Stays null when the model is null, so callers get null back rather than an empty
            // contract.
            EmailTemplateIndexedSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new EmailTemplateIndexedSearchQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // A field is copied only when its wrapper exists and reports HasValue, so any
                // filter left unset keeps the contract's default value.
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                if (model.CreateDate != null && model.CreateDate.HasValue)
                    dc.CreateDate = model.CreateDate.Value;

                if (model.VersionDate != null && model.VersionDate.HasValue)
                    dc.VersionDate = model.VersionDate.Value;

                if (model.HTMLCode != null && model.HTMLCode.HasValue)
                    dc.HTMLCode = model.HTMLCode.Value;

                if (model.Language != null && model.Language.HasValue)
                    dc.Language = model.Language.Value;

                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                // OrderParam is read through a second Value to reach the value that the contract
                // field stores.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dc.AllWords2Search = model.AllWords2Search.Value;
            }
            return dc;
        }
        // model list => data contract list
        public static CustomListDataContract<EmailTemplateIndexedSearchQueryParametersDataContract> Transform(NodeBase<EmailTemplateIndexedSearchQueryParametersModelValueNode> models)
        {
            // Returns null rather than an empty list when the tree is null or has no child nodes.
            CustomListDataContract<EmailTemplateIndexedSearchQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<EmailTemplateIndexedSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailTemplateIndexedSearchQueryParametersDataContract>();
                // Children are converted in order; a child whose Value is null adds a null item,
                // because the single-item Transform returns null for it.
                foreach (EmailTemplateIndexedSearchQueryParametersModelValueNode childModel in models.ChildNodes)
                    dcs.Items.Add(EventsModelsAdapter.Transform(childModel.Value));
            }

            return dcs;
        }

        #endregion
        #region Transform - DataContract->Model
        // data contract => model 
        public static EmailTemplateIndexedSearchQueryParametersModel Transform(EmailTemplateIndexedSearchQueryParametersModel model, EmailTemplateIndexedSearchQueryParametersDataContract dc)
        {
            // With a null contract, the given model comes back unchanged, and that model may
            // itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new EmailTemplateIndexedSearchQueryParametersModel();

                // InternalUID is copied every time, because the list merge below uses it as the
                // key.
                model.InternalUID = dc.InternalUID;
                // Both Value and OriginalValue get the contract value, so the two match right
                // after loading. The wrappers are used without a null check, so the model must
                // already hold them.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.CreateDate != null)
                {
                    model.CreateDate.Value = dc.CreateDate; model.CreateDate.OriginalValue = model.CreateDate.Value;
                }
                if (dc.VersionDate != null)
                {
                    model.VersionDate.Value = dc.VersionDate; model.VersionDate.OriginalValue = model.VersionDate.Value;
                }
                if (dc.HTMLCode != null)
                {
                    model.HTMLCode.Value = dc.HTMLCode; model.HTMLCode.OriginalValue = model.HTMLCode.Value;
                }
                if (dc.Language != null)
                {
                    model.Language.Value = dc.Language; model.Language.OriginalValue = model.Language.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search; model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }

            return model;
        }
        // data contract list => model list
        public static NodeBase<EmailTemplateIndexedSearchQueryParametersModelValueNode> Transform(NodeBase<EmailTemplateIndexedSearchQueryParametersModelValueNode> list, CustomListDataContract<EmailTemplateIndexedSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list leaves the node list, including its HasMoreChildNodes
            // flag, exactly as passed, even when it is null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<EmailTemplateIndexedSearchQueryParametersModelValueNode>();

                // Carries the contract list's more-entities flag over to the node list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // creating dictionary of existing models
                Dictionary<Guid, EmailTemplateIndexedSearchQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                EmailTemplateIndexedSearchQueryParametersModel model = null;
                foreach (EmailTemplateIndexedSearchQueryParametersDataContract dc in dcs.Items)
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        model = EventsModelsAdapter.Transform(null, dc);

                        list.AddChildNode(new EmailTemplateIndexedSearchQueryParametersModelValueNode(model));
                        // Recording the new model means a repeated InternalUID later in the same
                        // contract list updates that model instead of appending a second node. For
                        // contracts with UIDs A, B, A and an empty list, A and B are appended, and
                        // the second A overwrites the first A's fields, which leaves two nodes.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the return value is not
                        // needed here.
                        EventsModelsAdapter.Transform(existingModels[dc.InternalUID], dc);
                    }
            }

            return list;
        }
        #endregion
    }
}
