/*
 * Builds, on first use, the grids container of the workspace detail's bottom common area and the
 * opening-phases content zone inside it. The container method creates a div, calls one initializer
 * per block in a fixed sequence and appends each block's field to the div's children, so the child
 * order matches the call order. Each initializer checks its own field for null first, so repeated
 * calls reuse the element already built. Each built element is registered under a string key with
 * AddViewElementInstance. The opening-phases zone renders a separate action and passes it the
 * model's search, sort, folder and selection values as named arguments.
 */
using Newtonsoft.Json;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Paging;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Common;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Documents;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services;
using AlneDex.CommonBusiness.Services;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	 /// <summary>
    /// The generated abstract class for the BuyerDossierWorkspaceDetailControllerGenerated
    /// </summary>
	public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel> 
	{
		#region Methods
		 /// <summary>
        /// Initialize the element grids.
        /// </summary>
		public virtual void InitializeRenderElementCommonAreaBottomGridsElement()
		{
			// The null guard makes the method idempotent: a second call returns at once, without
			// rebuilding the div, adding children again or registering the element twice.
			if(_divRenderElementDivCommonAreaBottomDivGrids == null)
			{									
				// IsVisible wraps a delegate, so SelectedRequestUniqueIdentifier is checked when
				// the value is read rather than now, and the grids show only while a request is
				// selected. ParentElement takes whatever _divRenderElementDivCommonAreaBottom
				// holds at this moment; if that field is still null, the parent link stays null.
				_divRenderElementDivCommonAreaBottomDivGrids = new MVCViewDiv {Controller = this, Id = @"divRenderElement_divCommonAreaBottom_divGrids", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SelectedRequestUniqueIdentifier.HasValue), ParentElement = this._divRenderElementDivCommonAreaBottom};
				// The inline style gives the grids a 10px margin on both the left and the right.
				_divRenderElementDivCommonAreaBottomDivGrids.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper(@"margin-right:10px;margin-left:10px;");
				// The child collection must exist before the Add calls below, which append to it
				// directly.
				_divRenderElementDivCommonAreaBottomDivGrids.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div field is already assigned above, so each block initializer can set its
				// ParentElement to this div. Each initializer must also run before its matching
				// Add, because Add reads the field the initializer sets; swapping the two could
				// add a null child. The same pairing holds for the six blocks that follow.
				InitializeRenderElementCommonAreaBottomGridsOpeningPhasesBlockElement();	
				_divRenderElementDivCommonAreaBottomDivGrids.ChildElements.Add(_divRenderElementDivCommonAreaBottomDivGridsCtzOpeningPhasesBlock);
				InitializeRenderElementCommonAreaBottomGridsRepliesBlockElement();	
				_divRenderElementDivCommonAreaBottomDivGrids.ChildElements.Add(_divRenderElementDivCommonAreaBottomDivGridsCtzRepliesBlock);
				InitializeRenderElementCommonAreaBottomGridsComparativeAnalysisBlockElement();	
				_divRenderElementDivCommonAreaBottomDivGrids.ChildElements.Add(_divRenderElementDivCommonAreaBottomDivGridsCtzComparativeAnalysisBlock);
				InitializeRenderElementCommonAreaBottomGridsEvaluationsBlockElement();	
				_divRenderElementDivCommonAreaBottomDivGrids.ChildElements.Add(_divRenderElementDivCommonAreaBottomDivGridsCtzEvaluationsBlock);
				InitializeRenderElementCommonAreaBottomGridsEAuctionRequestsBlockElement();	
				_divRenderElementDivCommonAreaBottomDivGrids.ChildElements.Add(_divRenderElementDivCommonAreaBottomDivGridsCtzEAuctionRequestsBlock);
				InitializeRenderElementCommonAreaBottomGridsAwardsBlockElement();	
				_divRenderElementDivCommonAreaBottomDivGrids.ChildElements.Add(_divRenderElementDivCommonAreaBottomDivGridsCtzAwardsBlock);
				InitializeRenderElementCommonAreaBottomGridsProcurementContractsBlockElement();	
				_divRenderElementDivCommonAreaBottomDivGrids.ChildElements.Add(_divRenderElementDivCommonAreaBottomDivGridsCtzProcurementContractsBlock);
				// Registration comes last, after all seven blocks are attached, so the registered
				// div is complete.
				this.AddViewElementInstance(@"RenderElementCommonAreaBottomGrids", _divRenderElementDivCommonAreaBottomDivGrids);
			}
		}

		 /// <summary>
        /// Initialize the element.
        /// </summary>
		public virtual void InitializeRenderElementCommonAreaBottomGridsOpeningPhasesBlockElement()
		{
			// This guard lets the grids method call this initializer without risk of rebuilding a
			// zone that was already created and registered.
			if(_divRenderElementDivCommonAreaBottomDivGridsCtzOpeningPhasesBlock == null)
			{									
				// Visibility is decided later, when IsOpeningPhasesWidgetAvailable is read through
				// the delegate. In ActionResult mode the zone's content comes from the
				// OpeningPhasesBlock action of the named MVC instance, which receives the
				// arguments listed here. SelectedRequestUniqueIdentifier is passed twice, as both
				// requestUniqueIdentifier and selectedRequestUniqueIdentifier. The language and
				// culture codes are read from the current user context when the zone is built and
				// are wrapped as strings.
				_divRenderElementDivCommonAreaBottomDivGridsCtzOpeningPhasesBlock = new MVCViewContentZone {Controller = this, Id = @"divRenderElement_divCommonAreaBottom_divGrids_ctzOpeningPhasesBlock", CssClass = @"WorkspaceDetailPaddingContentGrids", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.IsOpeningPhasesWidgetAvailable.Value.Value), ParentElement = this._divRenderElementDivCommonAreaBottomDivGrids, Mode = ContentZoneModeEnum.ActionResult, MVCInstance = @"BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids", ActionName = @"OpeningPhasesBlock", Arguments = new MVCViewArgumentCollection(new[] {new MVCViewArgument() {Name = @"totalDecimalPlaces", Value = this.Model.RequestTotalDecimalPlaces}, new MVCViewArgument() {Name = @"pPI", Value = this.Model.PPI}, new MVCViewArgument() {Name = @"requestUniqueIdentifier", Value = this.Model.SelectedRequestUniqueIdentifier}, new MVCViewArgument() {Name = @"globalKeyword", Value = this.Model.GlobalKeyword}, new MVCViewArgument() {Name = @"nameToSearch", Value = this.Model.NameToSearch}, new MVCViewArgument() {Name = @"referenceToSearch", Value = this.Model.ReferenceToSearch}, new MVCViewArgument() {Name = @"descriptionToSearch", Value = this.Model.DescriptionToSearch}, new MVCViewArgument() {Name = @"businessOperationToSearchId", Value = this.Model.BusinessOperationToSearchId}, new MVCViewArgument() {Name = @"procedureProfileToSearchUniqueName", Value = this.Model.ProcedureProfileToSearchUniqueName}, new MVCViewArgument() {Name = @"repliesNumberFromToSearch", Value = this.Model.RepliesNumberFromToSearch}, new MVCViewArgument() {Name = @"repliesNumberToToSearch", Value = this.Model.RepliesNumberToToSearch}, new MVCViewArgument() {Name = @"createDateFromToSearch", Value = this.Model.CreateDateFromToSearch}, new MVCViewArgument() {Name = @"createDateToToSearch", Value = this.Model.CreateDateToToSearch}, new MVCViewArgument() {Name = @"stateToSearch", Value = this.Model.StateToSearch}, new MVCViewArgument() {Name = @"createByUserListJSON", Value = this.Model.CreateByUserListJSON}, new MVCViewArgument() {Name = @"publishedByUserListJSON", Value = this.Model.PublishedByUserListJSON}, new MVCViewArgument() {Name = @"selectedFilter", Value = this.Model.SelectedFilter}, new MVCViewArgument() {Name = @"selectedSort", Value = this.Model.SelectedSort}, new MVCViewArgument() {Name = @"showAdvancedSearch", Value = this.Model.ShowAdvancedSearch}, new MVCViewArgument() {Name = @"showAdvancedSearchFields", Value = this.Model.ShowAdvancedSearchFields}, new MVCViewArgument() {Name = @"selectedFolder", Value = this.Model.SelectedFolder}, new MVCViewArgument() {Name = @"findingInSelectedFolder", Value = this.Model.FindingInSelectedFolder}, new MVCViewArgument() {Name = @"selectedBuyerDossierUniqueIdentifier", Value = this.Model.BuyerDossierUniqueIdentifier}, new MVCViewArgument() {Name = @"selectedBusinessOperationName", Value = this.Model.SelectedBusinessOperationName}, new MVCViewArgument() {Name = @"selectedRequestUniqueIdentifier", Value = this.Model.SelectedRequestUniqueIdentifier}, new MVCViewArgument() {Name = @"timeZoneCode", Value = this.Model.TimeZoneCode}, new MVCViewArgument() {Name = @"currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument() {Name = @"currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}})};
				// Applies the service action configuration found under the single key
				// "BuyerDossierWorkspaceSpecificAreaGrids.OpeningPhasesBlock" to the zone before
				// it is registered.
				this.GetServiceActionConfiguration(new[] {"BuyerDossierWorkspaceSpecificAreaGrids.OpeningPhasesBlock"}, _divRenderElementDivCommonAreaBottomDivGridsCtzOpeningPhasesBlock);
				// Registers the zone under its own key, apart from the grids div, so it can be
				// looked up on its own.
				this.AddViewElementInstance(@"RenderElementCommonAreaBottomGridsOpeningPhasesBlock", _divRenderElementDivCommonAreaBottomDivGridsCtzOpeningPhasesBlock);
			}
		}
		#endregion
	}
}
