/*
 * Holds the query parameters for listing active commercial agreements as four value nodes: access
 * type, owner portal code, owner company code and a flag for audit fields. The constructor creates
 * each node, registers it with AddChildNode and then attaches the hand-written validator. IsDirty
 * reads the same four fields, so they must stay non-null after construction. Four more abstract
 * bases follow: the validator, a value-node wrapper, a collection and a value-node collection.
 * Each is finished by a concrete class of the same name without the suffix.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Данный файл содержит описание классов модели-представления GetActiveCommercialAgreementListQueryParametersModel.
    /// Код генерируется автоматически. Не меняйте содержимое данного файла.
    /// <remarks>
    /// Если объявленная вручную часть класса или валидатора перестала работать - значит были внесены негативируемые изменения в данную сущность во Vortal Studio.
    /// После генерации произойдет пересборка проекта (компиляция), которая незамедлительно выявит другие классы, использующие данную сущность.
    /// </remarks>
    /// </summary>

    #region Класс GetActiveCommercialAgreementListQueryParametersModel

    [Serializable]
    public abstract class GetActiveCommercialAgreementListQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Объявленные поля
        /// <summary>
        /// These four fields hold the parameter nodes. Each is set once by the constructor and read
        /// directly by IsDirty, so a null here makes IsDirty throw NullReferenceException.
        /// </summary>
        private SupportDataAccessTypeValueNode _accessType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerPortalCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompanyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _getAuditFields;
        #endregion

        #region Свойства

        /// <summary>
        /// Тип доступа для метода
        /// </summary>
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get
            {
                return _accessType;
            }
            // The protected setter lets only this class and derived classes replace the node. The
            // constructor passes a node to AddChildNode only once, so a later replacement is not
            // passed to it and only changes what the getter and IsDirty see.
            protected set
            {
                _accessType = value;
            }
        }

        /// <summary>
        /// Код портала получателя
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerPortalCode
        {
            get
            {
                return _ownerPortalCode;
            }
            protected set
            {
                _ownerPortalCode = value;
            }
        }

        /// <summary>
        /// Код компании получателя
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCompanyCode
        {
            get
            {
                return _ownerCompanyCode;
            }
            protected set
            {
                _ownerCompanyCode = value;
            }
        }

        /// <summary>
        /// Признак получения полей аудита в записях
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            protected set
            {
                _getAuditFields = value;
            }
        }

        /// <summary>
        /// Индикатор изменения
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // This is a short-circuit OR, so the model counts as changed if the base or any
                // one node reports a change. For example, if only GetAuditFields is dirty, the
                // first four checks are false and the last one makes the result true.
                return base.IsDirty || _accessType.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _getAuditFields.IsDirty;
            }
        }
        #endregion
        #region Конструкторы
        /// <summary>
        /// Each node is created, stored through its virtual property setter and passed to
        /// AddChildNode in a fixed order: access type, portal code, company code, audit flag.
        /// </summary>
        public GetActiveCommercialAgreementListQueryParametersModelGenerated()
        {
            // Assigning through the property means a derived override of the setter runs here,
            // before the derived constructor body. An override that does not store into the field
            // leaves it null for IsDirty.
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // The validator is attached only after all four children are added. Its type is the
            // concrete derived validator, so rules added there apply to every instance.
            Validator = new GetActiveCommercialAgreementListQueryParametersModelValidator();
        }
        #endregion
    }
    #endregion Класс GetActiveCommercialAgreementListQueryParametersModel

    #region Валидатор

    
    /// <summary>
    /// This base validator for the parameters model adds no rule of its own. A derived validator
    /// can override OnValidate to add checks.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCommercialAgreementListQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveCommercialAgreementListQueryParametersModel>
    {
        protected override bool OnValidate(GetActiveCommercialAgreementListQueryParametersModel node)
        {
            // The result starts true and is returned unchanged. Node is never read, so any
            // argument, null included, passes this override.
            bool valid = true;
            return valid;
        }
    }
    #endregion Валидатор

    #region Класс GetActiveCommercialAgreementListQueryParametersModelValueNode

    /// <summary>
    /// This wraps one parameters model as a single value node. Both constructors only forward to
    /// the base, the second one with the model to hold.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCommercialAgreementListQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveCommercialAgreementListQueryParametersModel>
    {
        public GetActiveCommercialAgreementListQueryParametersModelValueNodeGenerated(): base()
        {}

        public GetActiveCommercialAgreementListQueryParametersModelValueNodeGenerated(GetActiveCommercialAgreementListQueryParametersModel value): base(value)
        {}
    }

    #endregion Класс GetActiveCommercialAgreementListQueryParametersModelValueNode

    #region Класс GetActiveCommercialAgreementListQueryParametersModelCollection

    /// <summary>
    /// This is a node base typed by the parameters model, and it declares no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCommercialAgreementListQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveCommercialAgreementListQueryParametersModel>
    {}

    #endregion Класс GetActiveCommercialAgreementListQueryParametersModelCollection

    #region Класс GetActiveCommercialAgreementListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// This is a collection base pairing the value-node wrapper with the model type, and it
    /// declares no members.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCommercialAgreementListQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveCommercialAgreementListQueryParametersModelValueNode, GetActiveCommercialAgreementListQueryParametersModel> { }

    #endregion Класс GetActiveCommercialAgreementListQueryParametersModelValueNodeCollectionValueNode

}
