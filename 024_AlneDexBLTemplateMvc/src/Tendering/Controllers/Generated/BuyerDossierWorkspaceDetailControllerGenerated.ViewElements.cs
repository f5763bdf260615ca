/*
 * Lazily builds two content zones that each call an action on the
 * BuyerDossierWorkspaceSpecificAreaGrids instance, RepliesBlock and ComparativeAnalysisBlock, and
 * hang them under the bottom grids container held in _divRenderElementDivCommonAreaBottomDivGrids.
 * Both initializers follow the same sequence: test the backing field for null, build the zone with
 * a visibility delegate and a list of named arguments read from Model and the current user
 * context, pass it to GetServiceActionConfiguration with a key made from the instance and action
 * names, then register it with AddViewElementInstance. Most argument values are fixed when the
 * zone is first built, while visibility is read from the model each time the delegate runs. The
 * parent container field should be initialized before either method runs.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Security.Policy;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.Consts;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using System.ServiceModel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts;
using System.Web;
using System.Net.Mail;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using System.Web.UI;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents a controller BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase which manages views:
    /// AlneDex.BLTemplate.Mvc.Tendering.Views.BuyerDossierWorkspaceDetail
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
    {

        #region view elements
        /// <summary>
        /// Creates the zone that invokes RepliesBlock only when
        /// _divRenderElementDivCommonAreaBottomDivGridsCtzRepliesBlock is still null, so the first
        /// call does all the work and later calls return without changing anything. The result goes
        /// nowhere but that field and the controller's element registry: the method returns void,
        /// and other code reaches the zone either through the field or through the name
        /// "RenderElementCommonAreaBottomGridsRepliesBlock" passed to AddViewElementInstance.
        /// Because the arguments are gathered while the zone is built, calling this after the model
        /// is populated matters; calling it earlier captures whatever the model properties hold at
        /// that moment.
        /// </summary>
        public virtual void InitializeRenderElementCommonAreaBottomGridsRepliesBlockElement()
        {
            // The null guard makes the initializer idempotent: a second call skips construction,
            // configuration and registration entirely, which also means the zone never picks up
            // later changes to the argument values. If a maintainer needs a rebuilt zone after the
            // model changes, the field has to be cleared first, and the registration call below
            // would then run a second time under the same name, so the effect of that repeat
            // depends on AddViewElementInstance rather than on this method.
            if (_divRenderElementDivCommonAreaBottomDivGridsCtzRepliesBlock == null)
            {
                // The zone is wired to the page through three properties read in order here.
                // IsVisible wraps a lambda, so Model.IsRepliesWidgetAvailable is read each time
                // the delegate runs rather than once now; it unwraps Value twice and gives no
                // fallback for a missing value. ParentElement copies the current value of the
                // grids container field, so if that field has not been assigned yet the zone is
                // created with a null parent and stays that way. MVCInstance and ActionName
                // together name the target,
                // BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids and RepliesBlock,
                // invoked with the arguments listed below.
                _divRenderElementDivCommonAreaBottomDivGridsCtzRepliesBlock = new MVCViewContentZone()
                {
                    Controller = this,
                    Id = "divRenderElement_divCommonAreaBottom_divGrids_ctzRepliesBlock",
                    CssClass = "WorkspaceDetailPaddingContentGrids",

                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsRepliesWidgetAvailable.Value.Value),

                    ParentElement = _divRenderElementDivCommonAreaBottomDivGrids,

                    Mode = ContentZoneModeEnum.MethodInvocationWithArguments,
                    MVCInstance = @"BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids",
                    ActionName = @"RepliesBlock",

                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                
                                                                  new MVCViewArgument()
                                                                  {
                                                                      // Each argument pairs a fixed name with the object
                                                                      // returned by a Model getter at construction time;
                                                                      // if the model later assigns a new object to that
                                                                      // property, this zone still holds the old one. Two
                                                                      // names carry the same source:
                                                                      // requestUniqueIdentifier and
                                                                      // selectedRequestUniqueIdentifier both read
                                                                      // Model.SelectedRequestUniqueIdentifier.
                                                                      // selectedBuyerDossierUniqueIdentifier reads
                                                                      // Model.BuyerDossierUniqueIdentifier, and
                                                                      // hideCompanyName reads
                                                                      // Model.HideCompanyNamesOnRepliesList, which appears
                                                                      // only in this list. The last two arguments do not
                                                                      // come from the model: language and culture are read
                                                                      // from UserContext.CurrentUserContext and wrapped in
                                                                      // new StringValueWrapper objects, fixing them as of
                                                                      // the first call.
                                                                      Name = "totalDecimalPlaces",
                                                                      Value = Model.RequestTotalDecimalPlaces
                                                                  },
                                                    
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "requestUniqueIdentifier",
                                                                      Value = Model.SelectedRequestUniqueIdentifier
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "pPI",
                                                                      Value = Model.PPI
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "globalKeyword",
                                                                      Value = Model.GlobalKeyword
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "nameToSearch",
                                                                      Value = Model.NameToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "referenceToSearch",
                                                                      Value = Model.ReferenceToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "descriptionToSearch",
                                                                      Value = Model.DescriptionToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "businessOperationToSearchId",
                                                                      Value = Model.BusinessOperationToSearchId
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "procedureProfileToSearchUniqueName",
                                                                      Value = Model.ProcedureProfileToSearchUniqueName
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "repliesNumberFromToSearch",
                                                                      Value = Model.RepliesNumberFromToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "repliesNumberToToSearch",
                                                                      Value = Model.RepliesNumberToToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "createDateFromToSearch",
                                                                      Value = Model.CreateDateFromToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "createDateToToSearch",
                                                                      Value = Model.CreateDateToToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "stateToSearch",
                                                                      Value = Model.StateToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "createByUserListJSON",
                                                                      Value = Model.CreateByUserListJSON
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "publishedByUserListJSON",
                                                                      Value = Model.PublishedByUserListJSON
                                                                  },
                                                    
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedFilter",
                                                                      Value = Model.SelectedFilter
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedSort",
                                                                      Value = Model.SelectedSort
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "showAdvancedSearch",
                                                                      Value = Model.ShowAdvancedSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "showAdvancedSearchFields",
                                                                      Value = Model.ShowAdvancedSearchFields
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "model.SelectedFolder",
                                                                      Value = Model.SelectedFolder
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "findingInSelectedFolder",
                                                                      Value = Model.FindingInSelectedFolder
                                                                  },
                                                    
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedBuyerDossierUniqueIdentifier",
                                                                      Value = Model.BuyerDossierUniqueIdentifier
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedBusinessOperationName",
                                                                      Value = Model.SelectedBusinessOperationName
                                                                  },
                                                                
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedRequestUniqueIdentifier",
                                                                      Value = Model.SelectedRequestUniqueIdentifier
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "timeZoneCode",
                                                                      Value = Model.TimeZoneCode
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "procedureCurrency",
                                                                      Value = Model.ProcedureCurrency
                                                                  },
                                                      
                                                                   new MVCViewArgument()
                                                                   {
                                                                      Name = "hideCompanyName",
                                                                      Value = Model.HideCompanyNamesOnRepliesList
                                                                   },
                                                      
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "currentLanguage",
                                                                      Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "currentCulture",
                                                                      Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                                                                  }
                                                      
                                                })
                };

                // Runs only after every property of the zone is set, so it receives the finished
                // object including its arguments and parent. The key is the last segment of
                // MVCInstance joined to ActionName with a dot:
                // "BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids" loses its
                // "BusinessLine.Tendering." prefix and gains ".RepliesBlock", giving
                // "BuyerDossierWorkspaceSpecificAreaGrids.RepliesBlock". If the target action or
                // instance is renamed, this string has to change along with the two properties
                // above, since nothing here derives it from them.
                this.GetServiceActionConfiguration(new string[] { @"BuyerDossierWorkspaceSpecificAreaGrids.RepliesBlock" }, _divRenderElementDivCommonAreaBottomDivGridsCtzRepliesBlock);
                // Registers the zone under a name that differs from its Id: the Id is
                // "divRenderElement_divCommonAreaBottom_divGrids_ctzRepliesBlock", while the
                // registry name is the method name without its "Initialize" prefix and "Element"
                // suffix. Code that looks the zone up through the registry must use this name, not
                // the Id. Registration comes last, after configuration, so the registered instance
                // is the fully prepared one; because of the null guard it happens at most once per
                // controller instance unless the field is cleared.
                this.AddViewElementInstance("RenderElementCommonAreaBottomGridsRepliesBlock", _divRenderElementDivCommonAreaBottomDivGridsCtzRepliesBlock);
            }
        }
        /// <summary>
        /// Builds the zone for ComparativeAnalysisBlock on the same grids instance, following the
        /// same lazy sequence as the replies initializer: construct only when the field is null,
        /// configure, then register. The two methods are independent of each other and can run in
        /// either order, but both read the shared grids container field as their parent, so that
        /// container must exist first. Visibility is controlled by a separate model flag, so either
        /// zone can be shown while the other is hidden.
        /// </summary>
        public virtual void InitializeRenderElementCommonAreaBottomGridsComparativeAnalysisBlockElement()
        {
            // A non-null field means this zone was already built and registered, so the method
            // returns without touching it; argument values captured during that first build are
            // kept for the life of the controller instance. Clearing
            // _divRenderElementDivCommonAreaBottomDivGridsCtzComparativeAnalysisBlock is the only
            // way to make this method construct a fresh zone from the current model, and doing so
            // would also repeat the configuration and registration calls for the same key and
            // name.
            if (_divRenderElementDivCommonAreaBottomDivGridsCtzComparativeAnalysisBlock == null)
            {
                // Same construction pattern as the replies zone, with its own Id and the same
                // CssClass, so both zones share styling under the grids container. The IsVisible
                // lambda reads Model.IsComparativeAnalysisWidgetAvailable each time it runs,
                // unwrapping Value twice with no fallback for a missing value. ParentElement takes
                // the grids container field as it stands at this moment; a null there is copied as
                // null. MVCInstance matches the replies zone while ActionName selects
                // ComparativeAnalysisBlock, so only the action name and argument list distinguish
                // the two targets.
                _divRenderElementDivCommonAreaBottomDivGridsCtzComparativeAnalysisBlock = new MVCViewContentZone()
                {
                    Controller = this,
                    Id = "divRenderElement_divCommonAreaBottom_divGrids_ctzComparativeAnalysisBlock",
                    CssClass = "WorkspaceDetailPaddingContentGrids",

                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsComparativeAnalysisWidgetAvailable.Value.Value),

                    ParentElement = _divRenderElementDivCommonAreaBottomDivGrids,

                    Mode = ContentZoneModeEnum.MethodInvocationWithArguments,
                    MVCInstance = @"BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids",
                    ActionName = @"ComparativeAnalysisBlock",

                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                
                                                                   new MVCViewArgument()
                                                                   {
                                                                      // This list repeats the search, filter, sort,
                                                                      // folder, dossier, request, time zone, currency,
                                                                      // language and culture arguments of the replies
                                                                      // zone, read from the same model properties, but has
                                                                      // no hideCompanyName entry. Because the lists are
                                                                      // written out separately, adding or renaming a
                                                                      // shared argument means editing both. As in the
                                                                      // replies list, requestUniqueIdentifier and
                                                                      // selectedRequestUniqueIdentifier both come from
                                                                      // Model.SelectedRequestUniqueIdentifier, and each
                                                                      // value is the object returned by the getter when
                                                                      // the zone is built, so later reassignment of a
                                                                      // model property is not seen.
                                                                      Name = "totalDecimalPlaces",
                                                                      Value = Model.RequestTotalDecimalPlaces
                                                                   },
                                                    
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "requestUniqueIdentifier",
                                                                      Value = Model.SelectedRequestUniqueIdentifier
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "pPI",
                                                                      Value = Model.PPI
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "globalKeyword",
                                                                      Value = Model.GlobalKeyword
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "nameToSearch",
                                                                      Value = Model.NameToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "referenceToSearch",
                                                                      Value = Model.ReferenceToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "descriptionToSearch",
                                                                      Value = Model.DescriptionToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "businessOperationToSearchId",
                                                                      Value = Model.BusinessOperationToSearchId
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "procedureProfileToSearchUniqueName",
                                                                      Value = Model.ProcedureProfileToSearchUniqueName
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "repliesNumberFromToSearch",
                                                                      Value = Model.RepliesNumberFromToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "repliesNumberToToSearch",
                                                                      Value = Model.RepliesNumberToToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "createDateFromToSearch",
                                                                      Value = Model.CreateDateFromToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "createDateToToSearch",
                                                                      Value = Model.CreateDateToToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "stateToSearch",
                                                                      Value = Model.StateToSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "createByUserListJSON",
                                                                      Value = Model.CreateByUserListJSON
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "publishedByUserListJSON",
                                                                      Value = Model.PublishedByUserListJSON
                                                                  },
                                                    
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedFilter",
                                                                      Value = Model.SelectedFilter
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedSort",
                                                                      Value = Model.SelectedSort
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "showAdvancedSearch",
                                                                      Value = Model.ShowAdvancedSearch
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "showAdvancedSearchFields",
                                                                      Value = Model.ShowAdvancedSearchFields
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedFolder",
                                                                      Value = Model.SelectedFolder
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "findingInSelectedFolder",
                                                                      Value = Model.FindingInSelectedFolder
                                                                  },
                                                    
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedBuyerDossierUniqueIdentifier",
                                                                      Value = Model.BuyerDossierUniqueIdentifier
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedBusinessOperationName",
                                                                      Value = Model.SelectedBusinessOperationName
                                                                  },
                                                                
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "selectedRequestUniqueIdentifier",
                                                                      Value = Model.SelectedRequestUniqueIdentifier
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "timeZoneCode",
                                                                      Value = Model.TimeZoneCode
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "procedureCurrency",
                                                                      Value = Model.ProcedureCurrency
                                                                  },
                                                      
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "currentLanguage",
                                                                      Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                                                                  },
                                                                  new MVCViewArgument()
                                                                  {
                                                                      Name = "currentCulture",
                                                                      Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                                                                  }
                                                      
                                                })
                };

                // Receives the completed comparative analysis zone under the key
                // "BuyerDossierWorkspaceSpecificAreaGrids.ComparativeAnalysisBlock", formed like
                // the replies key from the final segment of MVCInstance plus a dot plus
                // ActionName. The key is a literal, so renaming the action or the grids instance
                // requires updating it by hand to stay in step with the properties set above. The
                // call sits between construction and registration, so it acts on the zone before
                // other code can find it by name.
                this.GetServiceActionConfiguration(new string[] { @"BuyerDossierWorkspaceSpecificAreaGrids.ComparativeAnalysisBlock" }, _divRenderElementDivCommonAreaBottomDivGridsCtzComparativeAnalysisBlock);
                // Adds the zone to the controller's element instances under
                // "RenderElementCommonAreaBottomGridsComparativeAnalysisBlock", again the method
                // name without "Initialize" and "Element", distinct from the zone's Id. Lookups
                // through the registry need this exact string. Since this line runs only inside
                // the null guard, each controller instance registers at most one comparative
                // analysis zone unless the backing field is reset, in which case this call repeats
                // with the same name.
                this.AddViewElementInstance("RenderElementCommonAreaBottomGridsComparativeAnalysisBlock", _divRenderElementDivCommonAreaBottomDivGridsCtzComparativeAnalysisBlock);
            }
        }

        #endregion view elements


    }
}
