/*
 * Builds the list of justifications offered for the type of contract, starting from the items
 * allowed for the current user's company and the dossier's type of contract. When a dossier step
 * is active, that step's settings for the justification field decide whether the list stays full,
 * is cut down to a whitelist, or ends up empty. The result is sorted by description and rebuilt on
 * every read.
 */
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModel : ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        /// <summary>
        /// The value is computed from dossier state, so it is left out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public override AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNodeCollectionValueNode JustificationTypeOfContractList
        {
            get
            {
                // Without a dossier, the type-of-contract filter passed to the company list lookup
                // is null.
                var typeOfContractCode = this.CurrentDossier.HasValue ? this.CurrentDossier.Value.TypeOfContractCode : null;

                var nodeCollection = new AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNodeCollectionValueNode();
                nodeCollection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNode>();
                var restrictedItems = AlneDex.Mvc.Community.SupportData.Models.JustificationTypeOfContractItemModelValueNode.GetRestrictedCompanyList(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.GetCompanyCode(), typeOfContractCode);
                // With no active step, the whole company list is offered.
                if (this.CurrentDossierStep.HasValue)
                {
                    // Only the step property for the justification field controls filtering; if it
                    // is missing or not visible, nothing is added and an empty collection is
                    // returned.
                    var part = this.CurrentDossierStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentDossier_JustificationTypeOfContractCode"));
                    if (part != null)
                    {
                        if (part.Value != null && part.Value.Visible == true)
                        {
                            // A non-empty restriction list acts as a whitelist, matched against
                            // each item's ExternalID.
                            if (part.Value.RestrictListValues != null && part.Value.RestrictListValues.Value != null && part.Value.RestrictListValues.Value.ChildNodesCount > 0)
                            {
                                foreach (var node in restrictedItems)
                                {
                                    var restrict = part.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>(o => o.Value.Equals(node.Value.ExternalID.Value));
                                    if (restrict == null)
                                    {
                                        // An item outside the whitelist is skipped unless the
                                        // dossier holds a justification code whose field is
                                        // disabled.
                                        if (!CurrentDossier.HasValue || !CurrentDossier.Value.JustificationTypeOfContractCode.HasValue || CurrentDossier.Value.JustificationTypeOfContractCode.IsEnabled)
                                            continue;
                                        // Such an item is kept only if it carries that exact code,
                                        // is not already in the collection, and the request was
                                        // not copied from another, which keeps a disabled existing
                                        // value in the list. Example: with whitelist {A}, items A
                                        // and B, dossier code B disabled and no copy, A passes the
                                        // whitelist and B is added by this rule.
                                        if (nodeCollection.Value.Exists(s => CurrentDossier.Value.JustificationTypeOfContractCode.Value.Equals(s.Value.ExternalID.Value))
                                            || !node.Value.ExternalID.Value.Equals(CurrentDossier.Value.JustificationTypeOfContractCode.Value)
                                            || (CurrentRequest != null && CurrentRequest.HasValue && CurrentRequest.Value.CopiedFrom.HasValue))
                                            continue;
                                    }
                                    nodeCollection.Value.AddChildNode(node);
                                }
                            }
                            else
                            {
                                // An empty or missing restriction list means there is no
                                // whitelist, so every company item is kept.
                                nodeCollection.Value.AddChildNodes(restrictedItems);
                            }
                        }
                    }
                }
                else
                {
                    nodeCollection.Value.AddChildNodes(restrictedItems);
                }
                // Sorting is skipped when the collection is empty.
                if (nodeCollection.Value.ChildNodesCount > 0)
                {
                    // Items are ordered by description text, and the sorted copy replaces the
                    // original children.
                    var withoutEmpty = nodeCollection.Value.OrderBy(x => x.Value.Description.Value).ToList();
                    nodeCollection.Value.ClearChildNodes();
                    nodeCollection.Value.AddRange(withoutEmpty);
                }
                return nodeCollection;
            }
            // The setter body is empty, so any assigned value is dropped.
            protected set
            {
            }
        }

    }
}
