/*
 * Holds the query parameters for listing active company sectors as four value nodes: access type,
 * owner portal code, owner company code and a flag for audit fields. The constructor creates the
 * nodes, passes each to AddChildNode and then sets the hand-written validator. IsDirty reports a
 * change if the base or any of those nodes does. Abstract bases for a validator, a value-node
 * wrapper, a collection and a value-node collection are also declared, each finished by a concrete
 * class in the hand-written file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Данный файл содержит описание классов модели-представления GetActiveCompanySectorListQueryParametersModel.
    /// Код генерируется автоматически. Не меняйте содержимое данного файла.
    /// <remarks>
    /// Если объявленная вручную часть класса или валидатора перестала работать - значит были внесены негативируемые изменения в данную сущность во Vortal Studio.
    /// После генерации произойдет пересборка проекта (компиляция), которая незамедлительно выявит другие классы, использующие данную сущность.
    /// </remarks>
    /// </summary>

    #region Класс GetActiveCompanySectorListQueryParametersModel

    [Serializable]
    public abstract class GetActiveCompanySectorListQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Объявленные поля
        /// <summary>
        /// Each field is assigned once in the constructor through its property. IsDirty reads the
        /// fields directly, so they must not be null afterwards.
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
            // The setter is protected, so outside code can read the node but not swap it. A swap
            // after construction is not registered through AddChildNode.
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
                // This is evaluated left to right and stops at the first true. For example, with
                // only OwnerPortalCode dirty, the result is true and the last two nodes are not
                // checked.
                return base.IsDirty || _accessType.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _getAuditFields.IsDirty;
            }
        }
        #endregion
        #region Конструкторы
        /// <summary>
        /// Nodes are built and registered in field order, one AddChildNode call per node, with the
        /// validator assigned last.
        /// </summary>
        public GetActiveCompanySectorListQueryParametersModelGenerated()
        {
            // The virtual setter runs before a derived constructor body. An override that skips
            // the field leaves IsDirty with a null to dereference.
            AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(AccessType);
            OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OwnerCompanyCode);
            GetAuditFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // The concrete validator type is used here, so rules written in it apply to every
            // sector-list parameters instance.
            Validator = new GetActiveCompanySectorListQueryParametersModelValidator();
        }
        #endregion
    }
    #endregion Класс GetActiveCompanySectorListQueryParametersModel

    #region Валидатор

    
    /// <summary>
    /// This base validator for the sector-list parameters declares no checks. A derived class may
    /// override OnValidate to add them.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanySectorListQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetActiveCompanySectorListQueryParametersModel>
    {
        protected override bool OnValidate(GetActiveCompanySectorListQueryParametersModel node)
        {
            // The flag stays true and is returned as is, so every node passes here, and a null
            // node is not dereferenced.
            bool valid = true;
            return valid;
        }
    }
    #endregion Валидатор

    #region Класс GetActiveCompanySectorListQueryParametersModelValueNode

    /// <summary>
    /// This wraps a single sector-list parameters model as a value node, forwarding both
    /// constructors to the base.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanySectorListQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveCompanySectorListQueryParametersModel>
    {
        public GetActiveCompanySectorListQueryParametersModelValueNodeGenerated(): base()
        {}

        /// <summary>
        /// The supplied model goes unchanged to the base constructor.
        /// </summary>
        public GetActiveCompanySectorListQueryParametersModelValueNodeGenerated(GetActiveCompanySectorListQueryParametersModel value): base(value)
        {}
    }

    #endregion Класс GetActiveCompanySectorListQueryParametersModelValueNode

    #region Класс GetActiveCompanySectorListQueryParametersModelCollection

    /// <summary>
    /// This is a node base typed by the sector-list parameters model, with no members declared.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanySectorListQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveCompanySectorListQueryParametersModel>
    {}

    #endregion Класс GetActiveCompanySectorListQueryParametersModelCollection

    #region Класс GetActiveCompanySectorListQueryParametersModelValueNodeCollectionValueNode

    /// <summary>
    /// This is a collection base over the value-node wrapper and the model type, with no members
    /// declared.
    /// </summary>
    [Serializable]
    public abstract class GetActiveCompanySectorListQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetActiveCompanySectorListQueryParametersModelValueNode, GetActiveCompanySectorListQueryParametersModel> { }

    #endregion Класс GetActiveCompanySectorListQueryParametersModelValueNodeCollectionValueNode

}
