/*
 * Computes the sub-procedure types a user may pick for the current procedure, starting from the
 * current user's company list. When a dossier step is active, the step's property for the
 * sub-procedure type code controls which entries are offered. The whole list is rebuilt from
 * scratch on each read and sorted by description before it is returned.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.Entities;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.ReferenceData.Mvc.Client;

#endregion


namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class ProcedureEditModel : Generated.ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {

        private LocationModelValueNodeCollectionValueNode _foundLocations;
        private OperationModelValueNodeCollectionValueNode _foundBusinessOperations;
        private BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode _foundBuyerCatalogs;
        private BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode _foundDossiers;

        public ProcedureEditModel(ProcedureEditInitActionEnum? initAction, ProcedureEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective) { }

        public ProcedureEditModel(BuyerDossierModel bd) : base(bd) { }

        public ProcedureEditModel(ProcedureRequestModel bd) : base(bd) { }

        /// <summary>
        /// Derived on every read, so it is left out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public override SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeList
        {
            get
            {
                // Starts empty, so any branch that adds nothing, such as a hidden or unknown
                // visibility, returns an empty list.
                var result = new SubProcedureTypeItemModelValueNodeCollectionValueNode() { Value = new NodeBase<SubProcedureTypeItemModelValueNode>() };

                // The candidate entries all come from the current user's company code.
                var items = SubProcedureTypeItemModelValueNode.GetCompanyList(UserContext.CurrentUserContext.GetCompanyCode());

                if (CurrentDossierStep.HasValue)
                {
                    // Matches the step property by its exact name; if no property has that name,
                    // nothing is added.
                    var subProcedurePropertyForStep = CurrentDossierStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentDossier_SubProcedureTypeCode"));
                    // The visibility wrapper and its inner nullable value must both be set and
                    // true before any entry is added.
                    if (subProcedurePropertyForStep != null && subProcedurePropertyForStep.Value != null && subProcedurePropertyForStep.Value.Visible.HasValue)
                    {
                        var visible = subProcedurePropertyForStep.Value.Visible.Value;
                        if (visible.HasValue)
                        {
                            if (visible.Value)
                            {
                                // A non-empty restriction list acts as a whitelist of external
                                // IDs; an empty or missing one lets every company entry through.
                                if (subProcedurePropertyForStep.Value.RestrictListValues != null && subProcedurePropertyForStep.Value.RestrictListValues.Value != null && subProcedurePropertyForStep.Value.RestrictListValues.Value.ChildNodesCount > 0)
                                {
                                    foreach (var node in items)
                                    {
                                        // Entries outside the whitelist are normally dropped; the
                                        // checks below decide the one exception.
                                        if (subProcedurePropertyForStep.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) == null)
                                        {
                                            // An entry outside the whitelist is kept only when the
                                            // dossier already holds a sub-procedure type code and
                                            // that field is disabled, so a locked value stays
                                            // visible.
                                            if (!CurrentDossier.HasValue || !CurrentDossier.Value.SubProcedureTypeCode.HasValue || CurrentDossier.Value.SubProcedureTypeCode.IsEnabled)
                                            {
                                                continue;
                                            }

                                            // Even then, the entry is kept only if it is the
                                            // dossier's own code, is not already in the result,
                                            // and the request was not copied from another.
                                            // Example: whitelist {A,B}, company list {A,B,C},
                                            // dossier code C on a disabled field, not a copy: the
                                            // result is {A,B,C}. If the field is enabled, the
                                            // result is {A,B}.
                                            if (result.Value.Exists(s => CurrentDossier.Value.SubProcedureTypeCode.Value.Equals(s.Value.ExternalID.Value)) || !node.Value.ExternalID.Value.Equals(CurrentDossier.Value.SubProcedureTypeCode.Value) || (CurrentRequest != null && CurrentRequest.HasValue && (CurrentRequest.HasValue && CurrentRequest.Value.CopiedFrom.HasValue)))
                                            {
                                                continue;
                                            }
                                        }

                                        result.Value.AddChildNode(node);
                                    }
                                }
                                else
                                {
                                    // A visible property with no restrictions offers the full
                                    // company list.
                                    result.Value.AddChildNodes(items);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a dossier step, no filtering applies.
                    result.Value.AddChildNodes(items);
                }

                if (result.Value.ChildNodesCount > 0)
                {
                    var orderedNodes = result.Value.OrderBy(x => x.Value.Description.Value).ToList();

                    // The nodes are cleared and added back so the collection keeps the sorted
                    // order.
                    result.Value.ClearChildNodes();
                    result.Value.AddRange(orderedNodes);

                }

                return result;
            }
            // Assignments are ignored; the getter always recomputes the list.
            protected set { }
        }
    }
}
