/*
 * Copies a contract-notice search query data contract from the service layer onto the MVC search
 * parameters model, creating the model only when there is a contract to copy. Each scalar field is
 * copied only when the contract carries a value (a non-null reference, or a nullable with
 * HasValue), and its OriginalValue is set equal to its Value. List fields are rebuilt as tree
 * nodes holding one value node per element. Fields the contract leaves empty keep whatever the
 * passed-in model already held, so an existing model is merged into rather than reset.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the passed model, filled from dc. If dc is null the model comes back untouched,
        /// and if both arguments are null the result is null, so callers must handle a null return.
        /// </summary>
        public static ContractNoticePublicSearchQueryParametersModel Transform(ContractNoticePublicSearchQueryParametersModel model,
            AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchQueryParametersDataContract dc)
        {

            // Without a contract nothing is copied and no model is created.
            if (dc != null)
            {
                if (model == null)
                {
                    // A fresh model is made only here, so a caller passing null gets a new
                    // instance only when dc has data.
                    model = new ContractNoticePublicSearchQueryParametersModel();
                }


                // Unlike every other field, InternalUID is copied with no null check, so a null in
                // the contract overwrites an existing model value.
                model.InternalUID = dc.InternalUID;


                // An empty list is treated like a null one, so the model's existing node stays.
                // For example, ContractNoticeIds [5, 9] gives a new node with two Int64ValueNode
                // children, 5 then 9.
                if (dc.ContractNoticeIds != null && dc.ContractNoticeIds.Count > 0)
                {
                    model.ContractNoticeIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    // OriginalValue is assigned the freshly created node before the loop below
                    // fills it with children.
                    model.ContractNoticeIds.OriginalValue = model.ContractNoticeIds.Value;
                    foreach (long val_ContractNoticeIds in dc.ContractNoticeIds)
                    {
                        // Children are added in the contract list's order, and duplicates are kept
                        // as separate nodes.
                        model.ContractNoticeIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(val_ContractNoticeIds));
                    }
                }

                if (dc.CompanyData != null)
                {
                    // Reference-typed fields like this one are assigned as given, and setting
                    // OriginalValue equal to Value marks the loaded value as the starting state.
                    model.CompanyData.Value = dc.CompanyData;
                    model.CompanyData.OriginalValue = model.CompanyData.Value;
                }

                if (dc.ProcedureData != null)
                {
                    model.ProcedureData.Value = dc.ProcedureData;
                    model.ProcedureData.OriginalValue = model.ProcedureData.Value;
                }

                if (dc.AuthorityName != null)
                {
                    model.AuthorityName.Value = dc.AuthorityName;
                    model.AuthorityName.OriginalValue = model.AuthorityName.Value;
                }

                if (dc.AuthorityVatNumbers != null && dc.AuthorityVatNumbers.Count > 0)
                {
                    // Same pattern as the notice ids, but each string becomes a StringValueNode,
                    // and null strings inside the list are passed on as they are.
                    model.AuthorityVatNumbers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.AuthorityVatNumbers.OriginalValue = model.AuthorityVatNumbers.Value;
                    foreach (string val_AuthorityVatNumbers in dc.AuthorityVatNumbers)
                    {
                        model.AuthorityVatNumbers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(val_AuthorityVatNumbers));
                    }
                }

                if (dc.Reference != null)
                {
                    model.Reference.Value = dc.Reference;
                    model.Reference.OriginalValue = model.Reference.Value;
                }

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.Country != null)
                {
                    model.Country.Value = dc.Country;
                    model.Country.OriginalValue = model.Country.Value;
                }

                if (dc.Region != null)
                {
                    model.Region.Value = dc.Region;
                    model.Region.OriginalValue = model.Region.Value;
                }

                if (dc.Regulation != null)
                {
                    model.Regulation.Value = dc.Regulation;
                    model.Regulation.OriginalValue = model.Regulation.Value;
                }

                if (dc.RequestType != null)
                {
                    model.RequestType.Value = dc.RequestType;
                    model.RequestType.OriginalValue = model.RequestType.Value;
                }
                

                // RequestStatus is a nullable, so HasValue is the presence test and the nullable
                // itself is stored, not its unwrapped value.
                if (dc.RequestStatus.HasValue)
                {
                    model.RequestStatus.Value = dc.RequestStatus;
                    model.RequestStatus.OriginalValue = model.RequestStatus.Value;
                }


                if (dc.ProcedureType != null)
                {
                    model.ProcedureType.Value = dc.ProcedureType;
                    model.ProcedureType.OriginalValue = model.ProcedureType.Value;
                }

                // Each date bound is copied on its own, so a From without a To, or a From later
                // than its To, passes through unchanged.
                if (dc.PublishDateFrom.HasValue)
                {
                    model.PublishDateFrom.Value = dc.PublishDateFrom;
                    model.PublishDateFrom.OriginalValue = model.PublishDateFrom.Value;
                }

                if (dc.PublishDateTo.HasValue)
                {
                    model.PublishDateTo.Value = dc.PublishDateTo;
                    model.PublishDateTo.OriginalValue = model.PublishDateTo.Value;
                }

                // The deadline and open-date ranges below follow the same rule of independent,
                // unchecked bounds.
                if (dc.TendersDeadlineFrom.HasValue)
                {
                    model.TendersDeadlineFrom.Value = dc.TendersDeadlineFrom;
                    model.TendersDeadlineFrom.OriginalValue = model.TendersDeadlineFrom.Value;
                }

                if (dc.TendersDeadlineTo.HasValue)
                {
                    model.TendersDeadlineTo.Value = dc.TendersDeadlineTo;
                    model.TendersDeadlineTo.OriginalValue = model.TendersDeadlineTo.Value;
                }

                if (dc.OpenDateFrom.HasValue)
                {
                    model.OpenDateFrom.Value = dc.OpenDateFrom;
                    model.OpenDateFrom.OriginalValue = model.OpenDateFrom.Value;
                }

                if (dc.OpenDateTo.HasValue)
                {
                    model.OpenDateTo.Value = dc.OpenDateTo;
                    model.OpenDateTo.OriginalValue = model.OpenDateTo.Value;
                }

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if (dc.SelectedCompanyCodes != null && dc.SelectedCompanyCodes.Count > 0)
                {
                    // Selected company codes are rebuilt as a string node list, separately from
                    // the single CompanyCode field above.
                    model.SelectedCompanyCodes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.SelectedCompanyCodes.OriginalValue = model.SelectedCompanyCodes.Value;
                    foreach (string val_SelectedCompanyCodes in dc.SelectedCompanyCodes)
                    {
                        model.SelectedCompanyCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(val_SelectedCompanyCodes));
                    }
                }

                if (dc.MainCategory != null)
                {
                    model.MainCategory.Value = dc.MainCategory;
                    model.MainCategory.OriginalValue = model.MainCategory.Value;
                }

                if (dc.CategorizationSystemCode != null)
                {
                    model.CategorizationSystemCode.Value = dc.CategorizationSystemCode;
                    model.CategorizationSystemCode.OriginalValue = model.CategorizationSystemCode.Value;
                }

                if (dc.Categories != null && dc.Categories.Count > 0)
                {
                    // Categories go into their own node list and are not checked against
                    // MainCategory or CategorizationSystemCode.
                    model.Categories.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.Categories.OriginalValue = model.Categories.Value;
                    foreach (string val_Categories in dc.Categories)
                    {
                        model.Categories.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(val_Categories));
                    }
                }

                // StartIdx and EndIdx are copied independently, with no check that StartIdx is not
                // greater than EndIdx.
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

                // OrderParam is likewise copied only when present, so an existing sort choice on
                // the model survives a contract without one.
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

                // AllWords2Search is read through the MVCManSearchQueryParametersDataContractBase
                // type, so the member declared on that type is the one copied.
                if (((MVCManSearchQueryParametersDataContractBase)dc).AllWords2Search != null)
                {
                    model.AllWords2Search.Value = ((MVCManSearchQueryParametersDataContractBase)dc).AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }

            // The same instance that was passed in is returned when one was given, now carrying
            // the copied fields.
            return model;
        }
    }
}
