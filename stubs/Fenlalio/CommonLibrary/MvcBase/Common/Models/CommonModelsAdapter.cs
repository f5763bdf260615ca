// Stand-in for the maker's framework: turns the common pair and folder data contracts of a service
// response into the models of a screen's model (and a folder back into its data contract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    public static class CommonModelsAdapter
    {
        // An object context as the object context screens show it.
        public static MetaObjectContextModel Transform(MetaObjectContextModel model, MetaObjectContextDataContract dc)
        {
            if (dc == null)
                return model;
            model = new MetaObjectContextModel();
            model.Id.Value = dc.Id > 0 ? dc.Id : (long?)null;
            model.Name.Value = dc.Name;
            model.ObjectClassName.Value = dc.ObjectClassName;
            model.FieldName.Value = dc.FieldName;
            model.Value.Value = dc.Value;
            model.MetaObjectContextOption.Value = dc.MetaObjectContextOption;
            model.CompanyCode.Value = dc.CompanyCode;
            model.PageIdentification.Value = Transform(model.PageIdentification.Value, dc.PageIdentification);
            model.MetaUserAttribute.Value = Transform(model.MetaUserAttribute.Value, dc.MetaUserAttribute);
            return model;
        }

        // A list of contract notice states as their value nodes (a new list when some are given).
        public static NodeBase<ContractNoticeStateValueNode> Transform(NodeBase<ContractNoticeStateValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<ContractNoticeStateValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<ContractNoticeStateValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract dc in dcs.Items)
                    list.AddChildNode(new ContractNoticeStateValueNode(dc));
            }
            return list;
        }

        // A list of style definitions (the styles a skin edition offers) as their value nodes (a new list when some are given).
        public static NodeBase<StyleDefinitionValueNode> Transform(NodeBase<StyleDefinitionValueNode> list, CustomListDataContract<StyleDefinitionDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<StyleDefinitionValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<StyleDefinitionValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (StyleDefinitionDataContract dc in dcs.Items)
                    list.AddChildNode(new StyleDefinitionValueNode(dc));
            }
            return list;
        }

        public static NodeBase<PageIdentificationModelValueNode> Transform(NodeBase<PageIdentificationModelValueNode> list, CustomListDataContract<PageIdentificationDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<PageIdentificationModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<PageIdentificationModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (PageIdentificationDataContract dc in dcs.Items)
                    list.AddChildNode(new PageIdentificationModelValueNode(Transform(dc)));
            }
            return list;
        }

        private static PageIdentificationModel Transform(PageIdentificationDataContract dc)
        {
            var model = new PageIdentificationModel();
            model.PageId.Value = dc.PageId;
            model.Name.Value = dc.Name;
            model.Description.Value = dc.Description;
            model.IsSelected.Value = dc.IsSelected;
            return model;
        }

        // The contexts a search of meta object contexts found, as the management screen lists them.
        public static NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode> Transform(NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode> list, CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> dcs)
        {
            list = new NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>();
            if (dcs != null)
            {
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (MetaObjectContextSearchQueryResultSetDataContract dc in dcs)
                {
                    var model = new MetaObjectContextSearchQueryResultSetModel();
                    model.Id.Value = dc.Id;
                    model.Name.Value = dc.Name;
                    model.ObjectClassName.Value = dc.ObjectClassName;
                    model.FieldName.Value = dc.FieldName;
                    model.ActivationState.Value = dc.ActivationState;
                    list.AddChildNode(new MetaObjectContextSearchQueryResultSetModelValueNode(model));
                }
            }
            return list;
        }

        // The criteria of a search of meta object contexts.
        public static MetaObjectContextSearchQueryParametersModel Transform(MetaObjectContextSearchQueryParametersModel model, MetaObjectContextSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            model = new MetaObjectContextSearchQueryParametersModel();
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Name.Value = dc.Name;
            model.FieldName.Value = dc.FieldName;
            model.ObjectClassName.Value = dc.ObjectClassName;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        public static NodeBase<MetaUserAttributeModelValueNode> Transform(NodeBase<MetaUserAttributeModelValueNode> list, CustomListDataContract<MetaUserAttributeDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<MetaUserAttributeModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<MetaUserAttributeModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (MetaUserAttributeDataContract dc in dcs.Items)
                    list.AddChildNode(new MetaUserAttributeModelValueNode(Transform(null, dc)));
            }
            return list;
        }

        public static MetaUserAttributeModel Transform(MetaUserAttributeModel model, MetaUserAttributeDataContract dc)
        {
            if (dc == null)
                return model;
            model = new MetaUserAttributeModel();
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.Type.Value = dc.Type;
            model.IsRequired.Value = dc.IsRequired;
            model.ObjectClassName.Value = dc.ObjectClassName;
            model.Key.Value = dc.Key;
            model.Text.Value = dc.Text;
            model.LimitedValues.Value = dc.LimitedValues;
            model.IsMultiSelection.Value = dc.IsMultiSelection;
            model.CompanyCode.Value = dc.CompanyCode;
            return model;
        }

        public static NodeBase<MetaObjectContextOptionValueNode> Transform(NodeBase<MetaObjectContextOptionValueNode> list, CustomListDataContract<MetaObjectContextOptionDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new MetaObjectContextOptionValueNode(value));
        }

        // A folder's arguments as sent to be saved (see FolderArgumentModelExtensions).
        public static FolderArgumentCUDListDataContract TransformToCUDList(FolderArgumentModelValueNodeCollectionValueNode arguments)
        {
            return arguments.TransformToCUDList();
        }

        // The values of a list of the data contract's enumeration become a list of value nodes (a new list when it is null).
        public static NodeBase<TemplateSharingTypeValueNode> Transform(NodeBase<TemplateSharingTypeValueNode> list, CustomListDataContract<TemplateSharingTypeDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new TemplateSharingTypeValueNode(value));
        }

        public static NodeBase<BaseStateValueNode> Transform(NodeBase<BaseStateValueNode> list, CustomListDataContract<BaseStateDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new BaseStateValueNode(value));
        }

        public static NodeBase<AdministrativeModesValueNode> Transform(NodeBase<AdministrativeModesValueNode> list, CustomListDataContract<AdministrativeModesDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new AdministrativeModesValueNode(value));
        }

        public static NodeBase<BooleanTypeValueNode> Transform(NodeBase<BooleanTypeValueNode> list, CustomListDataContract<BooleanTypeDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new BooleanTypeValueNode(value));
        }

        public static NodeBase<CreditPackTypeValueNode> Transform(NodeBase<CreditPackTypeValueNode> list, CustomListDataContract<CreditPackTypeDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new CreditPackTypeValueNode(value));
        }

        public static NodeBase<CreditPackExpirationPeriodValueNode> Transform(NodeBase<CreditPackExpirationPeriodValueNode> list, CustomListDataContract<CreditPackExpirationPeriodDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new CreditPackExpirationPeriodValueNode(value));
        }

        public static NodeBase<CreditsTransactionsRuleTransactionTypeValueNode> Transform(NodeBase<CreditsTransactionsRuleTransactionTypeValueNode> list, CustomListDataContract<CreditsTransactionsRuleTransactionTypeDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new CreditsTransactionsRuleTransactionTypeValueNode(value));
        }

        public static NodeBase<MonthLOVValueNode> Transform(NodeBase<MonthLOVValueNode> list, CustomListDataContract<MonthLOVDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new MonthLOVValueNode(value));
        }

        // A list of the values of an enum, a node per value (part 024's supplier opportunity dossier workspace's actions offered): as
        // the other enum lists, a non-empty list replaces the node, a null or empty one leaves it.
        public static NodeBase<TNode> Transform<TNode, TEnum>(NodeBase<TNode> list, CustomListDataContract<TEnum> dcs) where TNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<TEnum>, new() where TEnum : struct
        {
            return TransformEnums(list, dcs, value => { TNode node = new TNode(); node.Value = value; return node; });
        }

        private static NodeBase<TNode> TransformEnums<TNode, TEnum>(NodeBase<TNode> list, CustomListDataContract<TEnum> dcs, System.Func<TEnum, TNode> node) where TNode : INode
        {
            if (list == null)
                list = new NodeBase<TNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<TNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (TEnum value in dcs.Items)
                    list.AddChildNode(node(value));
            }
            return list;
        }
        // A non-empty list replaces the node with a new one holding a pair per item; a null or
        // empty list leaves the node as it is (a new node when it is null).
        public static NodeBase<KeyValuePairModelValueNode> Transform(NodeBase<KeyValuePairModelValueNode> list, CustomListDataContract<KeyValuePairDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<KeyValuePairModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<KeyValuePairModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (KeyValuePairDataContract dc in dcs.Items)
                {
                    var model = new KeyValuePairModel();
                    model.Key.Value = dc.Id.ToString();
                    model.Value.Value = dc.Value;
                    list.AddChildNode(new KeyValuePairModelValueNode(model));
                }
            }
            return list;
        }

        // A non-empty list of options replaces the node with a new one holding an option per item; a null or empty list leaves the
        // node as it is (a new node when it is null).
        public static NodeBase<SelectOptionModelModelValueNode> Transform(NodeBase<SelectOptionModelModelValueNode> list, CustomListDataContract<SelectOptionModelDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<SelectOptionModelModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<SelectOptionModelModelValueNode>();
                foreach (SelectOptionModelDataContract dc in dcs.Items)
                {
                    var model = new SelectOptionModelModel();
                    model.Text.Value = dc.Text;
                    model.Value.Value = dc.Value;
                    model.Icon.Value = dc.Icon;
                    list.AddChildNode(new SelectOptionModelModelValueNode(model));
                }
            }
            return list;
        }

        // A non-empty list replaces the node with a new one holding an error per item; a null or empty list leaves the node as it
        // is (a new node when it is null).
        public static NodeBase<ErrorsImportModelValueNode> Transform(NodeBase<ErrorsImportModelValueNode> list, CustomListDataContract<ErrorsImportDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<ErrorsImportModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<ErrorsImportModelValueNode>();
                foreach (ErrorsImportDataContract dc in dcs.Items)
                {
                    var model = new ErrorsImportModel();
                    model.IdError.Value = dc.IdError;
                    model.ErrorValue.Value = dc.ErrorValue;
                    list.AddChildNode(new ErrorsImportModelValueNode(model));
                }
            }
            return list;
        }

        public static NodeBase<StringValuePairModelValueNode> Transform(NodeBase<StringValuePairModelValueNode> list, CustomListDataContract<StringValuePairDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<StringValuePairModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<StringValuePairModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (StringValuePairDataContract dc in dcs.Items)
                {
                    var model = new StringValuePairModel();
                    model.Key.Value = dc.Key;
                    model.Value.Value = dc.Value;
                    list.AddChildNode(new StringValuePairModelValueNode(model));
                }
            }
            return list;
        }

        public static NodeBase<LongValuePairModelValueNode> Transform(NodeBase<LongValuePairModelValueNode> list, CustomListDataContract<LongValuePairDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<LongValuePairModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<LongValuePairModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (LongValuePairDataContract dc in dcs.Items)
                {
                    var model = new LongValuePairModel();
                    model.Key.Value = dc.Id;
                    model.Value.Value = dc.Value;
                    list.AddChildNode(new LongValuePairModelValueNode(model));
                }
            }
            return list;
        }
            // A folder of the response; none leaves the model's folder as it is.
        public static FolderModel Transform(FolderModel model, FolderDataContract dc)
        {
            if (dc == null)
                return model;
            model = new FolderModel();
            model.FolderCode.Value = dc.FolderCode;
            model.Name.Value = dc.Name;
            model.Label.Value = dc.Label;
            model.ScreenCode.Value = dc.ScreenCode;
            model.FolderType.Value = dc.FolderType;
            if (dc.Owner != null)
            {
                model.Owner.Value.OwnerType.Value = dc.Owner.OwnerType;
                model.Owner.Value.OwnerCode.Value = dc.Owner.OwnerCode;
                model.Owner.Value.CreatedByUserCode.Value = dc.Owner.CreatedByUserCode;
            }
            if (dc.Arguments != null)
                foreach (FolderArgumentDataContract argument in dc.Arguments.Items)
                {
                    var argumentModel = new FolderArgumentModel();
                    argumentModel.Name.Value = argument.Name;
                    argumentModel.Value.Value = argument.Value;
                    model.Arguments.AddValueItem(new FolderArgumentModelValueNode(argumentModel));
                }
            if (dc.Query != null)
            {
                var query = new CustomQueryModel();
                query.QuerySQL.Value = dc.Query.QuerySQL;
                if (dc.Query.ResultColumns != null)
                    foreach (QueryResultColumnDataContract column in dc.Query.ResultColumns)
                        query.ResultColumns.AddValueItem(new QueryResultColumnModelValueNode(QuerybuilderModelsAdapter.Transform(column)));
                model.Query.Value = query;
            }
            return model;
        }

        // The folders of the response are added to the node (a new one when it is null).
        public static NodeBase<FolderModelValueNode> Transform(NodeBase<FolderModelValueNode> list, CustomListDataContract<FolderDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<FolderModelValueNode>();
            if (dcs != null)
                foreach (FolderDataContract dc in dcs.Items)
                    list.AddChildNode(new FolderModelValueNode(Transform(null, dc)));
            return list;
        }

        // The folder as the common service stores it.
        public static FolderDataContract Transform(FolderModel model)
        {
            return new FolderDataContract
            {
                FolderCode = model.FolderCode.Value,
                Name = model.Name.Value,
                Label = model.Label.Value,
                ScreenCode = model.ScreenCode.Value,
                FolderType = model.FolderType.Value,
                Owner = model.Owner.HasValue ? new FolderOwnerDataContract { OwnerType = model.Owner.Value.OwnerType.Value.GetValueOrDefault(), OwnerCode = model.Owner.Value.OwnerCode.Value, CreatedByUserCode = model.Owner.Value.CreatedByUserCode.Value } : null,
                Arguments = model.Arguments.TransformToCUDList(),
                Query = model.Query.HasValue ? new QueryDataContract { QuerySQL = model.Query.Value.QuerySQL.Value, ResultColumns = QuerybuilderModelsAdapter.Transform(model.Query.Value.ResultColumns.Value) } : null
            };
        }

        // A list of the security questions a user registering can choose, as their value nodes (a new list when some are given).
        public static NodeBase<UserRegisterSecurityQuestionValueNode> Transform(NodeBase<UserRegisterSecurityQuestionValueNode> list, CustomListDataContract<UserRegisterSecurityQuestionDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<UserRegisterSecurityQuestionValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<UserRegisterSecurityQuestionValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (UserRegisterSecurityQuestionDataContract dc in dcs.Items)
                    list.AddChildNode(new UserRegisterSecurityQuestionValueNode(dc));
            }
            return list;
        }

        // A horizontal timeline (the model given, a new one when none is given; none without its contract): the contract carries no
        // member the model holds.
        public static HorizontalTimelineModel Transform(HorizontalTimelineModel model, HorizontalTimelineDataContract dc)
        {
            if (dc == null)
                return model;
            return model ?? new HorizontalTimelineModel();
        }

        // A vertical timeline (the model given, a new one when none is given; none without its contract): the contract carries no
        // member the model holds.
        public static VerticalTimelineModel Transform(VerticalTimelineModel model, VerticalTimelineDataContract dc)
        {
            if (dc == null)
                return model;
            return model ?? new VerticalTimelineModel();
        }

        // The item types offered (the SIIF item edit's options).
        public static NodeBase<ItemTypeEnumValueNode> Transform(NodeBase<ItemTypeEnumValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ItemTypeEnumDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new ItemTypeEnumValueNode(value));
        }

        // The kinds of contract execution a screen offers (the contract detail view's), as their value nodes (a new list when some
        // are given).
        public static NodeBase<ContractExecutionTypeValueNode> Transform(NodeBase<ContractExecutionTypeValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractExecutionTypeDataContract> dcs)
        {
            return TransformEnums(list, dcs, value => new ContractExecutionTypeValueNode { Value = value });
        }
    }
}
