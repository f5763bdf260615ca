/*
 * Converts questionnaire question-group models to and from the service data contracts.
 * TransformToCreate and TransformToUpdate copy a model's set fields into a new create or update
 * contract, one model at a time or for every child of a tree node. Transform runs the other way:
 * it fills a new or existing model from a contract and records each copied value as its original
 * value. The list overload of Transform merges incoming contracts into an existing node by
 * InternalUID, so models already in the tree are updated in place rather than replaced.
 */
using System;
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using QuestionGroupDataContract = AlneDex.Services.Community.Contracts.SimpleQuestionnaire.QuestionGroupDataContract;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    public static partial class SimpleQuestionnaireModelsAdapter
    {
    
            #region QuestionGroupModel

            /// <summary>
            /// Builds a create contract from a model, or returns null for a null model; only fields
            /// whose node is present and has a value are copied, so unset fields keep the
            /// contract's defaults.
            /// </summary>
            public static QuestionGroupCreateDataContract TransformToCreate(QuestionGroupModel model)
            {
                QuestionGroupCreateDataContract dc = null;

                if (model != null)
                {
                    dc = new QuestionGroupCreateDataContract();
                    // InternalUID is copied without a check; it is the key that the list Transform
                    // later uses to match contracts back to models.
                    dc.InternalUID = model.InternalUID;
                    if (model.GroupName != null && model.GroupName.HasValue)
                    {
                        dc.GroupName = new MultiLanguageDataContractValueCollection<System.String>();
                        // Every localized value in the node becomes one language/value entry, so a
                        // name held in two cultures yields two entries in the collection.
                        foreach (LocalizedStringValueNode item in model.GroupName.GetAllValues())
                        {
                            dc.GroupName.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                        }
                    }


                    if (model.WarningMessage != null && model.WarningMessage.HasValue)
                    {
                        dc.WarningMessage = new MultiLanguageDataContractValueCollection<System.String>();
                        foreach (LocalizedStringValueNode item in model.WarningMessage.GetAllValues())
                        {
                            dc.WarningMessage.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                        }
                    }


                    if (model.Position != null && model.Position.HasValue)
                    {
                        // The node's Value is itself unwrapped with a second Value, which is only
                        // reached after the HasValue check above.
                        dc.Position = model.Position.Value.Value;
                    }


                    if (model.Questions != null)
                    {
                        // Questions is only checked for null, not for HasValue, and the conversion
                        // is left entirely to TransformToCUDList.
                        dc.Questions = TransformToCUDList(model.Questions);
                    }


                    if (model.Id != null && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }


                    if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    {
                        dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                    }


                    if (model.CompanyEvaluationQuestionnaireQuestionGroupsId != null && model.CompanyEvaluationQuestionnaireQuestionGroupsId.HasValue)
                    {
                        dc.CompanyEvaluationQuestionnaireQuestionGroupsId = model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value;
                    }


                    if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    {
                        dc.DefaultLanguage = model.DefaultLanguage.Value;
                    }

                }

                return dc;
            }

            /// <summary>
            /// Returns null when the node is null or has no children, rather than an empty list.
            /// </summary>
            public static CustomListDataContract<QuestionGroupCreateDataContract> TransformToCreate(
                        NodeBase<QuestionGroupModelValueNode> models)
            {
                CustomListDataContract<QuestionGroupCreateDataContract> dcList = null;

                if (models != null && models.HasChildNodes)
                {
                    dcList = new CustomListDataContract<QuestionGroupCreateDataContract>();
                    dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QuestionGroupCreateDataContract>();
                    foreach (QuestionGroupModelValueNode node in models.ChildNodes)
                    {
                        // Each child's model goes through the single-model overload, so a child
                        // holding a null model adds a null item to the list.
                        dcList.Items.Add(TransformToCreate(node.Value));
                    }
                }

                return dcList;
            }

            /// <summary>
            /// Follows the same field-by-field rules as TransformToCreate and adds VersionNumber,
            /// which the create contract does not receive.
            /// </summary>
            public static QuestionGroupUpdateDataContract TransformToUpdate(QuestionGroupModel model)
            {
                QuestionGroupUpdateDataContract dc = null;

                if (model != null)
                {
                    dc = new QuestionGroupUpdateDataContract();
                    dc.InternalUID = model.InternalUID;
                    if (model.GroupName != null && model.GroupName.HasValue)
                    {
                        dc.GroupName = new MultiLanguageDataContractValueCollection<System.String>();
                        foreach (LocalizedStringValueNode item in model.GroupName.GetAllValues())
                        {
                            dc.GroupName.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                        }
                    }


                    if (model.WarningMessage != null && model.WarningMessage.HasValue)
                    {
                        dc.WarningMessage = new MultiLanguageDataContractValueCollection<System.String>();
                        foreach (LocalizedStringValueNode item in model.WarningMessage.GetAllValues())
                        {
                            dc.WarningMessage.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                        }
                    }


                    if (model.Position != null && model.Position.HasValue)
                    {
                        dc.Position = model.Position.Value.Value;
                    }


                    if (model.Questions != null)
                    {
                        dc.Questions = TransformToCUDList(model.Questions);
                    }


                    if (model.Id != null && model.Id.HasValue)
                    {
                        dc.Id = model.Id.Value.Value;
                    }


                    if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    {
                        dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                    }


                    if (model.CompanyEvaluationQuestionnaireQuestionGroupsId != null && model.CompanyEvaluationQuestionnaireQuestionGroupsId.HasValue)
                    {
                        dc.CompanyEvaluationQuestionnaireQuestionGroupsId = model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value;
                    }


                    if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    {
                        dc.DefaultLanguage = model.DefaultLanguage.Value;
                    }


                    if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    {
                        // VersionNumber is only sent when the model has one, so an update built
                        // from a model without it leaves the contract's default.
                        dc.VersionNumber = model.VersionNumber.Value.Value;
                    }

                }

                return dc;
            }

            /// <summary>
            /// Mirrors the create list overload: null for a missing or childless node, otherwise
            /// one update contract per child, in child order.
            /// </summary>
            public static CustomListDataContract<QuestionGroupUpdateDataContract> TransformToUpdate
                        (NodeBase<QuestionGroupModelValueNode> models)
            {
                CustomListDataContract<QuestionGroupUpdateDataContract> dcList = null;

                if (models != null && models.HasChildNodes)
                {
                    dcList = new CustomListDataContract<QuestionGroupUpdateDataContract>();
                    dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<QuestionGroupUpdateDataContract>();
                    foreach (QuestionGroupModelValueNode node in models.ChildNodes)
                    {
                        dcList.Items.Add(TransformToUpdate(node.Value));
                    }
                }

                return dcList;
            }

            /// <summary>
            /// With a null contract the passed model, possibly null, is returned untouched;
            /// otherwise a new model is created only when none was passed, so callers can refresh
            /// an existing model in place.
            /// </summary>
            public static QuestionGroupModel Transform
                        (QuestionGroupModel model, QuestionGroupDataContract dc)
            {
                if (dc != null)
                {
                    if (model == null)
                    {
                        model = new QuestionGroupModel();
                    }

                    model.InternalUID = dc.InternalUID;
                    model.Id.Value = dc.Id;
                    // Setting OriginalValue to the value just loaded makes the field start out as
                    // unchanged relative to the service data.
                    model.Id.OriginalValue = model.Id.Value;
                    if (dc.GroupName != null)
                    {
                        foreach (MultiLanguageDataContractValue<System.String> item in dc.GroupName)
                        {
                            // Each language in the contract is written by culture; this loop does
                            // not remove languages that the model already holds but the contract
                            // lacks.
                            model.GroupName.SetValueFromCulture(item.Language, item.Value);
                        }
                    }


                    if (dc.WarningMessage != null && dc.WarningMessage != null)
                    {
                        foreach (MultiLanguageDataContractValue<System.String> item in dc.WarningMessage)
                        {
                            model.WarningMessage.SetValueFromCulture(item.Language, item.Value);
                        }
                    }
                    // Position, like Id, UniqueIdentifier and DefaultLanguage, is copied on every
                    // call without a null check, so these fields always follow the contract.
                    model.Position.Value = dc.Position;
                    model.Position.OriginalValue = model.Position.Value;
                    if (dc.Questions != null)
                    {
                        // The existing questions value is passed in so the questions overload can
                        // update it rather than start over; when the contract has no questions the
                        // model keeps its current ones.
                        model.Questions.Value = Transform(model.Questions.Value, dc.Questions);
                        model.Questions.OriginalValue = model.Questions.Value;
                    }
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                    // This field is only overwritten when the contract carries a value, so an
                    // empty value in the contract leaves whatever the model already had.
                    if (dc.CompanyEvaluationQuestionnaireQuestionGroupsId.HasValue == true)
                    {
                        model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value = dc.CompanyEvaluationQuestionnaireQuestionGroupsId;
                        model.CompanyEvaluationQuestionnaireQuestionGroupsId.OriginalValue = model.CompanyEvaluationQuestionnaireQuestionGroupsId.Value;
                    }
                    model.DefaultLanguage.Value = dc.DefaultLanguage;
                    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;


                    // Audit data is filled only after all fields are copied, and only on the path
                    // where a contract was given.
                    ModelAdapterHelper.FillModelAudit(model, dc);
                }

                return model;
            }

            /// <summary>
            /// When the contract list is null or empty the node is returned as passed, which may be
            /// null; no node is created in that case.
            /// </summary>
            public static NodeBase<QuestionGroupModelValueNode> Transform
                    (NodeBase<QuestionGroupModelValueNode> list, CustomListDataContract<QuestionGroupDataContract> dcs)
            {
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<QuestionGroupModelValueNode>();
                    }
                    // Carries over the service's flag for further pages so the tree knows more
                    // children can be fetched.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // eficiencia > temos de dicionarios que possibilitam o aceso directo ao item
                    System.Collections.Generic.Dictionary<Guid, QuestionGroupModel> toCompare =
                        new System.Collections.Generic.Dictionary<Guid, QuestionGroupModel>();
                    // Indexes the existing children by InternalUID; two children sharing an
                    // InternalUID make Dictionary.Add throw here.
                    foreach (QuestionGroupModelValueNode node in list)
                    {
                        toCompare.Add(node.Value.InternalUID, node.Value);
                    }

                    // vamos iterar por cada dc, caso ainda nao exista no parametro atualizamos a arvore 
                    // caso exista fazemos o transform para a arvore existente
                    QuestionGroupModel model;
                    // For example, a node holding A and B merged with contracts B and C updates B
                    // in place, appends C, and keeps A, giving A, B, C; children absent from the
                    // contracts are never removed.
                    foreach (QuestionGroupDataContract dc in dcs.Items)
                    {
                        if (toCompare.ContainsKey(dc.InternalUID) == false)
                        {
                            // se nao exste ainda criamos o novo node e adicionamos ao nivel da arvore
                            model = Transform(null, dc);

                            // New children are appended after the existing ones, in contract
                            // order.
                            list.AddChildNode(new QuestionGroupModelValueNode(model));

                            // e tambem nos registos das comparacoes para futuras comparacoes
                            toCompare.Add(dc.InternalUID, model);
                            // Registering the new model lets a later contract with the same
                            // InternalUID in this batch update it instead of adding a second node.
                            continue;
                        }

                        // se já existe só atualizamos no nivel compatível com o valor vindo dentro do dictionary
                        // aqui nao há necessidade de dar qualquer tipo de registo do model pois estamos por referencia
                        Transform(toCompare[dc.InternalUID], dc);
                    }
                }

                // The same node instance is returned when one was passed, so callers holding it
                // already see the merged children.
                return list;
            }
            #endregion QuestionGroupModel


    }
}
