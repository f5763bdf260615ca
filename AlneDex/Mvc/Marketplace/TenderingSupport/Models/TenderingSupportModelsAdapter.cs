// Stand-in for the product's own code: turns the tendering support data contracts of a service
// response into the models of a screen's model.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingSupportModelsAdapter
    {
        // Adds a model per team found to the list (a new list when none is given); the list's "more"
        // flag says whether the search has further pages.
        public static NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode> Transform(NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode> list, CustomListDataContract<EvaluationTeamSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (EvaluationTeamSearchQueryResultSetDataContract dc in dcs)
            {
                var model = new EvaluationTeamSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                list.AddChildNode(new EvaluationTeamSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // Adds a model per evaluation system found by words to the list (a new list when none is given); the list's "more" flag says
        // whether the search has further pages.
        public static NodeBase<EvaluationSystemSearchAlternativeQueryResultSetModelValueNode> Transform(NodeBase<EvaluationSystemSearchAlternativeQueryResultSetModelValueNode> list, CustomListDataContract<EvaluationSystemSearchAlternativeQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<EvaluationSystemSearchAlternativeQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (EvaluationSystemSearchAlternativeQueryResultSetDataContract dc in dcs)
            {
                var model = new EvaluationSystemSearchAlternativeQueryResultSetModel();
                model.TemplateName.Value = dc.TemplateName;
                model.TemplateIdentifier.Value = dc.TemplateIdentifier;
                list.AddChildNode(new EvaluationSystemSearchAlternativeQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // The team's values put into the model (a new model when none is given).
        public static EvaluationTeamModel Transform(EvaluationTeamModel model, EvaluationTeamDataContract dc)
        {
            if (model == null)
                model = new EvaluationTeamModel();
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            return model;
        }

        // Adds a model per scale found to the list (a new list when none is given); the list's "more"
        // flag says whether the search has further pages.
        public static NodeBase<RelativeEvaluationScaleSearchQueryResultSetModelValueNode> Transform(NodeBase<RelativeEvaluationScaleSearchQueryResultSetModelValueNode> list, CustomListDataContract<RelativeEvaluationScaleSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<RelativeEvaluationScaleSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (RelativeEvaluationScaleSearchQueryResultSetDataContract dc in dcs)
            {
                var model = new RelativeEvaluationScaleSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                model.InputType.Value = dc.InputType;
                list.AddChildNode(new RelativeEvaluationScaleSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // The scale's values put into the model (a new model when none is given).
        public static RelativeEvaluationScaleModel Transform(RelativeEvaluationScaleModel model, RelativeEvaluationScaleDataContract dc)
        {
            if (model == null)
                model = new RelativeEvaluationScaleModel();
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            return model;
        }

        // The criteria of an evaluation team search as the service answered them (a new model when none is given).
        public static EvaluationTeamSearchQueryParametersModel Transform(EvaluationTeamSearchQueryParametersModel model, EvaluationTeamSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new EvaluationTeamSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // The criteria of a math function search as the service answered them (a new model when none is given).
        public static MathFunctionSearchQueryParametersModel Transform(MathFunctionSearchQueryParametersModel model, MathFunctionSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new MathFunctionSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Label.Value = dc.Label;
            model.TemplateSharingType.Value = dc.TemplateSharingType;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // The criteria of a weighting model search as the service answered them (a new model when none is given).
        public static WeightingModelSearchQueryParametersModel Transform(WeightingModelSearchQueryParametersModel model, WeightingModelSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new WeightingModelSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.IsMainModel.Value = dc.IsMainModel;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // Adds a model per weighting model found to the list (a new list when none is given).
        public static NodeBase<WeightingModelSearchQueryResultSetModelValueNode> Transform(NodeBase<WeightingModelSearchQueryResultSetModelValueNode> list, CustomListDataContract<WeightingModelSearchQueryResultSetDataContract> dcs)
        {
            return TransformModels(list, dcs, dc =>
            {
                var model = new WeightingModelSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                model.IsMainModel.Value = dc.IsMainModel;
                return new WeightingModelSearchQueryResultSetModelValueNode(model);
            });
        }

        // The criteria of an evaluation matrix search as the service answered them (a new model when none is given).
        public static EvaluationMatrixSearchQueryParametersModel Transform(EvaluationMatrixSearchQueryParametersModel model, EvaluationMatrixSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new EvaluationMatrixSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // Adds a model per evaluation matrix found to the list (a new list when none is given).
        public static NodeBase<EvaluationMatrixSearchQueryResultSetModelValueNode> Transform(NodeBase<EvaluationMatrixSearchQueryResultSetModelValueNode> list, CustomListDataContract<EvaluationMatrixSearchQueryResultSetDataContract> dcs)
        {
            return TransformModels(list, dcs, dc =>
            {
                var model = new EvaluationMatrixSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                return new EvaluationMatrixSearchQueryResultSetModelValueNode(model);
            });
        }

        // The criteria of a relative evaluation scale search as the service answered them (a new model when none is given).
        public static RelativeEvaluationScaleSearchQueryParametersModel Transform(RelativeEvaluationScaleSearchQueryParametersModel model, RelativeEvaluationScaleSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new RelativeEvaluationScaleSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.InputType.Value = dc.InputType;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // The criteria of an evaluation system search as the service answered them (a new model when none is given).
        public static EvaluationSystemSearchQueryParametersModel Transform(EvaluationSystemSearchQueryParametersModel model, EvaluationSystemSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new EvaluationSystemSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.TemplateName.Value = dc.TemplateName;
            model.Description.Value = dc.Description;
            model.AssociatedMarketCode.Value = dc.AssociatedMarketCode;
            model.TemplateSharingType.Value = dc.TemplateSharingType;
            model.State.Value = dc.State;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // Adds a model per evaluation system found to the list (a new list when none is given); the
        // list's "more" flag says whether the search has further pages.
        public static NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode> Transform(NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode> list, CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (EvaluationSystemSearchQueryResultSetDataContract dc in dcs)
            {
                var model = new EvaluationSystemSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.TemplateName.Value = dc.TemplateName;
                model.TemplateIdentifier.Value = dc.TemplateIdentifier;
                model.Description.Value = dc.Description;
                model.TemplateSharingType.Value = dc.TemplateSharingType;
                model.ActivationState.Value = dc.ActivationState;
                model.AssociatedMarkets.Value = dc.AssociatedMarkets;
                list.AddChildNode(new EvaluationSystemSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // The models of the service's evaluation system and math function (a new model when none is given): the evaluation system takes
        // the members its contract carries (new while it has no id), the math function's contract carries no member the model reads. A variable takes the
        // members its contract carries.
        public static EvaluationSystemModel Transform(EvaluationSystemModel model, EvaluationSystemDataContract dc)
        {
            model = model ?? new EvaluationSystemModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.TemplateIdentifier.Value = dc.TemplateIdentifier;
            // A stored system's name, description, sharing and state (a new one keeps the model's defaults).
            if (dc.Id != null)
            {
                model.TemplateName.Value = dc.TemplateName;
                model.Description.Value = dc.Description;
                model.TemplateSharingType.Value = dc.TemplateSharingType;
                model.ActivationState.Value = dc.ActivationState;
            }
            // A system the service answers without an id is not stored yet.
            if (dc.Id == null)
                model.MarkNew();
            else
                model.MarkOld();
            return model;
        }

        public static MathFunctionModel Transform(MathFunctionModel model, MathFunctionDataContract dc)
        {
            return model ?? new MathFunctionModel();
        }

        public static MathFunctionVariableModel Transform(this MathFunctionVariableModel model, MathFunctionVariableDataContract dc)
        {
            model = model ?? new MathFunctionVariableModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Label.Value = dc.Label;
            model.EvaluationSystemVariablesId.Value = dc.EvaluationSystemVariablesId;
            model.DataType.Value = dc.DataType;
            model.ValueAssignment.Value = dc.ValueAssignment;
            model.ValueMappingID.Value = dc.ValueMappingID;
            model.DefaultLanguage.Value = dc.DefaultLanguage;
            model.DefineDefaultValue.Value = dc.DefineDefaultValue;
            model.DefaultValue.Value = dc.DefaultValue;
            model.DefaultValueText.Value = dc.DefaultValueText;
            model.DefaultValueDate.Value = dc.DefaultValueDate;
            model.QuestionPIMId.Value = dc.QuestionPIMId;
            return model;
        }

        // The scale as the service takes it (the members its contract carries).
        public static RelativeEvaluationScaleDataContract Transform(this RelativeEvaluationScaleModel model)
        {
            if (model == null)
                return null;
            return new RelativeEvaluationScaleDataContract
            {
                Id = model.Id.Value,
                Name = model.Name.Value,
            };
        }

        // The variable as the service takes it.
        public static MathFunctionVariableDataContract Transform(this MathFunctionVariableModel model)
        {
            if (model == null)
                return null;
            return new MathFunctionVariableDataContract
            {
                Id = model.Id.Value,
                Label = model.Label.Value,
                EvaluationSystemVariablesId = model.EvaluationSystemVariablesId.Value,
                DataType = model.DataType.Value,
                ValueAssignment = model.ValueAssignment.Value,
                ValueMappingID = model.ValueMappingID.Value,
                DefaultLanguage = model.DefaultLanguage.Value,
                DefineDefaultValue = model.DefineDefaultValue.Value,
                DefaultValue = model.DefaultValue.Value,
                DefaultValueText = model.DefaultValueText.Value,
                DefaultValueDate = model.DefaultValueDate.Value,
                QuestionPIMId = model.QuestionPIMId.Value,
            };
        }

        // A model per variable or function found (a new list when none is given).
        public static NodeBase<MathFunctionVariableModelValueNode> Transform(NodeBase<MathFunctionVariableModelValueNode> list, CustomListDataContract<MathFunctionVariableDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new MathFunctionVariableModelValueNode(Transform((MathFunctionVariableModel)null, dc)));
        }

        public static NodeBase<MathFunctionSearchQueryResultSetModelValueNode> Transform(NodeBase<MathFunctionSearchQueryResultSetModelValueNode> list, CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new MathFunctionSearchQueryResultSetModelValueNode(new MathFunctionSearchQueryResultSetModel()));
        }

        // The choices of the scale's lists (a value node per value of the enumeration the service gives).
        public static NodeBase<ScaleInputTypeValueNode> Transform(NodeBase<ScaleInputTypeValueNode> list, CustomListDataContract<ScaleInputTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new ScaleInputTypeValueNode(dc));
        }

        public static NodeBase<ScaleDefinitionTypeValueNode> Transform(NodeBase<ScaleDefinitionTypeValueNode> list, CustomListDataContract<ScaleDefinitionTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new ScaleDefinitionTypeValueNode(dc));
        }

        public static NodeBase<BoundaryDefinitionTypeValueNode> Transform(NodeBase<BoundaryDefinitionTypeValueNode> list, CustomListDataContract<BoundaryDefinitionTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new BoundaryDefinitionTypeValueNode(dc));
        }

        public static NodeBase<ScoreDefinitionTypeValueNode> Transform(NodeBase<ScoreDefinitionTypeValueNode> list, CustomListDataContract<ScoreDefinitionTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new ScoreDefinitionTypeValueNode(dc));
        }

        public static NodeBase<VariableDataTypeValueNode> Transform(NodeBase<VariableDataTypeValueNode> list, CustomListDataContract<VariableDataTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new VariableDataTypeValueNode(dc));
        }

        public static NodeBase<ValueAssignmentTypeValueNode> Transform(NodeBase<ValueAssignmentTypeValueNode> list, CustomListDataContract<ValueAssignmentTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new ValueAssignmentTypeValueNode(dc));
        }

        // The evaluation system as the service takes it (the members its contract carries).
        public static EvaluationSystemDataContract Transform(this EvaluationSystemModel model)
        {
            if (model == null)
                return null;
            return new EvaluationSystemDataContract
            {
                Id = model.Id.Value, TemplateIdentifier = model.TemplateIdentifier.Value, TemplateName = model.TemplateName.Value, Description = model.Description.Value,
                TemplateSharingType = model.TemplateSharingType.Value, ActivationState = model.ActivationState.Value,
            };
        }

        // The scales, criteria, matrices, weighting models and tie-breaking rules of an evaluation system, one by one and as lists, from
        // the service's contracts (a new model or list when none is given) and back; their contracts carry their ids.
        public static WeightingModelModel Transform(WeightingModelModel model, WeightingModelDataContract dc)
        {
            model = model ?? new WeightingModelModel();
            if (dc != null)
            {
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.EvaluationSystemWeightingModelsId.Value = dc.EvaluationSystemId;
                model.IsMainModel.Value = dc.IsMainModel;
                model.Items.Value = Transform((NodeBase<WeightingItemModelValueNode>)null, dc.Items);
            }
            return model;
        }

        public static TieBreakingRuleModel Transform(TieBreakingRuleModel model, TieBreakingRuleDataContract dc)
        {
            model = model ?? new TieBreakingRuleModel();
            if (dc != null)
                model.Id.Value = dc.Id;
            return model;
        }

        public static EvaluationMatrixModel Transform(EvaluationMatrixModel model, EvaluationMatrixDataContract dc)
        {
            model = model ?? new EvaluationMatrixModel();
            if (dc != null)
            {
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                model.EvaluationSystemEvaluationMatrixId.Value = dc.EvaluationSystemId;
            }
            return model;
        }

        public static EvaluationCriteriaModel Transform(EvaluationCriteriaModel model, EvaluationCriteriaDataContract dc)
        {
            model = model ?? new EvaluationCriteriaModel();
            if (dc != null)
            {
                model.Id.Value = dc.Id;
                model.Descriptor.SetValueFromCulture(model.Descriptor.DesiredLanguage, dc.Descriptor);
            }
            return model;
        }

        public static NodeBase<RelativeEvaluationScaleModelValueNode> Transform(NodeBase<RelativeEvaluationScaleModelValueNode> list, CustomListDataContract<RelativeEvaluationScaleDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new RelativeEvaluationScaleModelValueNode(Transform((RelativeEvaluationScaleModel)null, dc)));
        }

        public static NodeBase<EvaluationCriteriaModelValueNode> Transform(NodeBase<EvaluationCriteriaModelValueNode> list, CustomListDataContract<EvaluationCriteriaDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new EvaluationCriteriaModelValueNode(Transform((EvaluationCriteriaModel)null, dc)));
        }

        public static NodeBase<EvaluationMatrixModelValueNode> Transform(NodeBase<EvaluationMatrixModelValueNode> list, CustomListDataContract<EvaluationMatrixDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new EvaluationMatrixModelValueNode(Transform((EvaluationMatrixModel)null, dc)));
        }

        public static NodeBase<WeightingModelModelValueNode> Transform(NodeBase<WeightingModelModelValueNode> list, CustomListDataContract<WeightingModelDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new WeightingModelModelValueNode(Transform((WeightingModelModel)null, dc)));
        }

        public static NodeBase<TieBreakingRuleModelValueNode> Transform(NodeBase<TieBreakingRuleModelValueNode> list, CustomListDataContract<TieBreakingRuleDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new TieBreakingRuleModelValueNode(Transform((TieBreakingRuleModel)null, dc)));
        }

        public static NodeBase<TieBreakRuleTypeValueNode> Transform(NodeBase<TieBreakRuleTypeValueNode> list, CustomListDataContract<TieBreakRuleTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new TieBreakRuleTypeValueNode(dc));
        }

        public static NodeBase<CriteriaInputTypeValueNode> Transform(NodeBase<CriteriaInputTypeValueNode> list, CustomListDataContract<CriteriaInputTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new CriteriaInputTypeValueNode(dc));
        }

        public static WeightingModelDataContract Transform(this WeightingModelModel model)
        {
            if (model == null)
                return null;
            return new WeightingModelDataContract
            {
                Id = model.Id.Value, Name = model.Name.Value, DefaultLanguage = model.DefaultLanguage.Value, EvaluationSystemId = model.EvaluationSystemWeightingModelsId.Value,
                IsMainModel = model.IsMainModel.Value, Items = Transform(model.Items.Value),
            };
        }

        public static TieBreakingRuleDataContract Transform(this TieBreakingRuleModel model)
        {
            return model == null ? null : new TieBreakingRuleDataContract { Id = model.Id.Value };
        }

        public static EvaluationMatrixDataContract Transform(this EvaluationMatrixModel model)
        {
            return model == null ? null : new EvaluationMatrixDataContract { Id = model.Id.Value, Name = model.Name.Value, EvaluationSystemId = model.EvaluationSystemEvaluationMatrixId.Value };
        }

        public static EvaluationCriteriaDataContract Transform(this EvaluationCriteriaModel model)
        {
            return model == null ? null : new EvaluationCriteriaDataContract { Id = model.Id.Value, Descriptor = model.Descriptor.GetValueFromCulture(true) };
        }

        // The lists as the service takes them (the changed items a save sends).
        public static CustomListDataContract<MathFunctionVariableDataContract> Transform(this NodeBase<MathFunctionVariableModelValueNode> list)
        {
            return TransformList(list, node => Transform(node.Value));
        }

        public static CustomListDataContract<RelativeEvaluationScaleDataContract> Transform(this NodeBase<RelativeEvaluationScaleModelValueNode> list)
        {
            return TransformList(list, node => Transform(node.Value));
        }

        public static CustomListDataContract<EvaluationCriteriaDataContract> Transform(this NodeBase<EvaluationCriteriaModelValueNode> list)
        {
            return TransformList(list, node => Transform(node.Value));
        }

        public static CustomListDataContract<EvaluationMatrixDataContract> Transform(this NodeBase<EvaluationMatrixModelValueNode> list)
        {
            return TransformList(list, node => Transform(node.Value));
        }

        public static CustomListDataContract<WeightingModelDataContract> Transform(this NodeBase<WeightingModelModelValueNode> list)
        {
            return TransformList(list, node => Transform(node.Value));
        }

        public static CustomListDataContract<TieBreakingRuleDataContract> Transform(this NodeBase<TieBreakingRuleModelValueNode> list)
        {
            return TransformList(list, node => Transform(node.Value));
        }

        // A contract per node of the list (none for no list).
        private static CustomListDataContract<TDc> TransformList<TNode, TDc>(NodeBase<TNode> list, System.Func<TNode, TDc> dc) where TNode : INode
        {
            if (list == null)
                return null;
            return new CustomListDataContract<TDc>(System.Linq.Enumerable.Select(list.ChildNodes, dc));
        }

        // A node per item of the list (a new list when none is given); the list's "more" flag says whether the service has more.
        private static NodeBase<TNode> TransformModels<TNode, TDc>(NodeBase<TNode> list, CustomListDataContract<TDc> dcs, System.Func<TDc, TNode> node) where TNode : INode
        {
            if (list == null)
                list = new NodeBase<TNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (TDc dc in dcs)
                list.AddChildNode(node(dc));
            return list;
        }

        // A buyer's comparative analysis configuration: the data contract's values set on the given model (a new one when none is given).
        public static ComparativeAnalysisConfigModel Transform(ComparativeAnalysisConfigModel model, ComparativeAnalysisConfigDataContract dc)
        {
            if (model == null)
                model = new ComparativeAnalysisConfigModel();
            model.Id.Value = dc.Id;
            model.BuyerCode.Value = dc.BuyerCode;
            model.ValidateInternalCode.Value = dc.ValidateInternalCode;
            model.ValidateMeasurementUnit.Value = dc.ValidateMeasurementUnit;
            model.ValidateMatchInternalCodeAndUnit.Value = dc.ValidateMatchInternalCodeAndUnit;
            model.ValidateAwardedQuantity.Value = dc.ValidateAwardedQuantity;
            model.DisableEditableQuantity.Value = dc.DisableEditableQuantity;
            model.BlockActionsAfterValidationErrors.Value = dc.BlockActionsAfterValidationErrors;
            model.ShowSupplierGlobalEvaluation.Value = dc.ShowSupplierGlobalEvaluation;
            return model;
        }

        // The configuration on the wire (its id only once stored).
        public static ComparativeAnalysisConfigDataContract Transform(ComparativeAnalysisConfigModel model)
        {
            return new ComparativeAnalysisConfigDataContract
            {
                Id = model.IsNew ? null : model.Id.Value,
                BuyerCode = model.BuyerCode.Value,
                ValidateInternalCode = model.ValidateInternalCode.Value,
                ValidateMeasurementUnit = model.ValidateMeasurementUnit.Value,
                ValidateMatchInternalCodeAndUnit = model.ValidateMatchInternalCodeAndUnit.Value,
                ValidateAwardedQuantity = model.ValidateAwardedQuantity.Value,
                DisableEditableQuantity = model.DisableEditableQuantity.Value,
                BlockActionsAfterValidationErrors = model.BlockActionsAfterValidationErrors.Value,
                ShowSupplierGlobalEvaluation = model.ShowSupplierGlobalEvaluation.Value,
            };
        }

        // A price list question: the given model (a new one when none is given); its contract carries no value the screens read.
        public static PriceListQuestionModel Transform(PriceListQuestionModel model, PriceListQuestionDataContract dc)
        {
            return model ?? new PriceListQuestionModel();
        }

        // Business item lines: a node per line, with its values by key, added to the given list (a new one when none is given).
        public static NodeBase<BusinessItemLineModelValueNode> Transform(NodeBase<BusinessItemLineModelValueNode> list, CustomListDataContract<BusinessItemLineDataContract> dcs)
        {
            return TransformModels(list, dcs, dc =>
            {
                BusinessItemLineModel model = new BusinessItemLineModel();
                model.Id.Value = dc.Id;
                model.Identifier.Value = dc.Identifier;
                model.Values.Value = TransformModels(null as NodeBase<BusinessItemLineValueModelValueNode>, dc.Values, value =>
                {
                    BusinessItemLineValueModel valueModel = new BusinessItemLineValueModel();
                    valueModel.Key.Value = value.Key;
                    valueModel.Value.Value = value.Value;
                    return new BusinessItemLineValueModelValueNode(valueModel);
                });
                return new BusinessItemLineModelValueNode(model);
            });
        }

        // The evaluation settings of a question associated with a criterion, read into the given model (a new one when none is given).
        public static EvaluationSystemAssociatedQuestionModel Transform(EvaluationSystemAssociatedQuestionModel model, EvaluationSystemAssociatedQuestionDataContract dc)
        {
            model = model ?? new EvaluationSystemAssociatedQuestionModel();
            if (dc != null)
            {
                model.Id.Value = dc.Id;
                model.ConsiderQuestionTotalValueOnly.Value = dc.ConsiderQuestionTotalValueOnly;
                model.AllowManualIntervention.Value = dc.AllowManualIntervention;
                model.MandatoryManualIntervention.Value = dc.MandatoryManualIntervention;
            }
            return model;
        }

        // The evaluation settings of an associated question as the service takes them.
        public static EvaluationSystemAssociatedQuestionDataContract Transform(EvaluationSystemAssociatedQuestionModel model)
        {
            if (model == null)
                return null;
            return new EvaluationSystemAssociatedQuestionDataContract
            {
                Id = model.Id.Value,
                ConsiderQuestionTotalValueOnly = model.ConsiderQuestionTotalValueOnly.Value,
                AllowManualIntervention = model.AllowManualIntervention.Value,
                MandatoryManualIntervention = model.MandatoryManualIntervention.Value,
            };
        }

        // A question of any type: the model of its type (the given one when it is of that type), with its text.
        public static IQuestionModel Transform(IQuestionModel model, IQuestionDataContract dc)
        {
            if (dc == null)
                return model;
            switch (dc.QuestionType)
            {
                case BusinessItemPimTypeDataContract.MatrixChoiceQuestion:
                    model = model as MatrixChoiceQuestionModel ?? new MatrixChoiceQuestionModel();
                    break;
                case BusinessItemPimTypeDataContract.MultipleChoiceQuestion:
                    model = model as MultipleChoiceQuestionModel ?? new MultipleChoiceQuestionModel();
                    break;
                case BusinessItemPimTypeDataContract.PriceListQuestion:
                    model = model as PriceListQuestionModel ?? new PriceListQuestionModel();
                    break;
                default:
                    return model;
            }
            model.Id.Value = dc.Id;
            model.Content.Value = dc.Content;
            return model;
        }

        public static NodeBase<EvaluationMatrixTotalValueTypeValueNode> Transform(NodeBase<EvaluationMatrixTotalValueTypeValueNode> list, CustomListDataContract<EvaluationMatrixTotalValueTypeDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new EvaluationMatrixTotalValueTypeValueNode(dc));
        }

        // The questions of the request that an evaluation criterion can read (a new list when none is given). Their data contract (a
        // stand-in) carries no field, so each question's model stays blank.
        public static NodeBase<QuestionHelperModelValueNode> Transform(NodeBase<QuestionHelperModelValueNode> list, CustomListDataContract<QuestionHelperDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new QuestionHelperModelValueNode(new QuestionHelperModel()));
        }

        // A criterion of the evaluation configuration: into the given model (a new one when none is given). Its data contract (a
        // stand-in) carries no field, so nothing is copied: the model stays as given (blank when new).
        public static EvaluationConfigCriterionModel Transform(EvaluationConfigCriterionModel model, EvaluationConfigCriterionDataContract dc)
        {
            if (dc == null)
                return model;
            return model ?? new EvaluationConfigCriterionModel();
        }

        // The criteria of the evaluation configuration (a new list when none is given).
        public static NodeBase<EvaluationConfigCriterionModelValueNode> Transform(NodeBase<EvaluationConfigCriterionModelValueNode> list, CustomListDataContract<EvaluationConfigCriterionDataContract> dcs)
        {
            return TransformModels(list, dcs, dc => new EvaluationConfigCriterionModelValueNode(Transform((EvaluationConfigCriterionModel)null, dc)));
        }

        // Adds a row per line property found to the list (a new list when none is given).
        public static NodeBase<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode> Transform(NodeBase<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode> list, CustomListDataContract<BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetDataContract> dcs)
        {
            return TransformModels(list, dcs, dc =>
            {
                var model = new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModel();
                model.LineIdentifier.Value = dc.LineIdentifier;
                model.Key.Value = dc.Key;
                model.Value.Value = dc.Value;
                return new BusinessItemLineSearchItemLinesForComparativeAnalysisQueryResultSetModelValueNode(model);
            });
        }

        // A division (a business item outline's container): into the given model (a new one when none is given); the data contract
        // names no member.
        public static BusinessItemOutlineContainerModel Transform(BusinessItemOutlineContainerModel model, BusinessItemOutlineContainerDataContract dc)
        {
            if (model == null)
                model = new BusinessItemOutlineContainerModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Label.Value = dc.Label;
            model.IsEditable.Value = dc.IsEditable;
            model.Confirmed.Value = dc.Confirmed;
            return model;
        }

        // The time units' list of values: added to the given list (a new one when none is given), a node holding each.
        public static NodeBase<TimeUnitLovValueNode> Transform(NodeBase<TimeUnitLovValueNode> list, CustomListDataContract<TimeUnitLovDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<TimeUnitLovValueNode>();
            if (dcs == null)
                return list;
            foreach (TimeUnitLovDataContract dc in dcs)
                list.AddChildNode(new TimeUnitLovValueNode { Value = dc });
            return list;
        }

        // A company's announcements: a model of each added to the given list (a new one when none is given); the list's "more" flag
        // says whether the search has further pages.
        public static NodeBase<AnnouncementModelValueNode> Transform(NodeBase<AnnouncementModelValueNode> list, CustomListDataContract<AnnouncementDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<AnnouncementModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (AnnouncementDataContract dc in dcs)
            {
                var model = new AnnouncementModel();
                model.Id.Value = dc.Id;
                model.Description.Value = dc.Description;
                model.DRcode.Value = dc.DRcode;
                model.DRnumber.Value = dc.DRnumber;
                model.PublicationDate.Value = dc.PublicationDate;
                list.AddChildNode(new AnnouncementModelValueNode(model));
            }
            return list;
        }

        // The PIM registries the service lists: a node each added to the given list (a new one when none is given).
        public static NodeBase<PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNode> Transform(NodeBase<PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNode> list, CustomListDataContract<PIMRegistryGetPIMRegistrysByNameQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (PIMRegistryGetPIMRegistrysByNameQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNode(new PIMRegistryGetPIMRegistrysByNameQueryResultSetModel()));
            return list;
        }
    }
}
