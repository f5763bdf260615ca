/*
 * Builds the list of framework agreement pillars offered on a tendering procedure and decides
 * whether the free-text justification for the type of contract must be filled in. The pillar
 * getter starts from the company's restricted list for the current framework agreement point code.
 * When a request step is set, it narrows that list using the step's metadata. It then removes an
 * entry whose identifier is "Undefined". The justification helper looks up the company's item for
 * the chosen type of contract and marks the free text required when the selected justification
 * demands it.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Client;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using System.Windows;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase.Documents;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts;


using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.Mvc.Community.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.DomainModel;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Tendering procedure model
    /// </summary>
    public partial class ProcedureEditModel : ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        #region Properties

        /// <summary>
        /// Framework agreement nodes
        /// </summary>
        [XmlIgnore]
        public override FrameworkAgreementPillarItemModelValueNodeCollectionValueNode FrameworkAgreementPillars
        {
            // A new collection is built on every read and the setter discards assignments, so each
            // read reflects the current user, step and metadata.
            get
            {
                var pillarCode = GetFrameworkAgreementPointCode();
                var collection = new FrameworkAgreementPillarItemModelValueNodeCollectionValueNode
                {
                    Value = new NodeBase<FrameworkAgreementPillarItemModelValueNode>()
                };

                // Fetched once and reused by whichever branch below fills the collection.
                var companyAgreements = FrameworkAgreementPillarItemModelValueNode.GetRestrictedCompanyList(UserContext.CurrentUserContext.GetCompanyCode(), pillarCode);

                if (CurrentRequestStep.HasValue)
                {
                    var procedureStepValue = GetStepMetaDataValue();

                    // If the step metadata is missing or the field is hidden on this step, nothing
                    // is added and an empty collection is returned; a null Visible counts as
                    // hidden.
                    if (procedureStepValue != null && procedureStepValue.Value != null && procedureStepValue.Value.Visible.GetValueOrDefault())
                    {
                        // Only a non-empty restriction list narrows the company list; a null or
                        // childless one leaves the full list.
                        if (procedureStepValue.Value.RestrictListValues != null && procedureStepValue.Value.RestrictListValues.Value != null && procedureStepValue.Value.RestrictListValues.Value.ChildNodesCount > 0)
                        {
                            AddAgreementPillarItemValueNodeWithRestrictedValuesToCollection(collection, companyAgreements, procedureStepValue);
                        }
                        else
                        {
                            collection.Value.AddChildNodes(companyAgreements);
                        }
                    }
                }
                else
                {
                    // With no request step, the full company list is used unfiltered.
                    collection.Value.AddChildNodes(companyAgreements);
                }

                // FirstOrDefault finds at most one match, so a single "Undefined" entry is removed
                // per read.
                var undefinedAgreement = collection.Value.FirstOrDefault(pillar => pillar.Value.UniqueIdentifier.Value == "Undefined");
                if (undefinedAgreement != null)
                {
                    collection.Value.RemoveChildNode(undefinedAgreement);
                }

                return collection;
            }
            protected set { }
        }

        #endregion

        /// <summary>
        /// Runs only when the free-text required flag is absent or evaluates to false, and then
        /// replaces it with a constant delegate. Once set to true, later calls skip the whole
        /// block, so the flag stays true even if the selected codes change.
        /// </summary>
        private void SetJustificationTypeOfContractFreeTextIsRequired()
        {
            if (CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute == null || !CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute.Value)
            {
                bool isRequiredStatus = false;
                var typeOfContractCode =  CurrentDossier.Value.TypeOfContractCode;
                var justificationCode = CurrentDossier.Value.JustificationTypeOfContractCode;
                // Both codes must be visible and set; otherwise the status stays false and the
                // flag is set to false.
                if (typeOfContractCode.IsVisible && typeOfContractCode.HasValue && justificationCode.IsVisible && justificationCode.HasValue)
                {
                    // Returns null when the company has no item for this contract code, which
                    // leaves the status false.
                    var companyTypeOfContractItem = TypeOfContractItemModelValueNode.GetCompanyListItem(UserContext.CurrentUserContext.CurrentCompanyCode, typeOfContractCode.Value);
                    if(companyTypeOfContractItem != null && companyTypeOfContractItem.Value.AllowedJustifications != null && companyTypeOfContractItem.Value.AllowedJustifications.Value != null)
                    {
                        // Matches the chosen justification by its external ID; more than one match
                        // makes SingleOrDefault throw.
                        var justification = companyTypeOfContractItem.Value.AllowedJustifications.Value.ChildNodes.Where(o => o.Value.JustificationExternalID.Value == justificationCode.Value).SingleOrDefault();
                        // A justification with a null FreeTextIsMandatory is treated as not
                        // mandatory.
                        isRequiredStatus = justification != null && justification.Value.FreeTextIsMandatory.GetValueOrDefault();
                    }
                }

                if (isRequiredStatus)
                {
                    CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                }
                else
                {
                    CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => false);
                }
            }
        }
    }
}
