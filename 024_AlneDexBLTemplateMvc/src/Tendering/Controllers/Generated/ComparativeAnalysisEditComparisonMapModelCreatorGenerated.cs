/*
 * Builds and fills the business item line map that is embedded as a sub-view of the comparative
 * analysis edit model. LoadModel attaches a new included controller to the host's context and
 * reuses a saved model key when the parent holds one. If the controller then has no model, it
 * creates one through Index(null), runs the InitIncludeModel hook, registers the model as a child
 * of the parent and saves its key back on the parent. On every call it copies the parent's current
 * settings and analysis fields onto the child model. It then runs the controller's bind and
 * element-initialisation steps in a fixed order.
 */
using System.Linq;
using System.Xml.Serialization;
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Fenlalioconnect.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Common.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ComparativeAnalysisEditComparisonMapModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<BusinessItemLineMapController, BusinessItemLineMapModel, ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Holds the host model that the included map reads its settings from and writes its model
        /// key back into.
        /// </summary>
        public  ComparativeAnalysisEditModel ParentModel{ get; set; }
    
        public ComparativeAnalysisEditComparisonMapModelCreatorGenerated(ComparativeAnalysisEditModel parentModel)
        {
            ParentModel = parentModel;
        }
    
        /// <summary>
        /// Each call makes a new controller, so nothing from an earlier call is reused except the
        /// model key stored on ParentModel.
        /// </summary>
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BusinessItemLineMapController, BusinessItemLineMapModel, ComparativeAnalysisEditModel> includeElement)
        {
            includeElement.IncludedController = new BusinessItemLineMapController();
            includeElement.IncludedController.IsIncludedController = true;
            // The included controller shares the host's ControllerContext and knows its parent.
            // This lets it run inside the host request rather than in a request of its own.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (ParentModel.ComparisonMapModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.ComparisonMapModelKey.Value);
            }
    
            // Only a controller without a model enters this branch. Creation, the InitIncludeModel
            // hook, child registration and key storage therefore happen only on that path.
            if (includeElement.IncludedController.Model == null)
            {
                // These two flags are set before Index(null), so the controller skips its own
                // transaction and element initialisation while it builds the model. Elements are
                // initialised explicitly at the end of LoadModel instead.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index(null);
                // Runs after Index has created the model but before the parent registers it. An
                // override can change the fresh model here.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The client id of the include element becomes the prefix for the child's view
                // elements, which keeps its element names apart from the host's.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.ComparisonMapModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
    
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentAnalysis.SetAttributeValue(ParentModel.CurrentAnalysis.Value, true, false);
            includeElement.IncludedController.Model.DisplayFenlalioTrust.SetAttributeValue(ParentModel.DisplayFenlalioTrust.Value, true, false);
            includeElement.IncludedController.Model.SupplierItemsBySupplier.SetAttributeValue(ParentModel.SupplierItemsBySupplier.Value, true, false);
            includeElement.IncludedController.Model.SuppliersFullSelection.SetAttributeValue(ParentModel.SuppliersFullSelection.Value, true, false);
            includeElement.IncludedController.Model.NumberOfItemsPerPage.SetAttributeValue(ParentModel.NumberOfItemsPerPage.Value, true, false);
            includeElement.IncludedController.Model.Currency.SetAttributeValue(ParentModel.Currency.Value, true, false);
            includeElement.IncludedController.Model.AcceptComposedResult.SetAttributeValue(ParentModel.AcceptComposedResult.Value, true, false);
            includeElement.IncludedController.Model.BusinessItemConfigName.SetAttributeValue(ParentModel.BusinessItemConfigName.Value, true, false);
            includeElement.IncludedController.Model.FirstChildIdentifier.SetAttributeValue(ParentModel.CurrentAnalysis.Value.FirstChildIdentifier.Value, true, false);
            includeElement.IncludedController.Model.NumberOfRootLines.SetAttributeValue(ParentModel.CurrentAnalysis.Value.ChildLineCount.Value, true, false);
            includeElement.IncludedController.Model.ComparativeAnalysisId.SetAttributeValue(ParentModel.CurrentAnalysis.Value.Id.Value, true, false);
            includeElement.IncludedController.Model.PPINumber.SetAttributeValue(ParentModel.CurrentAnalysis.Value.PPI.Value, true, false);
            includeElement.IncludedController.Model.RequestUniqueIdentifier.SetAttributeValue(ParentModel.CurrentAnalysis.Value.RequestUniqueIdentifier.Value, true, false);
            includeElement.IncludedController.Model.EvaluationsConnect.SetAttributeValue(ParentModel.EvaluationsConnect.Value, true, false);
            // Gives the child the parent's key, so it can refer back to the edit model that hosts
            // it.
            includeElement.IncludedController.Model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value, true, false);
            includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(ParentModel.IntermediumDecimalPlaces.Value, true, false);
            includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(ParentModel.TotalsDecimalPlaces.Value, true, false);
            includeElement.IncludedController.Model.ShowAnalysisInformation.SetAttributeValue(ParentModel.ShowAnalysisInformation.Value, true, false);
            includeElement.IncludedController.Model.ShowOtherCriteriaInformation.SetAttributeValue(ParentModel.ShowOtherCriteriaInformation.Value, true, false);
            includeElement.IncludedController.Model.ConnectSettings.SetAttributeValue(ParentModel.ConnectSettings.Value, true, false);
            // This is always false, whatever the parent holds.
            includeElement.IncludedController.Model.AvoidTreeInitialization.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value, true, false);
            includeElement.IncludedController.Model.UnitsOfMeasurementListCode.SetAttributeValue(ParentModel.UnitsOfMeasurementListCode.Value, true, false);
            includeElement.IncludedController.Model.HideEditMap.SetAttributeValue(ParentModel.HideEditMap.Value, true, false);
            includeElement.IncludedController.Model.IsMapInEdition.SetAttributeValue(ParentModel.IsMapInEdition.Value, true, false);
            includeElement.IncludedController.Model.ShowCostPrice.SetAttributeValue(ParentModel.ShowCostPrice.Value, true, false);
            includeElement.IncludedController.Model.ShowSalesPrice.SetAttributeValue(ParentModel.ShowSalesPrice.Value, true, false);
            includeElement.IncludedController.Model.ShowCeilingPrice.SetAttributeValue(ParentModel.ShowCeilingPrice.Value, true, false);
            includeElement.IncludedController.Model.HasLeadTime.SetAttributeValue(ParentModel.HasLeadTime.Value, true, false);
            // The lifecycle hooks run in this order only after all values are copied, so binding
            // and element setup see the parent's settings.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
    
        /// <summary>
        /// This hook is empty here. LoadModel calls it once, right after the included model is
        /// created, and derived creators override it to adjust that new model.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<BusinessItemLineMapController, BusinessItemLineMapModel, ComparativeAnalysisEditModel> includeElement)
        {
        }
    }
}
