/*
 * Converts company member search results between MVC models and service data contracts, both for
 * single rows and for lists. Going from model to contract, only fields whose wrapper exists and
 * holds a value are copied. Going from contract to model, every field is written and its
 * OriginalValue is set to match. The list merge matches rows by InternalUID, so existing nodes are
 * updated in place and only unseen rows are appended.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Vortal.Translator.Services.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Collections;
using Vortal.Translator.Services.Contracts.Translatable;
using Vortal.Translator.Mvc.Services.ServiceModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        //CompanyMemberSearchQueryResultSetModel
        public static CompanyMemberSearchQueryResultSetDataContract Transform(CompanyMemberSearchQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            CompanyMemberSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyMemberSearchQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                // The value held by CompanyId has its own Value, and that inner value is what gets
                // copied.
                if (model.CompanyId != null && model.CompanyId.HasValue)
                    dc.CompanyId = model.CompanyId.Value.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.VAT != null && model.VAT.HasValue)
                   dc.VAT = model.VAT.Value;
                if (model.IBAN != null && model.IBAN.HasValue)
                    dc.IBAN = model.IBAN.Value;
            }
            return dc;
        }

        public static CustomListDataContract<CompanyMemberSearchQueryResultSetDataContract> Transform(NodeBase<CompanyMemberSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyMemberSearchQueryResultSetDataContract> result = null;
            // A null tree, or one with no child nodes, returns null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanyMemberSearchQueryResultSetDataContract>();
                result.Items = new CustomList<CompanyMemberSearchQueryResultSetDataContract>();
                foreach (CompanyMemberSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-row overload, so a null child
                    // value adds a null item.
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }

        public static CompanyMemberSearchQueryResultSetModel Transform(CompanyMemberSearchQueryResultSetModel model, CompanyMemberSearchQueryResultSetDataContract dc)
        {

            // A null contract returns the given model unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyMemberSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                model.CompanyId.Value = dc.CompanyId;
                // Setting OriginalValue equal to Value marks each field as matching what the
                // service returned.
                model.CompanyId.OriginalValue = model.CompanyId.Value;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;

                model.IBAN.Value = dc.IBAN;
                model.IBAN.OriginalValue = model.IBAN.Value;
            }
            return model;
        }

        public static NodeBase<CompanyMemberSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyMemberSearchQueryResultSetModelValueNode> list, CustomListDataContract<CompanyMemberSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list leaves the tree as it was, including a null tree.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyMemberSearchQueryResultSetModelValueNode>();
                }
                // The service's more-entities flag is carried onto the tree so the view can tell
                // that paging continues.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing rows are indexed by InternalUID, and ToDictionary throws if the tree
                // already holds duplicate UIDs.
                var oldValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyMemberSearchQueryResultSetDataContract model in dcs.Items)
                {

                    if (!oldValues.ContainsKey(model.InternalUID))
                    {
                        var newModel = Transform(null, model);
                        list.AddChildNode(new CompanyMemberSearchQueryResultSetModelValueNode(newModel));
                        // Recording the new row means a repeated UID later in the same batch
                        // updates it instead of adding a node. For UIDs A, B, A this gives two
                        // nodes, and the second A overwrites the first.
                        oldValues.Add(model.InternalUID, newModel);
                    }
                    else
                    {
                        // The existing model object is overwritten in place, so its node keeps its
                        // position in the tree.
                        Transform(oldValues[model.InternalUID], model);
                    }
                }
            }
            return list;
        }

    }
}
