using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    /// <summary>
    ///     <para>Entry node in the model tree containing fields for the model <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel" />.</para>
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelGenerated : MVCModelBase
    {
    
        #region Fields

        /// <summary>
        /// Field backing the <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelGenerated.HasCompanyAttribute" /> property
        /// </summary>
        private BooleanValueNode _hasCompanyAttribute;

        #endregion

        #region Properties

        public virtual BooleanValueNode HasCompanyAttribute
        {
            get { return _hasCompanyAttribute; }
            protected set { _hasCompanyAttribute = value; }
        }

        public override bool IsDirty
        {
            // The result counts as changed when the base model or the HasCompanyAttribute node has
            // changed.
            get { return base.IsDirty || _hasCompanyAttribute.IsDirty; }
        }

        #endregion

        #region Constructors and destructors

        /// <summary>
        ///     <para>Creates a new instance of <see cref="CompanyRegistryFieldHasCompanyAttributeQueryResultSetModel" />.</para>
        /// </summary>
        public CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelGenerated() : base()
        {
            // The node is created before it is registered as a child, and both must happen before
            // IsDirty is read, since IsDirty dereferences it.
            HasCompanyAttribute = new BooleanValueNode();
            AddChildNode(HasCompanyAttribute);

            // Each new query result gets its own validator instance.
            Validator = new CompanyRegistryFieldHasCompanyAttributeQueryResultSetModelValidator();
        }
        #endregion

    }
}
