/*
 * Generated base of the publicity amendment check result set, holding a single boolean value node.
 * The constructor creates and registers that node and then attaches the concrete validator.
 * IsDirty reports dirty if either the model or the node is dirty.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Collections;
using Fenlalio.CommonLibrary.MvcBase.CustomExtensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Input;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModelGenerated : MVCModelBase
    {
        private BooleanValueNode _canCreatePublicityAmendment;
        public virtual BooleanValueNode CanCreatePublicityAmendment
        {
            get { return _canCreatePublicityAmendment; }
            // Storing a new node here neither registers it with AddChildNode nor unregisters the
            // old one.
            protected set { _canCreatePublicityAmendment = value; }
        }
        public override bool IsDirty
        {
            get
            {
                // Reads the field directly, so the constructor's assignment has to happen before
                // any IsDirty call. The base flag is checked first and short-circuits.
                return base.IsDirty || _canCreatePublicityAmendment.IsDirty;
            }
        }
        public CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModelGenerated()
        {
            CanCreatePublicityAmendment = new BooleanValueNode();
            AddChildNode(CanCreatePublicityAmendment);
            // Assigned last, once the child node exists. Its inherited OnValidate accepts every
            // node.
            Validator = new CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModelValidator();
        }
    }
}
