/*
 * Gives concrete, serializable types for each abstract base in the generated model, validator,
 * value node and collection hierarchy. Each class only forwards its constructor arguments and adds
 * no members. These are the types the generated bases name directly, for example the validator
 * created in the model constructor and the type arguments of the value node bases. Custom
 * behaviour for this screen belongs in these classes, not in the generated bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class OpportunitiesWidgetManagementBulkActionModel : OpportunitiesWidgetManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Both arguments go to the generated constructor unchanged, so a null one still falls back
        /// to Delete or Default there.
        /// </summary>
        public OpportunitiesWidgetManagementBulkActionModel(OpportunitiesWidgetManagementBulkActionInitActionEnum? initAction, OpportunitiesWidgetManagementBulkActionPerspectiveEnum? initPerspective)               
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class OpportunitiesWidgetManagementBulkActionModelValueNode : OpportunitiesWidgetManagementBulkActionModelValueNodeGenerated
    {
        public OpportunitiesWidgetManagementBulkActionModelValueNode()
        {
        }

        public OpportunitiesWidgetManagementBulkActionModelValueNode(OpportunitiesWidgetManagementBulkActionModel value)
            : base(value)
        {
        }

    }

    [Serializable]
    public class OpportunitiesWidgetManagementBulkActionModelCollection : OpportunitiesWidgetManagementBulkActionModelCollectionGenerated
    {
        public OpportunitiesWidgetManagementBulkActionModelCollection()
        {
        }
    }

    [Serializable]
    public class OpportunitiesWidgetManagementBulkActionModelValueNodeCollectionValueNode : OpportunitiesWidgetManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        public OpportunitiesWidgetManagementBulkActionModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class OpportunitiesWidgetManagementBulkActionModelValidator : OpportunitiesWidgetManagementBulkActionModelValidatorGenerated
    {
        /// <summary>
        /// Adds no rules, so validation uses the generated OnValidate, which accepts every model.
        /// </summary>
        public OpportunitiesWidgetManagementBulkActionModelValidator()
        {
        }
    }



}
