/*
 * Copies user marketplace search parameters from a service data contract into an MVC model whose
 * fields each hold a Value and an OriginalValue, and merges a whole list of such contracts into a
 * node tree. The single-item Transform fills a given or new model, and the list Transform calls it
 * once per contract. Contracts are matched to existing child nodes by InternalUID: a match is
 * updated in place, and a contract with no match becomes a new child node. Nothing is ever removed
 * from the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Merges one contract into a model and returns that model; when dc is null the input model
        /// is returned untouched, so the result is null if both arguments are null.
        /// </summary>
        public static UserMarketplaceSearchQueryParametersModel Transform(UserMarketplaceSearchQueryParametersModel model, UserMarketplaceSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // A model is created only when there is data to copy, so callers may pass null to
                // get a fresh model, as the list overload does.
                if (model == null)
                {
                    model = new UserMarketplaceSearchQueryParametersModel();
                }
                
                // InternalUID and CompanyCode are copied every time, even when the contract's
                // value is null or empty; the list overload relies on InternalUID to match
                // contracts to nodes.
                model.InternalUID                                        = dc.InternalUID;
                model.CompanyCode.Value                                  = dc.CompanyCode;
                // OriginalValue is set to the value just copied, so right after the transform each
                // copied field has Value equal to OriginalValue.
                model.CompanyCode.OriginalValue                          = model.CompanyCode.Value;
                // Each remaining field is copied only when the contract supplies it, which makes
                // this a merge: if the model already has Email "a" and dc.Email is null, Email
                // stays "a" and its OriginalValue is not reset.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value                          = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue                  = model.AllWords2Search.Value;
                }
                
                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value                       = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue               = model.ExactPhrase2Search.Value;
                }
                
                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value                    = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue            = model.OneOrMoreWords2Search.Value;
                }
                
                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value                    = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue            = model.WordsToExclude2Search.Value;
                }
                
                if (dc.UserShortName != null)
                {
                    model.UserShortName.Value                            = dc.UserShortName;
                    model.UserShortName.OriginalValue                    = model.UserShortName.Value;
                }
                
                if (dc.UserName != null)
                {
                    model.UserName.Value                                 = dc.UserName;
                    model.UserName.OriginalValue                         = model.UserName.Value;
                }
                
                // UserType, MembershipState, Gender, StartIdx, EndIdx and OrderParam are tested
                // with HasValue instead of a null check, but the skip rule is the same.
                if (dc.UserType.HasValue)
                {
                    model.UserType.Value                                 = dc.UserType;
                    model.UserType.OriginalValue                         = model.UserType.Value;
                }
                
                if(dc.UserMembershipDate != null)
                {
                    model.UserMembershipDate.Value                       = dc.UserMembershipDate;
                    model.UserMembershipDate.OriginalValue               = model.UserMembershipDate.Value;
                }
                if (dc.UserMembershipDateFrom != null)
                {
                    model.UserMembershipDateFrom.Value                   = dc.UserMembershipDateFrom;
                    model.UserMembershipDateFrom.OriginalValue           = model.UserMembershipDateFrom.Value;
                }
                if (dc.UserMembershipDateTo != null)
                {
                    model.UserMembershipDateTo.Value                     = dc.UserMembershipDateTo;
                    model.UserMembershipDateTo.OriginalValue             = model.UserMembershipDateTo.Value;
                }
                if (dc.MembershipState.HasValue)
                {
                    model.MembershipState.Value                          = dc.MembershipState;
                    model.MembershipState.OriginalValue                  = model.MembershipState.Value;
                }
                // State follows the same copy-if-present pattern as the other fields.
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }

                
                
                if (dc.DisplayName != null)
                {
                    model.DisplayName.Value                              = dc.DisplayName;
                    model.DisplayName.OriginalValue                      = model.DisplayName.Value;
                }
                
                if (dc.Email != null)
                {
                    model.Email.Value                                    = dc.Email;
                    model.Email.OriginalValue                            = model.Email.Value;
                }
                
                if (dc.JobTitle != null)
                {
                    model.JobTitle.Value                                 = dc.JobTitle;
                    model.JobTitle.OriginalValue                         = model.JobTitle.Value;
                }
                
                if (dc.IdNumber != null)
                {
                    model.IdNumber.Value                                 = dc.IdNumber;
                    model.IdNumber.OriginalValue                         = model.IdNumber.Value;
                }
                
                if (dc.Phone != null)
                {
                    model.Phone.Value                                    = dc.Phone;
                    model.Phone.OriginalValue                            = model.Phone.Value;
                }
                
                if (dc.Fax != null)
                {
                    model.Fax.Value                                      = dc.Fax;
                    model.Fax.OriginalValue                              = model.Fax.Value;
                }
                
                if (dc.MemberIn != null)
                {
                    model.MemberIn.Value                                 = dc.MemberIn;
                    model.MemberIn.OriginalValue                         = model.MemberIn.Value;
                }
                
                if (dc.CompleteName != null)
                {
                    model.CompleteName.Value                             = dc.CompleteName;
                    model.CompleteName.OriginalValue                     = model.CompleteName.Value;
                }
                
                if (dc.Gender.HasValue)
                {
                    model.Gender.Value                                   = dc.Gender;
                    model.Gender.OriginalValue                           = model.Gender.Value;
                }
                
                if (dc.Address != null)
                {
                    model.Address.Value                                  = dc.Address;
                    model.Address.OriginalValue                          = model.Address.Value;
                }
                
                if (dc.ZipCode != null)
                {
                    model.ZipCode.Value                                  = dc.ZipCode;
                    model.ZipCode.OriginalValue                          = model.ZipCode.Value;
                }
                
                if (dc.Country != null)
                {
                    model.Country.Value                                  = dc.Country;
                    model.Country.OriginalValue                          = model.Country.Value;
                }
                
                if (dc.StateProvince != null)
                {
                    model.StateProvince.Value                            = dc.StateProvince;
                    model.StateProvince.OriginalValue                    = model.StateProvince.Value;
                }
                
                // StartIdx and EndIdx are copied as given; nothing here checks that they are
                // ordered or in range.
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value                                 = dc.StartIdx;
                    model.StartIdx.OriginalValue                         = model.StartIdx.Value;
                }
                
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value                                   = dc.EndIdx;
                    model.EndIdx.OriginalValue                           = model.EndIdx.Value;
                }
                
                // OrderParam is copied only when present, so an earlier ordering on a reused model
                // survives a contract without one.
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value                               = dc.OrderParam;
                    model.OrderParam.OriginalValue                       = model.OrderParam.Value;
                }


            }
            
            // The same instance that was passed in is returned whenever model was not null, so
            // callers may ignore the return value in that case.
            return model;
        }
        /// <summary>
        /// Merges a list of contracts into a node collection and returns it; existing children
        /// whose InternalUID does not appear in dcs are kept unchanged.
        /// </summary>
        public static NodeBase<UserMarketplaceSearchQueryParametersModelValueNode> Transform(NodeBase<UserMarketplaceSearchQueryParametersModelValueNode> list, CustomListDataContract<UserMarketplaceSearchQueryParametersDataContract> dcs)
        {
            // When dcs is null or empty the list is returned as passed, possibly null, and
            // HasMoreChildNodes is left unchanged.
            if(dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserMarketplaceSearchQueryParametersModelValueNode>();
                }
            
                // The paging flag is taken from the contract list each time a non-empty list is
                // merged, replacing any previous value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This index of existing children by InternalUID is built with ToDictionary, which
                // throws ArgumentException if two existing children share an InternalUID.
                Dictionary<Guid, UserMarketplaceSearchQueryParametersModel> itemsSearch = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                // Contracts are processed in list order, and new nodes are appended in that same
                // order after any existing children.
                foreach(UserMarketplaceSearchQueryParametersDataContract item in dcs.Items)
                {
                    // A contract whose InternalUID is not yet indexed becomes a new node, and any
                    // other contract updates the model already stored under that key.
                    if (!itemsSearch.ContainsKey(item.InternalUID))
                    {
                        // Passing null makes the single-item Transform build a new model from the
                        // contract alone.
                        var model = Transform(null, item);
                        list.AddChildNode(new UserMarketplaceSearchQueryParametersModelValueNode(model));
                        // The new model is indexed at once, so a later contract in the same list
                        // with this InternalUID merges into it instead of adding a second node.
                        // For example, items A, B, A give two nodes, and the second A only
                        // overwrites the fields it supplies.
                        itemsSearch.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place through the node's Value, so the
                        // node itself is not replaced.
                        Transform(itemsSearch[item.InternalUID], item);
                    }
                }
            }
            
            // The tree's count grows by the number of distinct new InternalUIDs in dcs, and
            // existing children keep their positions.
            return list;
        }




    }
}
