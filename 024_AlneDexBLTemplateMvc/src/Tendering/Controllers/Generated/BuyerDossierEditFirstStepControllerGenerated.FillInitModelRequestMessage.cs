/*
 * Fills the service request that initialises the dossier first-step model, resolves model
 * attribute paths to tree nodes, and returns the controllers of two included page elements. The
 * request takes its document identifier from the edit or view field that matches Model.InitAction,
 * so Model and that field must be ready before the request is filled. Path lookups read Model and
 * its nested CurrentDossier, DossierMainLocation and VirtualCategory values only after checking
 * that they have values. Each included-controller getter builds its element on demand, loads its
 * model once and then returns the cached controller.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.MvcLib.Operations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Communication;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Categories;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Communication;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Defaults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Communication;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.Services.Marketplace.Contracts.Queries;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using System.ServiceModel.Channels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Communication;
using AlneDex.CommonBusiness.Mvc.Communication;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Client;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Community.Contracts.References;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Operations;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Generated;
using Fenlalio.CommonLibrary.MvcLib.Defaults;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the first step of dossier edit or view
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel>
    {
        
        /// <summary>
        /// Copies the document identifier and the init action name into the request, choosing the
        /// source field by Model.InitAction. Edit reads _editDocUniqueIdentifier and View reads
        /// _viewDocUniqueIdentifier. Any other InitAction value leaves both request properties as
        /// they were. Because the method is virtual, a derived controller can replace or extend
        /// this step; an override that skips the base call must set these two properties itself.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierEditFirstStepModelRequestMessage req)
        {
            // Both branches compare the same InitAction value, so at most one of them runs even
            // though the second is a separate if and not an else-if.
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepInitActionEnum.Edit)
            {
                // Add DossierEditController model request data
                req.DocUniqueIdentifier = _editDocUniqueIdentifier;
                // The action name is sent as the enum member's name, so the Edit case sets
                // ControllerInitActionName to "Edit". Renaming the enum member changes the string
                // the service receives.
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepInitActionEnum.Edit.ToString();
            }
            // In the View case the request carries the view identifier, so a single request type
            // serves both the edit and the read-only entry into this step.
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepInitActionEnum.View)
            {
                // Add DossierViewController model request data
                req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                // Sends "View" as the action name, in the same way as the Edit branch.
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepInitActionEnum.View.ToString();
            }
        }
        
        /// <summary>
        /// Maps a flat attribute path to the matching model value. The path is "Model_" followed by
        /// the property chain joined with underscores; for example, "Model_CurrentDossier_Name"
        /// reads Model.CurrentDossier.Value.Name. The value is returned only if it implements
        /// INode, and null is returned for every other outcome. The searchInsideIncludes argument
        /// plays no part in this lookup.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Starting from null makes an unknown path, or a path whose parent value is absent,
            // fall through to the final null return.
            object value = null;
            switch (modelAttributePath)
            {
                // Paths under CurrentDossier read Value only when HasValue is true. When there is
                // no current dossier, each of these cases leaves value null and the method returns
                // null instead of reading through an empty dossier.
                case "Model_CurrentDossier_UniqueIdentifier":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.UniqueIdentifier;
                    }
                    break;
                case "Model_CurrentDossier_LegalFrameworkCode":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.LegalFrameworkCode;
                    }
                    break;
                case "Model_CurrentDossier_SpecificLegalFrameworkCode":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.SpecificLegalFrameworkCode;
                    }
                    break;
                // Paths on Model itself, such as this one, have no guard and are read directly, so
                // a null property simply yields null.
                case "Model_EProcurementProfile":
                    value = Model.EProcurementProfile;
                    break;
                // The remaining CurrentDossier cases repeat the same HasValue guard and differ
                // only in the property they read.
                case "Model_CurrentDossier_SubProcedureTypeCode":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.SubProcedureTypeCode;
                    }
                    break;
                case "Model_CurrentDossier_ProcedurePurpose":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.ProcedurePurpose;
                    }
                    break;
                case "Model_CurrentDossier_ContractScope":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.ContractScope;
                    }
                    break;
                case "Model_CurrentDossier_ContractPriority":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.ContractPriority;
                    }
                    break;
                case "Model_CurrentDossier_OperationId":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.OperationId;
                    }
                    break;
                // A value held on Model rather than on the dossier, so it resolves even when
                // CurrentDossier is empty.
                case "Model_BusinessOperationName":
                    value = Model.BusinessOperationName;
                    break;
                case "Model_CurrentDossier_Reference":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.Reference;
                    }
                    break;
                case "Model_CurrentDossier_Name":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.Name;
                    }
                    break;
                case "Model_CurrentDossier_Description":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.Description;
                    }
                    break;
                case "Model_CurrentDossier_IsRelatedToBuyerDossier":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.IsRelatedToBuyerDossier;
                    }
                    break;
                // Read directly from Model, next to the dossier flag it sits beside in the path
                // list.
                case "Model_RelatedDossierName":
                    value = Model.RelatedDossierName;
                    break;
                case "Model_CurrentDossier_ContractingAuthorityIsTheManagingAuthority":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority;
                    }
                    break;
                case "Model_CurrentDossier_ManagingAuthorityGroupId":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.ManagingAuthorityGroupId;
                    }
                    break;
                // Another Model-level value that needs no dossier check.
                case "Model_ContractingAuthorityGroupName":
                    value = Model.ContractingAuthorityGroupName;
                    break;
                case "Model_CurrentDossier_TypeOfContractCode":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.TypeOfContractCode;
                    }
                    break;
                case "Model_CurrentDossier_SubTypeOfContractCode":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.SubTypeOfContractCode;
                    }
                    break;
                case "Model_CurrentDossier_JustificationTypeOfContractCode":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.JustificationTypeOfContractCode;
                    }
                    break;
                case "Model_CurrentDossier_JustificationTypeOfContractFreeText":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.JustificationTypeOfContractFreeText;
                    }
                    break;
                case "Model_CurrentDossier_IsPublic":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.IsPublic;
                    }
                    break;
                case "Model_CurrentDossier_ObjectDescription":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.ObjectDescription;
                    }
                    break;
                case "Model_CurrentDossier_Duration":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.Duration;
                    }
                    break;
                case "Model_CurrentDossier_DurationType":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.DurationType;
                    }
                    break;
                // This path needs two guards: CurrentDossier must have a value and its
                // VirtualCategory must have one as well. If either is missing, the case returns
                // null, and the second check is never evaluated when the first fails.
                case "Model_CurrentDossier_VirtualCategory_MetaModelUniqueName":
                    if ((Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.VirtualCategory.HasValue))
                    {
                        value = Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName;
                    }
                    break;
                case "Model_CurrentDossier_CommercialAgreement":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.CommercialAgreement;
                    }
                    break;
                case "Model_CurrentDossier_SameAddressOfOperation":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.SameAddressOfOperation;
                    }
                    break;
                // The main location is a separate nullable-style value on Model, so it is checked
                // on its own and not through CurrentDossier.
                case "Model_DossierMainLocation_Id":
                    if (Model.DossierMainLocation.HasValue)
                    {
                        value = Model.DossierMainLocation.Value.Id;
                    }
                    break;
                case "Model_DossierLocationStreetAddress":
                    value = Model.DossierLocationStreetAddress;
                    break;
                // Display flags such as HideBudgetInfoRegion and HideEstimatedValue are read
                // directly from Model like the other top-level values.
                case "Model_HideBudgetInfoRegion":
                    value = Model.HideBudgetInfoRegion;
                    break;
                case "Model_CurrentDossier_BudgetItem":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.BudgetItem;
                    }
                    break;
                case "Model_HideEstimatedValue":
                    value = Model.HideEstimatedValue;
                    break;
                // The exact and range budget choices are separate Model properties, each resolved
                // under its own path.
                case "Model_SelectedBudgetChoiceExact":
                    value = Model.SelectedBudgetChoiceExact;
                    break;
                case "Model_CurrentDossier_BasePrice":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.BasePrice;
                    }
                    break;
                case "Model_CurrentDossier_ProcedureCurrencyCode":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.ProcedureCurrencyCode;
                    }
                    break;
                case "Model_SelectedBudgetChoiceRange":
                    value = Model.SelectedBudgetChoiceRange;
                    break;
                // The from and to prices of the range are read independently, each under the same
                // dossier guard.
                case "Model_CurrentDossier_BasePriceFrom":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.BasePriceFrom;
                    }
                    break;
                case "Model_CurrentDossier_BasePriceTo":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.BasePriceTo;
                    }
                    break;
                case "Model_CurrentDossier_ProcedureCurrencyRangeCode":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.ProcedureCurrencyRangeCode;
                    }
                    break;
                case "Model_CurrentDossier_CommercialAgreements":
                    if (Model.CurrentDossier.HasValue)
                    {
                        value = Model.CurrentDossier.Value.CommercialAgreements;
                    }
                    break;
                // This is the last recognised path; any string not listed in the switch leaves
                // value null.
                case "Model_AdditionalLocationsList":
                    value = Model.AdditionalLocationsList;
                    break;
            }
            // Only values that implement INode are returned. A path that matches but holds a
            // non-node value returns null, just like an unknown path, so a caller cannot tell the
            // two cases apart from the result.
            if ((value is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode))
            {
                // The is check has already succeeded, so this as cast always yields a non-null
                // node here.
                return (value as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode);
            }
            return null;
        }
        
        /// <summary>
        /// Returns the categorization controller included in the page and creates what it needs
        /// lazily. The element is built first if its field is still null. Its model is then loaded
        /// through the element's own ModelCreator when no included controller is attached yet.
        /// Later calls find both already set and return the same controller without reloading.
        /// </summary>
        protected AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController GetDossierCategorizationController()
        {
            // This check must come first, because the next check reads IncludedController from
            // this field and would dereference null if the element had not been initialised.
            if ((this._divCategorizationRowIncDossierCategorization == null))
            {
                this.InitializeCategorizationRowDossierCategorizationElement();
            }
            if ((this._divCategorizationRowIncDossierCategorization.IncludedController == null))
            {
                // LoadModel receives the element itself, so the creator attaches the loaded
                // controller to the same instance that this getter then returns.
                this._divCategorizationRowIncDossierCategorization.ModelCreator.LoadModel(this._divCategorizationRowIncDossierCategorization);
            }
            return this._divCategorizationRowIncDossierCategorization.IncludedController;
        }
        
        /// <summary>
        /// Returns the location-details controller included in row 3, cell 1 of the
        /// same-address-of-operation table. It follows the same two-stage lazy pattern as the
        /// categorization getter: the element is built if missing, and its model is loaded if no
        /// controller is attached.
        /// </summary>
        protected AlneDex.Mvc.Marketplace.Common.Controllers.LocationEditInMarketplaceController GetDossierLocationDetailsController()
        {
            // The element field has to exist before its IncludedController can be checked on the
            // following lines.
            if ((this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails == null))
            {
                this.InitializeSameAddressOfOperationDetailsTableRow3Cell1DossierLocationDetailsElement();
            }
            // The model is loaded only while no controller is attached, so repeated calls do not
            // reload it.
            if ((this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.IncludedController == null))
            {
                this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.ModelCreator.LoadModel(this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails);
            }
            // On the first call this is the controller attached by LoadModel; on later calls it is
            // the same cached instance.
            return this._tblSameAddressOfOperationDetailsTableTrRow3TdCell1IncDossierLocationDetails.IncludedController;
        }
    }
}
