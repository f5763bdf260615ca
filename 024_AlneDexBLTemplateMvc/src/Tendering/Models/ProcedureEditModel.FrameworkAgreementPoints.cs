/*
 * Builds the list of framework agreement points offered for the current procedure, starting from
 * the current user's company records. When a current request step exists, the step's agreement
 * point property is looked up, and its visibility and restrict list decide which records are kept.
 * A record outside the restrict list is kept only when it matches the request's own agreement
 * point code and that code is locked. The collection is rebuilt on every read, and the entry
 * identified as "Undefined" is always dropped before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Services;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace;
using Fenlalio.ReferenceData.Services;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models;
using System.Xml.Serialization;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	public partial class ProcedureEditModel: AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        [XmlIgnore]
        public override FrameworkAgreementPointItemModelValueNodeCollectionValueNode FrameworkAgreementPoints
        {
            get
            {
                // A new collection is created on each get, so nothing is cached between reads.
                var collectionNode = new FrameworkAgreementPointItemModelValueNodeCollectionValueNode() { Value = new NodeBase<FrameworkAgreementPointItemModelValueNode>()};
                var records = FrameworkAgreementPointItemModelValueNode.GetCompanyList(UserContext.CurrentUserContext.GetCompanyCode());
                // With no current request step, every company record is used without filtering.
                if (CurrentRequestStep.HasValue)
                {
                    // The amendment request perspective reads the CurrentAmendment property name,
                    // and every other perspective reads the CurrentRequest one.
                    var agreementPointNode = CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest ? CurrentRequestStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentAmendment_SIIFIntegration_AgreementPointCode")) : CurrentRequestStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentRequest_SIIFIntegration_AgreementPointCode"));
                    // If the property is absent, null or not visible, nothing is added, so the
                    // result is empty.
                    if(agreementPointNode != null && agreementPointNode.Value != null && agreementPointNode.Value.Visible.GetValueOrDefault())
                    {
                        // A restrict list with zero children counts as no restriction, and all
                        // records are added in the else branch below.
                        if (agreementPointNode.Value.RestrictListValues != null && agreementPointNode.Value.RestrictListValues.Value != null && agreementPointNode.Value.RestrictListValues.Value.ChildNodesCount > 0)
                        {
                            foreach (var node in records)
                            {
                                // A record whose ExternalID appears among the restrict values is
                                // added directly, with no further checks.
                                if (agreementPointNode.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) == null)
                                {
                                    //can be excluded
                                    if(!CurrentRequest.HasValue || !CurrentRequest.Value.SIIFIntegration.HasValue || !CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.HasValue || CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.IsEnabled)
                                    {
                                        // Skips the record when the request has no agreement point
                                        // code or that code can still be edited.
                                        continue;
                                    }
                                    var existingItems = collectionNode.Value;
                                    // Otherwise the record survives only if it is the request's
                                    // stored code and that code is not already collected. For
                                    // example, with stored code "A" missing from the restrict
                                    // list, the record "A" is added once and the others are
                                    // skipped.
                                    if (existingItems.Exists(s => CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.Value.Equals(s.Value.ExternalID.Value)) || !node.Value.ExternalID.Value.Equals(CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode.Value))
                                    {
                                        continue;
                                    }
                                }

                                collectionNode.Value.AddChildNode(node);
                            }
                        }
                        else
                        {
                            collectionNode.Value.AddChildNodes(records);
                        }
                    }
                }
                else
                {
                    collectionNode.Value.AddChildNodes(records);
                }

                // Runs after every branch, and only the first entry whose UniqueIdentifier equals
                // "Undefined" is removed.
                var unespecified = collectionNode.Value.FirstOrDefault(point => point.Value.UniqueIdentifier.Value == "Undefined");
                if(unespecified != null)
                {
                    collectionNode.Value.RemoveChildNode(unespecified);
                }

                return collectionNode;
            }
            // Assigned values are discarded, and reads always rebuild the collection.
            protected set
            {
            }
        }
         
    }
}
