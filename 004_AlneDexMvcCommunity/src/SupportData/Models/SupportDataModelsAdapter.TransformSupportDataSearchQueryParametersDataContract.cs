/*
 * Copies search-query parameters from service data contracts into MVC models, either for one
 * record or for a whole list. The single-record Transform fills a given or newly created model
 * field by field, writing each field's Value and then assigning it to OriginalValue. A null
 * contract field leaves the target field as it was. The list Transform creates or reuses a node
 * tree, indexes its existing children by InternalUID, and for each contract either appends a new
 * model node or merges into the matching model through the single-record Transform. Calling the
 * list Transform again with more contracts therefore updates matching entries instead of adding
 * duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transforms DataContract to Model
        /// </summary>
        /// <param name="model">SupportDataSearchQueryParametersModel model</param>
        /// <param name="dc">SupportDataSearchQueryParametersDataContract dc</param>
        /// <returns>SupportDataSearchQueryParametersModel</returns>
        public static SupportDataSearchQueryParametersModel Transform(SupportDataSearchQueryParametersModel model, SupportDataSearchQueryParametersDataContract dc)
        {
            // A null contract returns the model untouched, even when the model is null, so no
            // empty model is created.
            if (dc != null)
            {
                // Passing null as the model gets a fresh model; passing an existing one merges the
                // contract into it in place.
                if (model == null)
                {
                    model = new SupportDataSearchQueryParametersModel();
                }//if (model == null)
                // InternalUID is copied with no null check, unlike the other fields, because the
                // list overload uses it as the key that matches contracts to existing models.
                model.InternalUID = dc.InternalUID;
                // Each scalar field is written only when the contract carries a value. A later
                // contract with a null field keeps what an earlier merge stored there.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }//if (dc.AllWords2Search != null)
                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }//if (dc.ExactPhrase2Search != null)
                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }//if (dc.OneOrMoreWords2Search != null)
                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }//if (dc.WordsToExclude2Search != null)
                // A list field is replaced only when it is non-null and has items, so an empty
                // list keeps earlier words. When it is replaced, a new node is built rather than
                // added to. For example, a model holding "a","b" merged with a contract holding
                // "c" ends with only "c".
                if (dc.AllTheseWords != null && dc.AllTheseWords.Count > 0)
                {
                    model.AllTheseWords.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    // OriginalValue is assigned here, before any child is added in the loop below.
                    model.AllTheseWords.OriginalValue = model.AllTheseWords.Value;
                    foreach (var o in dc.AllTheseWords)
                    {
                        // Each string becomes one child node, added in the order the contract
                        // enumerates them.
                        model.AllTheseWords.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(o));
                    }//foreach (var o in dc.AllTheseWords)
                }//if (dc.AllTheseWords != null && dc.AllTheseWords.Count > 0)
                if (dc.ThisExactWordingOrPhrase != null)
                {
                    model.ThisExactWordingOrPhrase.Value = dc.ThisExactWordingOrPhrase;
                    model.ThisExactWordingOrPhrase.OriginalValue = model.ThisExactWordingOrPhrase.Value;
                }//if (dc.ThisExactWordingOrPhrase != null)
                // Follows the same replace-only-when-non-empty rule as AllTheseWords.
                if (dc.OneOrMoreOfTheseWords != null && dc.OneOrMoreOfTheseWords.Count > 0)
                {
                    model.OneOrMoreOfTheseWords.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.OneOrMoreOfTheseWords.OriginalValue = model.OneOrMoreOfTheseWords.Value;
                    foreach (var o in dc.OneOrMoreOfTheseWords)
                    {
                        model.OneOrMoreOfTheseWords.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(o));
                    }//foreach (var o in dc.OneOrMoreOfTheseWords)
                }//if (dc.OneOrMoreOfTheseWords != null && dc.OneOrMoreOfTheseWords.Count > 0)
                // Follows the same rule again. An empty contract list leaves the excluded words
                // unchanged.
                if (dc.NoneOfTheseWords != null && dc.NoneOfTheseWords.Count > 0)
                {
                    model.NoneOfTheseWords.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    model.NoneOfTheseWords.OriginalValue = model.NoneOfTheseWords.Value;
                    foreach (var o in dc.NoneOfTheseWords)
                    {
                        model.NoneOfTheseWords.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(o));
                    }//foreach (var o in dc.NoneOfTheseWords)
                }//if (dc.NoneOfTheseWords != null && dc.NoneOfTheseWords.Count > 0)
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }//if (dc.UniqueIdentifier != null)
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }//if (dc.Description != null)
                if (dc.AccessType != null)
                {
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }//if (dc.AccessType != null)
                if (dc.Type != null)
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }//if (dc.Type != null)
                if (dc.CurrentLanguage != null)
                {
                    model.CurrentLanguage.Value = dc.CurrentLanguage;
                    model.CurrentLanguage.OriginalValue = model.CurrentLanguage.Value;
                }//if (dc.CurrentLanguage != null)
                // Excluded types are numeric, so they are wrapped in Int64ValueNode rather than
                // StringValueNode, under the same non-empty rule.
                if (dc.ExcludedTypes != null && dc.ExcludedTypes.Count > 0)
                {
                    model.ExcludedTypes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                    model.ExcludedTypes.OriginalValue = model.ExcludedTypes.Value;
                    foreach (var o in dc.ExcludedTypes)
                    {
                        model.ExcludedTypes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(o));
                    }//foreach (var o in dc.ExcludedTypes)
                }//if (dc.ExcludedTypes != null && dc.ExcludedTypes.Count>0)
                // StartIdx and EndIdx are copied as given; this method does not compare them or
                // check their range.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }//if (dc.StartIdx != null)
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }//if (dc.EndIdx != null)
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }//if (dc.OrderParam != null)
            }//if(dc != null)
            // When a model was passed in, this is the same instance, so callers that merge in
            // place may ignore the result.
            return model;
        }//public static SupportDataSearchQueryParametersModel Transform(SupportDataSearchQueryParametersModel model, SupportDataSearchQueryParametersDataContract dc)
        /// <summary>
        /// Transforms Datacontracts List to Models List
        /// </summary>
        /// <param name="list">List<SupportDataSearchQueryParametersModelValueNode> list</param>
        /// <param name="dcs">CustomListDataContract<SupportDataSearchQueryParametersDataContract> dcs</param>
        /// <returns>List<SupportDataSearchQueryParametersModelValueNode></returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupportDataSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataSearchQueryParametersModelValueNode>();
                }//if (list == null)
                // The paging flag is overwritten with the contract's value on every non-empty
                // call, not combined with the earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the children already present. ToDictionary throws if two
                // of those children share an InternalUID.
                var l = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SupportDataSearchQueryParametersModel m;
                foreach (var o in dcs.Items)
                {
                    // For example, existing children with InternalUID 1 and 2, merged with
                    // contracts 2 and 3, update model 2 in place and append model 3, giving
                    // children 1, 2 and 3.
                    if (!l.ContainsKey(o.InternalUID))
                    {
                        // A null model is passed so that the single-record Transform creates a
                        // fresh one.
                        m = SupportDataModelsAdapter.Transform(null, o);
                        list.AddChildNode(new SupportDataSearchQueryParametersModelValueNode(m));
                        // The new model is recorded in the index, so a later contract in the same
                        // batch with the same InternalUID merges into it instead of adding a
                        // second node.
                        l.Add(o.InternalUID, m);
                    }
                    else
                    {
                        // The return value is ignored because the single-record Transform fills
                        // the passed model in place.
                        SupportDataModelsAdapter.Transform(l[o.InternalUID], o);
                    }//if (!l.ContainsKey(o.InternalUID))
                }//foreach (var o in dcs.Items)
            }//if(dcs != null && dcs.Count>0)
            // Returns the same list object when one was passed in; a new tree is returned only
            // when the list was null and the contracts had items.
            return list;
        }//public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupportDataSearchQueryParametersDataContract> dcs)
    }//public static class SupportDataModelsAdapter
}//namespace AlneDex.Mvc.Community.SupportData.Models
