// Stand-in for the product's own code: the transforms of the company feedback search's criteria and rows, which the company feedback
// management's generated controller calls (its Init and its search) and no models adapter piece holds; written as the other
// areas' pieces transform their searches: each value the contract holds copied and taken as the original, rows matched by their
// InternalUID.
namespace AlneDex.Mvc.Community.Directory.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Directory;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class DirectoryModelsAdapter
    {
        /// <summary>
        /// Loads search criteria. A criterion is copied only when the contract holds it: a non-null
        /// string, or a nullable with HasValue. Otherwise the model keeps its current value and
        /// original. For example, if dc.State is null and model.State already holds a state, that
        /// state stays as it was.
        /// </summary>
        public static CompanyFeedbackSearchQueryParametersModel Transform(CompanyFeedbackSearchQueryParametersModel model, CompanyFeedbackSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyFeedbackSearchQueryParametersModel();

                // The InternalUID is overwritten on every call, even when every criterion in the
                // contract is empty.
                model.InternalUID = dc.InternalUID;
                // Strings are tested for null, not for emptiness, so an empty string is still
                // copied and marked as original.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                // Nullable criteria are tested with HasValue, and the whole nullable is then
                // assigned.
                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.State2Exclude.HasValue)
                {
                    model.State2Exclude.Value = dc.State2Exclude;
                    model.State2Exclude.OriginalValue = model.State2Exclude.Value;
                }
                if (dc.Type.HasValue)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }
                if (dc.IssueDateFrom.HasValue)
                {
                    model.IssueDateFrom.Value = dc.IssueDateFrom;
                    model.IssueDateFrom.OriginalValue = model.IssueDateFrom.Value;
                }
                if (dc.IssueDateTo.HasValue)
                {
                    model.IssueDateTo.Value = dc.IssueDateTo;
                    model.IssueDateTo.OriginalValue = model.IssueDateTo.Value;
                }
                if (dc.ValidUntilDateFrom.HasValue)
                {
                    model.ValidUntilDateFrom.Value = dc.ValidUntilDateFrom;
                    model.ValidUntilDateFrom.OriginalValue = model.ValidUntilDateFrom.Value;
                }
                if (dc.ValidUntilDateTo.HasValue)
                {
                    model.ValidUntilDateTo.Value = dc.ValidUntilDateTo;
                    model.ValidUntilDateTo.OriginalValue = model.ValidUntilDateTo.Value;
                }
                if (dc.ActNumber != null)
                {
                    model.ActNumber.Value = dc.ActNumber;
                    model.ActNumber.OriginalValue = model.ActNumber.Value;
                }
                if (dc.ProcurementContract != null)
                {
                    model.ProcurementContract.Value = dc.ProcurementContract;
                    model.ProcurementContract.OriginalValue = model.ProcurementContract.Value;
                }
                if (dc.ProcedureRequest != null)
                {
                    model.ProcedureRequest.Value = dc.ProcedureRequest;
                    model.ProcedureRequest.OriginalValue = model.ProcedureRequest.Value;
                }
                if (dc.CompanyAuthorCode != null)
                {
                    model.CompanyAuthorCode.Value = dc.CompanyAuthorCode;
                    model.CompanyAuthorCode.OriginalValue = model.CompanyAuthorCode.Value;
                }
                if (dc.SelectedCompany != null)
                {
                    model.SelectedCompany.Value = dc.SelectedCompany;
                    model.SelectedCompany.OriginalValue = model.SelectedCompany.Value;
                }
                if (dc.OnlyNonCompliancesPublished.HasValue)
                {
                    model.OnlyNonCompliancesPublished.Value = dc.OnlyNonCompliancesPublished;
                    model.OnlyNonCompliancesPublished.OriginalValue = model.OnlyNonCompliancesPublished.Value;
                }
                // The paging bounds and the ordering follow the same rule. A contract without them
                // leaves the model's earlier paging and ordering in place.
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
            }

            return model;
        }

        /// <summary>
        /// Loads one result row. Unlike the criteria, every field is copied unconditionally, nulls
        /// included, and each is marked as original.
        /// </summary>
        public static CompanyFeedbackSearchQueryResultSetModel Transform(CompanyFeedbackSearchQueryResultSetModel model, CompanyFeedbackSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyFeedbackSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.CompanyAuthorCode.Value = dc.CompanyAuthorCode;
                model.CompanyAuthorCode.OriginalValue = model.CompanyAuthorCode.Value;
                // The author and selected company names are copied alongside their codes, ready
                // for display without a further lookup here.
                model.CompanyAuthorName.Value = dc.CompanyAuthorName;
                model.CompanyAuthorName.OriginalValue = model.CompanyAuthorName.Value;
                model.UserAuthorCode.Value = dc.UserAuthorCode;
                model.UserAuthorCode.OriginalValue = model.UserAuthorCode.Value;
                model.SelectedCompany.Value = dc.SelectedCompany;
                model.SelectedCompany.OriginalValue = model.SelectedCompany.Value;
                model.SelectedCompanyName.Value = dc.SelectedCompanyName;
                model.SelectedCompanyName.OriginalValue = model.SelectedCompanyName.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.IssueDate.Value = dc.IssueDate;
                model.IssueDate.OriginalValue = model.IssueDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.ActNumber.Value = dc.ActNumber;
                model.ActNumber.OriginalValue = model.ActNumber.Value;
                model.ProcurementContractReference.Value = dc.ProcurementContractReference;
                model.ProcurementContractReference.OriginalValue = model.ProcurementContractReference.Value;
                model.ProcedureRequestReference.Value = dc.ProcedureRequestReference;
                model.ProcedureRequestReference.OriginalValue = model.ProcedureRequestReference.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contract rows into the node list by InternalUID. A null or empty
        /// contract list returns the list untouched, even if it is null, and does not update
        /// HasMoreChildNodes. Example: the list holds A and B and the contract holds B and C. B is
        /// updated in place, C is appended, A stays, and the result is A, B, C.
        /// </summary>
        public static NodeBase<CompanyFeedbackSearchQueryResultSetModelValueNode> Transform(NodeBase<CompanyFeedbackSearchQueryResultSetModelValueNode> list, CustomListDataContract<CompanyFeedbackSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyFeedbackSearchQueryResultSetModelValueNode>();

                // This is overwritten from the contract on every non-empty call, so it reflects
                // the latest page received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing rows by InternalUID. ToDictionary throws if two existing
                // nodes share a UID, and each node's Value must be non-null.
                var listUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // An unknown UID creates a new node at the end. A known UID updates that row's
                    // model in place, so the node keeps its position. A UID repeated within the
                    // same batch finds the entry added below and updates the row instead of
                    // appending it twice.
                    if (!listUIDs.ContainsKey(dc.InternalUID))
                    {
                        // The static type of dc selects the row overload, and passing null makes
                        // it build a fresh model.
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyFeedbackSearchQueryResultSetModelValueNode(model));
                        // The new row is recorded right away so that later contract rows with the
                        // same UID match it.
                        listUIDs.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(listUIDs[dc.InternalUID], dc);
                }
            }

            // The list is returned as received when there were no rows; otherwise it is the same
            // list, or a new one, holding the merged rows.
            return list;
        }
    }
}
