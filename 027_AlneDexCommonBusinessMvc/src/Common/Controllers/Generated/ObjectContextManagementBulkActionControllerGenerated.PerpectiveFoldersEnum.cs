/*
 * Gathers the ids ticked in the meta object context grid, strips those rows from the model's
 * matching result set, and offers three static service calls that send the ids to the common
 * service to activate, deactivate or delete them. The three calls share the ServiceInvoker shape,
 * so a caller can pass any of them together with a client and the id list. The small GetOfKindOf
 * members each return a fixed flag, the model's previous context URL, one of the search text-box
 * view elements, or whether the current perspective is Activate, Deactivate or Delete.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Common.Controllers;
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.SOA;

    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
    {
        /// <summary>
        /// Each member has an explicit int value from 0 to 4, so reordering the members does not
        /// change their values.
        /// </summary>
        protected enum PerpectiveFoldersEnum : int
        {
            Back = 0,
            TopActivate = 1,
            TopDeactivate = 2,
            TopDelete = 3,
            ClosePopUp = 4
        }

        /// <summary>
        /// Signature matched by InvokeActivate, InvokeDeactivate and InvokeDelete: a ready service
        /// client plus the ids of the selected contexts.
        /// </summary>
        protected delegate void ServiceInvoker(CommonServiceClient client, CustomList<long> selectedIds);

        /// <summary>
        /// Builds both outputs in one pass: selectedIds receives each selected id in selection
        /// order, and remainingResults is the matching result set with each row whose Id equals a
        /// selected id removed. For example, with rows 5, 7 and 9 and selections 7 and 9,
        /// selectedIds becomes [7, 9] and only row 5 is left. MetaObjectContextsSelected,
        /// MatchingResult and each selected entry's value are cast and read without checks, so all
        /// must be set.
        /// </summary>
        protected virtual void GetSelectedMetaObjectContexts(out CustomList<long> selectedIds, out NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            // Starts from the model's matching result node; the removals in the loop are applied
            // to it.
            remainingResults = ((ValueNodeBase<NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>, NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>>)Model.MatchingResult).Value;

            for (int i = 0; i < ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)Model.MetaObjectContextsSelected).Value.Count(); i++)
            {
                int page = ((ValueNodeBase<int?, INode>)Model.PageNumber).Value.Value;
                int pageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

                selectedIds.Add(((ValueNodeBase<long?, INode>)((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)Model.MetaObjectContextsSelected).Value[i]).Value.Value);
                // Removes only the first row whose Id matches the current selection, so a row Id
                // that appears twice loses one row per matching selection.
                remainingResults.RemoveChildNode(((ValueNodeBase<NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>, NodeBase<MetaObjectContextSearchQueryResultSetModelValueNode>>)Model.MatchingResult).Value.FirstOrDefault(obj => ((ValueNodeBase<long?, INode>)((ValueNodeBase<MetaObjectContextSearchQueryResultSetModel, INode>)obj).Value.Id).Value == ((ValueNodeBase<long?, INode>)((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)Model.MetaObjectContextsSelected).Value[i]).Value.Value));
            }
        }

        /// <summary>
        /// True only when the current perspective equals Activate; object.Equals gives false when
        /// the perspective is null.
        /// </summary>
        private bool? GetOfKindOf3() => object.Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Activate);

        private bool? GetOfKindOf4() => object.Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Deactivate);

        private bool? GetOfKindOf5() => object.Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Delete);

        /// <summary>
        /// Constant flag: always returns false.
        /// </summary>
        private static bool GetOfKindOf30() => false;

        private UrlValueWrapper GetOfKindOf57() => Model.PreviousContextUrl;

        /// <summary>
        /// These text-box fields are handed out again by later members such as GetOfKindOf215 and
        /// GetOfKindOf270.
        /// </summary>
        private MVCViewElement GetOfKindOf101() => _txtAllWords2Search;

        private MVCViewElement GetOfKindOf105() => _txtAllWords2SearchAdvanced;

        private MVCViewElement GetOfKindOf109() => _txtName;

        private MVCViewElement GetOfKindOf113() => _txtFieldName;

        private MVCViewElement GetOfKindOf117() => _txtObjectClassName;

        private static bool GetOfKindOf134() => false;

        private static bool GetOfKindOf145() => false;

        private static bool GetOfKindOf190() => false;

        private static bool GetOfKindOf201() => false;

        private MVCViewElement GetOfKindOf211() => _txtAllWords2SearchAdvanced;

        private MVCViewElement GetOfKindOf215() => _txtName;

        private MVCViewElement GetOfKindOf219() => _txtFieldName;

        private MVCViewElement GetOfKindOf223() => _txtObjectClassName;

        private static bool? GetOfKindOf234() => false;

        private static bool GetOfKindOf235() => false;

        private static bool GetOfKindOf238() => false;

        /// <summary>
        /// The only constant flag among these members that returns true.
        /// </summary>
        private static bool? GetOfKindOf259() => true;

        private static bool GetOfKindOf260() => false;

        private MVCViewElement GetOfKindOf266() => _txtAllWords2SearchAdvanced;

        private MVCViewElement GetOfKindOf270() => _txtName;

        private MVCViewElement GetOfKindOf274() => _txtFieldName;

        private MVCViewElement GetOfKindOf278() => _txtObjectClassName;

        /// <summary>
        /// Same perspective tests as GetOfKindOf3 to GetOfKindOf5.
        /// </summary>
        private bool? GetOfKindOf294() => object.Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Activate);

        private bool? GetOfKindOf295() => object.Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Deactivate);

        private bool? GetOfKindOf296() => object.Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Delete);

        private static bool GetOfKindOf299() => false;

        private UrlValueWrapper GetOfKindOf324() => Model.PreviousContextUrl;

        /// <summary>
        /// Wraps the ids in an EntityIdListDataRecord inside an activate request built with the
        /// current user context and sends it; nothing is caught, so any exception from the client
        /// call reaches the caller.
        /// </summary>
        private static void InvokeActivate(CommonServiceClient client, CustomList<long> selectedIds)
        {
            MetaObjectContextActivateRequestMessage msg = new MetaObjectContextActivateRequestMessage(UserContext.CurrentUserContext)
            {
                MetaObjectContextsToActivate = new EntityIdListDataRecord(selectedIds)
            };
            client.MetaObjectContextActivate(msg);
        }

        /// <summary>
        /// Same pattern as InvokeActivate, using the deactivate request and operation.
        /// </summary>
        private static void InvokeDeactivate(CommonServiceClient client, CustomList<long> selectedIds)
        {
            MetaObjectContextDeactivateRequestMessage msg = new MetaObjectContextDeactivateRequestMessage(UserContext.CurrentUserContext)
            {
                MetaObjectContextsToDeactivate = new EntityIdListDataRecord(selectedIds)
            };
            client.MetaObjectContextDeactivate(msg);
        }

        /// <summary>
        /// Deletes through the CUDMetaObjectContext operation with only EntitiesToDelete set,
        /// carrying the ids as a CustomListDataContract rather than an EntityIdListDataRecord.
        /// </summary>
        private static void InvokeDelete(CommonServiceClient client, CustomList<long> selectedIds)
        {
            CUDMetaObjectContextRequestMessage msg = new CUDMetaObjectContextRequestMessage(UserContext.CurrentUserContext)
            {
                EntitiesToDelete = new CustomListDataContract<long>(selectedIds)
            };
            client.CUDMetaObjectContext(msg);
        }
    }

}
