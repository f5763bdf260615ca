/*
 * Holds the query parameters for listing active company tax systems as four value nodes: access
 * type, owner portal code, owner company code and a flag for audit fields. The constructor creates
 * and registers each node through AddChildNode, then attaches the hand-written validator. IsDirty
 * ORs the base flag with the four nodes' flags. Abstract bases for the validator, a value-node
 * wrapper, a collection and a value-node collection follow, each one completed by a concrete class
 * of the same name without the suffix.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Данный файл содержит описание классов модели-представления GetActiveCompanyTaxSystemListQueryParametersModel.
    /// Код генерируется автоматически. Не меняйте содержимое данного файла.
    /// <remarks>
    /// Если объявленная вручную часть класса или валидатора перестала работать - значит были внесены негативируемые изменения в данную сущность во Vortal Studio.
    /// После генерации произойдет пересборка проекта (компиляция), которая незамедлительно выявит другие классы, использующие данную сущность.
    /// </remarks>
    /// </summary>

    #region Класс GetActiveCompanyTaxSystemListQueryParametersModel

    [Serializable]
    public abstract class GetActiveCompanyTaxSystemListQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Объявленные поля
        /// <summary>
        /// These fields are filled only by the constructor via the properties. IsDirty reads all
        /// four with no null check.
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
            // A protected setter restricts replacement to this class and derived classes. The
            // constructor registers only the node present at construction.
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
                // The model is dirty if the base or any node is dirty. With none dirty, all five
                // checks run and false is returned; with AccessType dirty, the check stops after
                // the second term.
                return base.IsDirty || _accessType.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _getAuditFields.IsDirty;
            }
        }
        #endregion
        #region Конструкторы
        /// <summary>
        /// The order is fixed: create a node, store it, register it, for each of the four, then
        /// attach the validator.
        /// </summary>
        public GetActiveCompanyTaxSystemListQueryParametersModelGenerated()
        {
            // Because the property is virtual, a derived override runs here before derived fields
            // or constructor code are set up, and it must still assign the backing field.
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // The concrete validator is attached after the children exist, so rules in it see a
            // fully populated model.
            Validator = new GetActiveCompanyTaxSystemListQueryParametersModelValidator();
        }
        #endregion
    }
    #endregion Класс GetActiveCompanyTaxSystemListQueryParametersModel

    #region Валидатор

    
    /// <summary>
    /// This validator base for the tax-system parameters adds no rule. Checks belong in an override
    /// of OnValidate in the derived validator.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanyTaxSystemListQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveCompanyTaxSystemListQueryParametersModel>
    {
        protected override bool OnValidate(GetActiveCompanyTaxSystemListQueryParametersModel node)
        {
            // Nothing modifies valid, so true is returned for any node, null included, because
            // node is never accessed.
            bool valid = true;
            return valid;
        }
    }
    #endregion Валидатор

    #region Класс GetActiveCompanyTaxSystemListQueryParametersModelValueNode

    /// <summary>
    /// This is a value node holding one tax-system parameters model. Both constructors defer
    /// entirely to the base.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanyTaxSystemListQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveCompanyTaxSystemListQueryParametersModel>
    {
        public GetActiveCompanyTaxSystemListQueryParametersModelValueNodeGenerated(): base()
        {}

        /// <summary>
        /// The model passed in becomes the base node's value, with no checks here.
        /// </summary>
        public GetActiveCompanyTaxSystemListQueryParametersModelValueNodeGenerated(GetActiveCompanyTaxSystemListQueryParametersModel value): base(value)
        {}
    }

    #endregion Класс GetActiveCompanyTaxSystemListQueryParametersModelValueNode

    #region Класс GetActiveCompanyTaxSystemListQueryParametersModelCollection

    /// <summary>
    /// This is a node base typed by the tax-system parameters model, and it declares nothing.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanyTaxSystemListQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveCompanyTaxSystemListQueryParametersModel>
    {}

    #endregion Класс GetActiveCompanyTaxSystemListQueryParametersModelCollection

    #region Класс GetActiveCompanyTaxSystemListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// This is a collection base of the value-node wrapper over the tax-system model, and it
    /// declares nothing.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanyTaxSystemListQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveCompanyTaxSystemListQueryParametersModelValueNode, GetActiveCompanyTaxSystemListQueryParametersModel> { }

    #endregion Класс GetActiveCompanyTaxSystemListQueryParametersModelValueNodeCollectionValueNode

}
