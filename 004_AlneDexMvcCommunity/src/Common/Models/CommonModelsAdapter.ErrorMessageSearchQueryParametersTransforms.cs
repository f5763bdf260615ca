/*
 * Maps between service data contracts and view models. Data contracts for error-message search
 * parameters are merged into models one at a time or into a tree of nodes, matched by InternalUID.
 * Contact result-set models are turned back into data contracts one at a time or as a list. In the
 * inbound direction, a field that is null or empty on the contract leaves the model's current
 * value alone, so repeated loads layer onto the same model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region ErrorMessageSearchQueryParameters Transforms
        /// <summary>
        /// Copies each populated contract field into the model's matching wrapper and returns the
        /// model it filled. It returns the model unchanged when dc is null and creates one when
        /// model is null. InternalUID is always overwritten, while other fields are written only
        /// when the contract holds a value. For example, a contract with only Title set changes
        /// Title and keeps the model's earlier PageId.
        /// </summary>
        public static ErrorMessageSearchQueryParametersModel Transform(ErrorMessageSearchQueryParametersModel model, ErrorMessageSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;

            if (model == null)
                model = new ErrorMessageSearchQueryParametersModel();


            model.InternalUID = dc.InternalUID;

            if (dc.MarketplaceName != null)
            {
                model.MarketplaceName.Value = dc.MarketplaceName;
                // OriginalValue is set to the value just written, so both agree right after the
                // load; every field below follows the same pattern.
                model.MarketplaceName.OriginalValue = model.MarketplaceName.Value;
            }

            if (dc.PageId != null)
            {
                model.PageId.Value = dc.PageId;
                model.PageId.OriginalValue = model.PageId.Value;
            }

            if (dc.CurrentUrl != null)
            {
                model.CurrentUrl.Value = dc.CurrentUrl;
                model.CurrentUrl.OriginalValue = model.CurrentUrl.Value;
            }

            if (dc.ErrorDateTimeFrom.HasValue)
            {
                model.ErrorDateTimeFrom.Value = dc.ErrorDateTimeFrom;
                model.ErrorDateTimeFrom.OriginalValue = model.ErrorDateTimeFrom.Value;
            }

            if (dc.ErrorDateTimeTo.HasValue)
            {
                model.ErrorDateTimeTo.Value = dc.ErrorDateTimeTo;
                model.ErrorDateTimeTo.OriginalValue = model.ErrorDateTimeTo.Value;
            }

            if (dc.StackTrace != null)
            {
                model.StackTrace.Value = dc.StackTrace;
                model.StackTrace.OriginalValue = model.StackTrace.Value;
            }

            if (dc.Title != null)
            {
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
            }

            if (dc.Detail != null)
            {
                model.Detail.Value = dc.Detail;
                model.Detail.OriginalValue = model.Detail.Value;
            }

            if (dc.StartIdx.HasValue)
            {
                model.StartIdx.Value = dc.StartIdx;
                model.StartIdx.OriginalValue = model.StartIdx.Value;
            }

            if (dc.EndIdx.HasValue)
            {
                model.EndIdx.Value = dc.EndIdx;
                model.EndIdx.OriginalValue = model.EndIdx.Value;
            }

            if (dc.OrderParam.HasValue)
            {
                model.OrderParam.Value = dc.OrderParam;
                model.OrderParam.OriginalValue = model.OrderParam.Value;
            }

            if (dc.AllWords2Search != null)
            {
                model.AllWords2Search.Value = dc.AllWords2Search;
                model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree and returns it. A null or empty contract list
        /// returns list as given, which may be null.
        /// </summary>
        public static NodeBase<ErrorMessageSearchQueryParametersModelValueNode> Transform(NodeBase<ErrorMessageSearchQueryParametersModelValueNode> list, CustomListDataContract<ErrorMessageSearchQueryParametersDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0)
                return list;

            if (list == null)
                list = new NodeBase<ErrorMessageSearchQueryParametersModelValueNode>();

            // The paging flag is copied only when at least one contract is present.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Indexes existing children by InternalUID so matching contracts update those models
            // in place instead of adding duplicate nodes. Two children with the same InternalUID
            // make ToDictionary throw.
            Dictionary<Guid, ErrorMessageSearchQueryParametersModel> _models = 
                list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (ErrorMessageSearchQueryParametersDataContract dc in dcs.Items)
            {
                if (!_models.ContainsKey(dc.InternalUID))
                {
                    // The cast makes the call use the single-model overload, which creates a new
                    // model from dc.
                    ErrorMessageSearchQueryParametersModel model = Transform((ErrorMessageSearchQueryParametersModel)null, dc);
                    list.AddChildNode(new ErrorMessageSearchQueryParametersModelValueNode(model));
                    // Registering the new model means a later contract with the same InternalUID
                    // in this batch updates it instead of adding a second node.
                    _models.Add(dc.InternalUID, model);
                }
                else
                {
                    // Children with no matching contract are kept, so the merge only adds or
                    // updates and never removes nodes.
                    Transform(_models[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a new data contract from a contact result-set model. It returns null for a null
        /// model. Each field is copied only when its wrapper exists and holds a value, so absent
        /// fields keep the contract's defaults.
        /// </summary>
        public static GetContactsByUserCodeQueryResultSetDataContract Transform(GetContactsByUserCodeQueryResultSetModel model)
        {
            GetContactsByUserCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetContactsByUserCodeQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.CompleteName != null && model.CompleteName.HasValue)
                    dc.CompleteName = model.CompleteName.Value;
                if (model.DisplayName != null && model.DisplayName.HasValue)
                    dc.DisplayName = model.DisplayName.Value;
                if (model.StreetAddress != null && model.StreetAddress.HasValue)
                    dc.StreetAddress = model.StreetAddress.Value;
                if (model.ZipCode != null && model.ZipCode.HasValue)
                    dc.ZipCode = model.ZipCode.Value;
                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value;
                if (model.CountryCode != null && model.CountryCode.HasValue)
                    dc.CountryCode = model.CountryCode.Value;
                if (model.PhoneNumber != null && model.PhoneNumber.HasValue)
                    dc.PhoneNumber = model.PhoneNumber.Value;
                if (model.FaxNumber != null && model.FaxNumber.HasValue)
                    dc.FaxNumber = model.FaxNumber.Value;
                if (model.EmailAddress != null && model.EmailAddress.HasValue)
                    dc.EmailAddress = model.EmailAddress.Value;
                if (model.IDCardNumber != null && model.IDCardNumber.HasValue)
                    dc.IDCardNumber = model.IDCardNumber.Value;
                // The second Value unwraps a nullable held inside the wrapper, and HasValue has
                // already been checked, as it is for the two dates below.
                if (model.IDCardType != null && model.IDCardType.HasValue)
                    dc.IDCardType = model.IDCardType.Value.Value;
                if (model.IDCardIssueDate != null && model.IDCardIssueDate.HasValue)
                    dc.IDCardIssueDate = model.IDCardIssueDate.Value.Value;
                if (model.IDCardExpireDate != null && model.IDCardExpireDate.HasValue)
                    dc.IDCardExpireDate = model.IDCardExpireDate.Value.Value;
                if (model.IDCardIssueLocation != null && model.IDCardIssueLocation.HasValue)
                    dc.IDCardIssueLocation = model.IDCardIssueLocation.Value;
                if (model.IDCardTypeOfDocumentId != null && model.IDCardTypeOfDocumentId.HasValue)
                    dc.IDCardTypeOfDocumentId = model.IDCardTypeOfDocumentId.Value;
            }
            return dc;
        }

        /// <summary>
        /// Converts each child node's model with the single-model overload and keeps the child
        /// order. It returns null, not an empty list, when models is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<GetContactsByUserCodeQueryResultSetDataContract> Transform(NodeBase<GetContactsByUserCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetContactsByUserCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetContactsByUserCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContactsByUserCodeQueryResultSetDataContract>();
                foreach (GetContactsByUserCodeQueryResultSetModelValueNode item in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(item.Value));
                }
            }
            return dcs;
        }
        #endregion
    }
}
