/*
 * Generated abstract layer for a tree-model row that pairs a profile value node with a company
 * count and a selected flag, plus abstract bases for its validator, single-model value node and
 * two collection types. The constructor builds the three field nodes, adds each as a child in
 * declaration order and assigns the concrete validator. IsDirty is true when the base or any of
 * the three nodes is dirty. The concrete subclasses in the Models namespace are empty and exist to
 * close the generic types named here.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
#pragma warning disable 1591
    [Serializable]
    public abstract class GetCompanyCountsByProfileQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Unlike the market row, the key here is a NetworkProfileOptionsValueNode rather than an
        /// Int64ValueNode, so code reading it must use that node's value type.
        /// </summary>
        private NetworkProfileOptionsValueNode _profileId;

        private Int32ValueNode _companyCount;

        private BooleanValueNode _selected;

        public virtual NetworkProfileOptionsValueNode ProfileId { get { return _profileId; } protected set { _profileId = value; } }

        public virtual Int32ValueNode CompanyCount { get { return _companyCount; } protected set { _companyCount = value; } }

        public virtual BooleanValueNode Selected { get { return _selected; } protected set { _selected = value; } }

        public override bool IsDirty
        {
            get
            {
                // Reads the fields directly and stops at the first true operand. A null field
                // reached here throws NullReferenceException.
                return base.IsDirty || _profileId.IsDirty || _companyCount.IsDirty || _selected.IsDirty;
            }
        }

        public GetCompanyCountsByProfileQueryResultSetModelGenerated()
        {
            ProfileId = new NetworkProfileOptionsValueNode();
            AddChildNode(ProfileId);
            CompanyCount = new Int32ValueNode();
            AddChildNode(CompanyCount);
            Selected = new BooleanValueNode();
            AddChildNode(Selected);
            Validator = new GetCompanyCountsByProfileQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class GetCompanyCountsByProfileQueryResultSetModelValidatorGenerated : NodeValidator<GetCompanyCountsByProfileQueryResultSetModel>
    {
        protected override bool OnValidate(GetCompanyCountsByProfileQueryResultSetModel node)
        {
            bool success = true;

            return success;
        }
    }

    [Serializable]
    public abstract class GetCompanyCountsByProfileQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyCountsByProfileQueryResultSetModel>
    {
        /// <summary>
        /// Both constructors forward to the base, and the second starts the wrapper holding the
        /// given model.
        /// </summary>
        public GetCompanyCountsByProfileQueryResultSetModelValueNodeGenerated() : base() { }

        public GetCompanyCountsByProfileQueryResultSetModelValueNodeGenerated(GetCompanyCountsByProfileQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public abstract class GetCompanyCountsByProfileQueryResultSetModelCollectionGenerated : NodeBase<GetCompanyCountsByProfileQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract class GetCompanyCountsByProfileQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyCountsByProfileQueryResultSetModelValueNode, GetCompanyCountsByProfileQueryResultSetModel>
    {
    }
#pragma warning restore 1591
}
