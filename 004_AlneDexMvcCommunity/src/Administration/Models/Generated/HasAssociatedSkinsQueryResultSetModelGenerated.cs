/*
 * Holds one result row of four text values as child nodes of an MVCModelBase node. The constructor
 * creates each StringValueNode, registers it with AddChildNode and then attaches the validator, so
 * every field is non-null once the constructor ends. IsDirty folds the base flag together with
 * each field's own flag, so a change in any one field marks the whole row dirty.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class HasAssociatedSkinsQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _skinName;
        public virtual StringValueNode SkinName
        {
            get { return _skinName; }
            // The setter only stores the field and does not call AddChildNode, so a node swapped
            // in by a subclass is not registered the way the constructor's nodes are.
            protected set { _skinName = value; }
        }

        private StringValueNode _companyName;
        public virtual StringValueNode CompanyName
        {
            get { return _companyName; }
            protected set { _companyName = value; }
        }

        private StringValueNode _marketName;
        public virtual StringValueNode MarketName
        {
            get { return _marketName; }
            protected set { _marketName = value; }
        }

        private StringValueNode _portalName;
        public virtual StringValueNode PortalName
        {
            get { return _portalName; }
            protected set { _portalName = value; }
        }

        public override bool IsDirty 
        {
            // Evaluation stops at the first true flag; a field left null by a subclass throws here
            // once evaluation reaches it.
            get { return base.IsDirty || _skinName.IsDirty || _companyName.IsDirty || _marketName.IsDirty || _portalName.IsDirty; }
        }

        public HasAssociatedSkinsQueryResultSetModelGenerated()
        {
            SkinName = new StringValueNode();
            AddChildNode(SkinName);

            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);

            MarketName = new StringValueNode();
            AddChildNode(MarketName);

            PortalName = new StringValueNode();
            AddChildNode(PortalName);

            // The validator is attached after all four nodes exist; its generated base accepts
            // every row.
            Validator = new HasAssociatedSkinsQueryResultSetModelValidator();
        }
    }
}
