/*
 * Customizes a generated controller for editing four kinds of reference data list: currency, time
 * zone, culture and commercial term. The save and update handlers clear the matching cache and
 * post a success message, then call UpdateReferenceData, which reloads the list from the core
 * service, sorts it by code descending and renders the grid. The select handlers toggle entries in
 * a selection held on Model: plain codes in SelectCodes, or code, version and norm triples in
 * SelectCodeVersionNorm for commercial terms. The activate and deactivate handlers check that
 * selection against CurrentReferenceDataList before calling Active, which sends it to the service,
 * clears the cache and writes a redirect. The handlers return EmptyResult and write their markup
 * through CreateHtmlTextWriter.
 */
using System ;
using System.Collections.Generic ;
using System.Linq ;
using System.Web.Mvc ;
using Fenlalio.CommonLibrary.Caching ;
using Fenlalio.CommonLibrary.Collections ;
using Fenlalio.CommonLibrary.Common ;
using Fenlalio.CommonLibrary.Messages ;
using Fenlalio.CommonLibrary.MvcLib.Expressions ;
using Fenlalio.CommonLibrary.MvcLib.ModelSerialization.TreeModels ;
using Fenlalio.CommonLibrary.MvcLib.TreeModel ;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes ;
using Fenlalio.CommonLibrary.MvcLib.ViewElements ;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements ;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging ;
using Fenlalio.CommonLibrary.SOA ;
using Fenlalio.ReferenceData.Mvc.Core.Models ;
using Fenlalio.ReferenceData.Services.Contracts.Core ;
using AlneDex.Mvc.Community.Helpers ;
using AlneDex.Mvc.Community.ReferenceData.Controllers.Generated ;
using System.Web.UI;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers
{
    /// <summary>
    /// Overrides the *Internal action hooks and Initialize* element builders declared by
    /// ReferenceDataEditControllerGenerated. Working state such as the current list, its type, the
    /// selection and the sort direction is read from and written to Model.
    /// </summary>
    public class ReferenceDataEditController : ReferenceDataEditControllerGenerated
    {
        /// <summary>
        /// Handles an update to an existing item. It rebuilds the grid and language selector
        /// elements, picks the cache and message key from the current list type, reports the
        /// Updated operation, and then reloads and renders the list.
        /// </summary>
        protected override ActionResult ReferenceDataUpdatedInternal()
        {
            InitializeElementsGridElement() ;
            InitializeMultiLanguageSelectElement() ;

            // The list type decides both which cache is cleared and which entity resource key
            // names the item in the success message.
            switch ( Model.CurrentReferenceDataListType.Value.Value )
            {
                case ReferenceDataTypeDataContract.Currency :
                    // The argument has the form of an assembly-qualified type name in a string
                    // literal, so renaming or moving the cache class means editing this string as
                    // well.
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    // The message is built from an entity resource key, a label and the operation
                    // type cast to int, here Updated.
                    AddMessageToPanel(MessageType.Success,
                        BuildEntitiesSuccessMessages("ReferenceData.Core.CurrencyRefData", "User Access", (int) MessageOperationTypes.Updated)) ;
                    break ;
                case ReferenceDataTypeDataContract.TimeZone :

                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache, AlneDex.ReferenceData.Mvc.Client");


                    AddMessageToPanel(MessageType.Success,
                        BuildEntitiesSuccessMessages("ReferenceData.Core.TimeZoneRefData", "User Access", (int) MessageOperationTypes.Updated)) ;
                    break ;
                case ReferenceDataTypeDataContract.Culture :
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CultureRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CultureRefDataCache, AlneDex.ReferenceData.Mvc.Client");

                    AddMessageToPanel(MessageType.Success,
                        BuildEntitiesSuccessMessages("ReferenceData.Core.CultureRefData", "User Access", (int) MessageOperationTypes.Updated)) ;
                    break ;
                case ReferenceDataTypeDataContract.CommercialTerm :
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CommercialTermRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CommercialTermRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    AddMessageToPanel(MessageType.Success,
                        BuildEntitiesSuccessMessages("ReferenceData.Core.CommercialTermRefData", "User Access", (int) MessageOperationTypes.Updated)) ;
                    break ;
                // Any list type other than the four handled ones throws here, before the list is
                // reloaded.
                default :
                    throw new Exception("Not implemented!") ;
            }

            // The reload runs after the cache is cleared so the grid shows the stored data.
            // UpdateReferenceData renders nothing when the service returns no items.
            UpdateReferenceData() ;
            return new EmptyResult() ;
        }

        /// <summary>
        /// After the base method has built the back button, it is given the LinkBack CSS class. The
        /// base call must come first so the class is set on the built element.
        /// </summary>
        public override void InitializeMainFormContainerRow1Cell1ToolBarBackElement()
        {
            base.InitializeMainFormContainerRow1Cell1ToolBarBackElement();
            _frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack.CssClass = "LinkBack";
        }

        /// <summary>
        /// Handles the save of a new item. The flow is the same as the update handler, except that
        /// the success message reports the Added operation and each cache is cleared once.
        /// </summary>
        protected override ActionResult ReferenceDataSavedInternal()
        {
            InitializeElementsGridElement() ;
            InitializeMultiLanguageSelectElement() ;

            switch ( Model.CurrentReferenceDataListType.Value.Value )
            {
                case ReferenceDataTypeDataContract.Currency :
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache, AlneDex.ReferenceData.Mvc.Client");

                    AddMessageToPanel(MessageType.Success,
                        BuildEntitiesSuccessMessages("ReferenceData.Core.CurrencyRefData", "User Access", (int) MessageOperationTypes.Added)) ;
                    break ;
                case ReferenceDataTypeDataContract.TimeZone :

                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    AddMessageToPanel(MessageType.Success,
                        BuildEntitiesSuccessMessages("ReferenceData.Core.TimeZoneRefData", "User Access", (int) MessageOperationTypes.Added)) ;
                    break ;
                case ReferenceDataTypeDataContract.Culture :
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CultureRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    AddMessageToPanel(MessageType.Success,
                        BuildEntitiesSuccessMessages("ReferenceData.Core.CultureRefData", "User Access", (int) MessageOperationTypes.Added)) ;
                    break ;
                case ReferenceDataTypeDataContract.CommercialTerm :
                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CommercialTermRefDataCache, AlneDex.ReferenceData.Mvc.Client");
                    AddMessageToPanel(MessageType.Success,
                        BuildEntitiesSuccessMessages("ReferenceData.Core.CommercialTermRefData", "User Access", (int) MessageOperationTypes.Added)) ;
                    break ;
                default :
                    throw new Exception("Not implemented!") ;
            }
        

            UpdateReferenceData() ;
            return new EmptyResult() ;
        }

        /// <summary>
        /// Builds the decimal-digits cell for one grid row. The base method builds the span, and
        /// for currency rows its text is replaced by the model's NumberOfDecimalDigits. For
        /// example, a stored value of 2 shows "2". Rows of other types keep the span as the base
        /// built it.
        /// </summary>
        public override MVCViewSpan InitializeNumberOfDecimalDigitsElement( MVCViewElement decimalDigitsColumn , IReferenceDataModelValueNode item , int rowIdxElementsGrid )
        {
            MVCViewSpan numberOfDecimalDigits = base.InitializeNumberOfDecimalDigitsElement(
                decimalDigitsColumn , item , rowIdxElementsGrid) ;
            if ( item.Value is CurrencyRefDataModel )
            {
                numberOfDecimalDigits.Text = new StringValueWrapper(((CurrencyRefDataModel) item.Value).NumberOfDecimalDigits.Value.Value.ToString()) ;
            }
            return numberOfDecimalDigits ;
        }

        /// <summary>
        /// Builds the numeric-code cell the same way: the base builds the span, and only currency
        /// rows get their NumericCode written into it as text.
        /// </summary>
        public override MVCViewSpan InitializeNumericCodeElement( MVCViewElement numericCodeColumnColumn , IReferenceDataModelValueNode item , int rowIdxElementsGrid )
        {
            var element = base.InitializeNumericCodeElement(numericCodeColumnColumn , item , rowIdxElementsGrid );
            if ( item.Value is CurrencyRefDataModel )
            {
                element.Text = new StringValueWrapper(((CurrencyRefDataModel) item.Value).NumericCode.Value.ToString());
            }
            return element ;
        }

        /// <summary>
        /// Toggles one plain code in Model.SelectCodes using the code that was clicked.
        /// </summary>
        private void OnClickSelectCode()
        {
            // Creates an empty selection node the first time a code is clicked, so the toggle
            // below has a node to work on.
            if ( Model.SelectCodes == null || Model.SelectCodes.Value == null )
            {
                Model.SelectCodes.Value = new NodeBase<StringValueNode>() ;
            }

            // Clicking a selected code removes it and clicking an unselected one adds it, so two
            // clicks on the same code leave the selection as it was.
            if ( Model.SelectCodes.Contains(OnClickSelectCodeCode) )
            {
                Model.SelectCodes.Remove(OnClickSelectCodeCode) ;
            }
            else
            {
                Model.SelectCodes.Value.AddChildNode(OnClickSelectCodeCode) ;
            }
        }

        /// <summary>
        /// Toggles a commercial-term selection, which is identified by its code, version and norm
        /// together rather than by code alone.
        /// </summary>
        private void OnClickSelectCodeVersionNorm()
        {
            if ( Model.SelectCodeVersionNorm == null || Model.SelectCodeVersionNorm.Value == null )
            {
                Model.SelectCodeVersionNorm.Value = new NodeBase<CodeVersionNormValueNode>() ;
            }

            // Assembles the clicked triple so it can be compared with the existing entries and,
            // when it is new, stored as is.
            CodeVersionNorm newCd = new CodeVersionNorm() ;
            newCd.Code = OnClickSelectCodeCode ;
            newCd.Version = OnClickSelectCodeVersion ;
            newCd.Norm = OnClickSelectCodeNorm ;

            // Matches only when all three fields are equal. A row with the same code but another
            // version counts as a different entry and is added separately. FirstOrDefault yields
            // null when nothing matches.
            CodeVersionNormValueNode elementAlreadyKnown = Model.SelectCodeVersionNorm.Value.ChildNodes.Where(x => (
                x.Value.Code == newCd.Code
                && x.Value.Version == newCd.Version
                && x.Value.Norm == newCd.Norm)).FirstOrDefault() ;

            // Code already in list
            if ( elementAlreadyKnown != null )
            {
                Model.SelectCodeVersionNorm.Value.RemoveChildNode(elementAlreadyKnown) ;
            }
            else
            {
                elementAlreadyKnown = new CodeVersionNormValueNode(newCd) ;
                Model.SelectCodeVersionNorm.Value.AddChildNode(elementAlreadyKnown) ;
            }

        }
        /// <summary>
        /// Commercial terms need the triple, and every other list type is keyed by code alone, so
        /// this switch picks which selection store the click updates.
        /// </summary>
        protected override ActionResult OnClickSelectCodeInternal()
        {
            switch ( Model.CurrentReferenceDataListType.Value )
            {
                case ReferenceDataTypeDataContract.CommercialTerm :
                {
                    OnClickSelectCodeVersionNorm() ;
                    break ;
                }

                default :
                    OnClickSelectCode() ;
                    break ;
            }

            return new EmptyResult() ;
        }

        /// <summary>
        /// Deactivates the selected plain codes. If any selected code belongs to an item that is
        /// already inactive, it posts an info message and stops without calling the service. Only
        /// when every selected item is still active does it call Active(false).
        /// </summary>
        private ActionResult DeactivateSelectedCodes()
        {
            if ( Model.SelectCodes.HasValue && Model.SelectCodes.Value.ChildNodesCount > 0 )
            {
                foreach ( StringValueNode code in Model.SelectCodes.Value )
                {
                    // Looks for an item with this code that is already inactive. For example,
                    // selecting A (active) and B (inactive) stops at B, and A stays unchanged too.
                    IReferenceDataModelValueNode activeRefData = Model.CurrentReferenceDataList.Value
                        .FirstOrDefault(refData => refData.Value.Code.Value == (string) code && refData.Value.IsActive.Value == false) ;

                    if ( activeRefData != null )
                    {
                        AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.ActiveItemsInactivated.Value) ;
                        return new EmptyResult() ;
                    }
                }
                // All checks passed, so the whole selection is sent in one call.
                return Active(false) ;
            }

            // Reached when the selection node has no value or no children. The user is told that
            // nothing is selected, and no service call is made.
            AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.NotSelectedItems.Value) ;
            return new EmptyResult() ;
        }

        /// <summary>
        /// The commercial-term version of the deactivate check. Each selected triple is compared on
        /// code, version and norm, and any match that is already inactive stops the whole action.
        /// </summary>
        private ActionResult DeactivateSelectedCodeVersionNorm()
        {
            if ( Model.SelectCodeVersionNorm.HasValue && Model.SelectCodeVersionNorm.Value.ChildNodesCount > 0 )
            {
                foreach ( CodeVersionNormValueNode code in Model.SelectCodeVersionNorm.Value.ChildNodes )

                {
                    IReferenceDataModelValueNode activeRefData = Model.CurrentReferenceDataList.Value
                        .FirstOrDefault(refData => refData.Value.Code.Value == code.Value.Code
                                              && refData.Value.Version.Value == code.Value.Version
                                              && refData.Value.Norm.Value == code.Value.Norm
                                              && refData.Value.IsActive.Value == false) ;

                    if ( activeRefData != null )
                    {
                        AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.ActiveItemsInactivated.Value) ;
                        return new EmptyResult() ;
                    }
                }
                return Active(false) ;
            }

            AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.NotSelectedItems.Value) ;
            return new EmptyResult() ;

        }

        /// <summary>
        /// Sends the deactivate request through the check that matches how the current list type is
        /// selected.
        /// </summary>
        protected override ActionResult DeactivateInternal()
        {
            switch ( Model.CurrentReferenceDataListType.Value )
            {
                case ReferenceDataTypeDataContract.CommercialTerm :
                    return DeactivateSelectedCodeVersionNorm() ;

                default :
                    return DeactivateSelectedCodes() ;
            }

        }

        /// <summary>
        /// The reverse of the deactivate check. A selected code that already belongs to an active
        /// item stops the action with an info message; otherwise Active(true) sends the whole
        /// selection.
        /// </summary>
        private ActionResult ActivateSelectedCodes()
        {
            if ( Model.SelectCodes.HasValue && Model.SelectCodes.Value.ChildNodesCount > 0 )
            {
                foreach ( StringValueNode code in Model.SelectCodes.Value )
                {
                    IReferenceDataModelValueNode activeRefData = Model.CurrentReferenceDataList.Value
                        .FirstOrDefault(refData => refData.Value.Code.Value == (string) code && refData.Value.IsActive.Value == true) ;

                    if ( activeRefData != null )
                    {
                        AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.InactiveItemsActivated.Value) ;
                        return new EmptyResult() ;
                    }
                }
                return Active(true) ;
            }
            AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.NotSelectedItems.Value) ;
            return new EmptyResult() ;
        }

        /// <summary>
        /// The commercial-term activate check. It refuses the action when any selected triple
        /// matches an item that is already active.
        /// </summary>
        private ActionResult ActivateSelectedCodeVersionNorm()
        {
            if ( Model.SelectCodeVersionNorm.HasValue && Model.SelectCodeVersionNorm.Value.ChildNodesCount > 0 )
            {
                foreach ( CodeVersionNormValueNode code in Model.SelectCodeVersionNorm.Value.ChildNodes )
                {
                    IReferenceDataModelValueNode activeRefData = Model.CurrentReferenceDataList.Value
                        .FirstOrDefault(refData => refData.Value.Code.Value == code.Value.Code 
                                            && refData.Value.Version.Value == code.Value.Version
                                            && refData.Value.Norm.Value == code.Value.Norm
                                            && refData.Value.IsActive.Value == true);

                    if ( activeRefData != null )
                    {
                        AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.InactiveItemsActivated.Value) ;
                        return new EmptyResult() ;
                    }
                }
                return Active(true) ;
            }
            AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.NotSelectedItems.Value) ;
            return new EmptyResult() ;
        }
        /// <summary>
        /// Sends the activate request through the check that matches how the current list type is
        /// selected.
        /// </summary>
        protected override ActionResult ActivateInternal()
        {
            switch ( Model.CurrentReferenceDataListType.Value )
            {
                case ReferenceDataTypeDataContract.CommercialTerm :
                    return  ActivateSelectedCodeVersionNorm() ;

                default :
                    return ActivateSelectedCodes() ;
            }
        }

        /// <summary>
        /// Switches the model's desired culture to the language the user picked. It then rebuilds
        /// and renders only the grid, so only the grid's text is sent back in the chosen language.
        /// </summary>
        protected override ActionResult MultiLanguageChangeInternal( FormCollection frmData )
        {
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value) ;
            InitializeElementsGridElement();

            using ( HtmlTextWriter writer = CreateHtmlTextWriter()) { _grdElementsGrid.Render(writer) ; }

            return new EmptyResult();
        }

        /// <summary>
        /// Sends the current selection to the core service with the requested active flag. It then
        /// clears the list type's cache and writes a redirect to the View action. If Model has no
        /// list type, nothing is sent or written and only an empty result is returned.
        /// </summary>
        protected ActionResult Active( bool isActive )
        {
            if ( Model.CurrentReferenceDataListType.HasValue )
            {
                switch ( Model.CurrentReferenceDataListType.Value.Value )
                {
                    // Each list type invalidates its cache after the service call, so cached
                    // copies of the lists pick up the new active state.
                    case ReferenceDataTypeDataContract.TimeZone :
                    {
	                    // The service client is disposed when this block ends. The cache is
	                    // cleared after the block, whatever the response was.
	                    using ( CoreServiceClient client = new CoreServiceClient() )
	                    {
		                    // The request carries the user context, the flag to apply and an empty
		                    // code list, which the loop below fills.
		                    ActiveReferenceDataTimesZoneByIdListRequestMessage request =
			                    new ActiveReferenceDataTimesZoneByIdListRequestMessage(CurrentUserContext)
			                    {
				                    CodeList = new StringListDataRecord( ) ,
				                    IsActive = isActive
			                    };

		                    // Without a selection the service is not called and no message is
		                    // posted, but the cache is still cleared and the redirect is still
		                    // written.
		                    if ( Model.SelectCodes != null && Model.SelectCodes.Value != null )
		                    {
			                    foreach ( StringValueNode code in Model.SelectCodes.Value )
			                    {
				                    request.CodeList.Add((string) code) ;
			                    }

			                    ActiveReferenceDataTimesZoneByIdListResponseMessage response =
				                    client.ActiveReferenceDataTimesZoneByIdList(request) ;

			                    // The success message appears only for a non-null, successful
			                    // response. A failed call posts nothing here, yet the redirect
			                    // still follows.
			                    if ( response != null && response.Success )
			                    {
				                    // A false flag reports Deactivated and a true flag reports
				                    // Activated.
				                    AddMessageToPanel(MessageType.Success,
					                    BuildEntitiesSuccessMessages("ReferenceData.Core.TimeZoneRefData",
						                    "User Access",
						                    !isActive ? (int) MessageOperationTypes.Deactivated : (int) MessageOperationTypes.Activated)) ;
			                    }
		                    }
	                    }

	                    // Runs after the client block, so the time zone cache is cleared even when
	                    // no call was made or the call failed.
	                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache, AlneDex.ReferenceData.Mvc.Client");
	                    break ;

                    }
                    // The currency branch follows the time zone branch step for step, with its own
                    // request and response types and cache.
                    case ReferenceDataTypeDataContract.Currency :
                    {
	                    using ( CoreServiceClient client = new CoreServiceClient() )
	                    {
		                    ActiveReferenceDataCurrencyByIdListRequestMessage request =
			                    new ActiveReferenceDataCurrencyByIdListRequestMessage(CurrentUserContext)
			                    {
				                    CodeList = new StringListDataRecord( ) ,
				                    IsActive = isActive
			                    };

		                    if ( Model.SelectCodes != null && Model.SelectCodes.Value != null )
		                    {
			                    foreach ( StringValueNode code in Model.SelectCodes.Value )
			                    {
				                    request.CodeList.Add((string) code) ;
			                    }

			                    ActiveReferenceDataCurrencyByIdListResponseMessage response =
				                    client.ActiveReferenceDataCurrencyByIdList(request) ;

			                    if ( response != null && response.Success )
			                    {
				                    AddMessageToPanel(MessageType.Success,
					                    BuildEntitiesSuccessMessages("ReferenceData.Core.CurrencyRefData",
						                    "User Access",
						                    !isActive ? (int) MessageOperationTypes.Deactivated : (int) MessageOperationTypes.Activated)) ;
			                    }
		                    }
	                    }

	                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache, AlneDex.ReferenceData.Mvc.Client");
	                    break ;

                    }
                    // Commercial terms send whole code, version and norm records from
                    // SelectCodeVersionNorm, in a CodeVersionNormDataRecord instead of a string
                    // list.
                    case ReferenceDataTypeDataContract.CommercialTerm :
                    {
	                    using ( CoreServiceClient client = new CoreServiceClient() )
	                    {
		                    ActiveReferenceDataCommercialTermByIdListRequestMessage request =
			                    new ActiveReferenceDataCommercialTermByIdListRequestMessage(CurrentUserContext)
			                    {
				                    CodeList = new CodeVersionNormDataRecord( ) ,
				                    IsActive = isActive
			                    };

		                    if ( Model.SelectCodeVersionNorm != null && Model.SelectCodeVersionNorm.Value != null )
		                    {
			                    foreach ( var code in Model.SelectCodeVersionNorm.Value )
			                    {
				                    // Each selected node contributes the CodeVersionNorm value it
				                    // wraps, the same object that was built when the row was
				                    // clicked.
				                    request.CodeList.Add(code.Value) ;
			                    }

			                    ActiveReferenceDataCommercialTermByIdListResponseMessage response =
				                    client.ActiveReferenceDataCommercialTermByIdList(request) ;

			                    if ( response != null && response.Success )
			                    {
				                    AddMessageToPanel(MessageType.Success,
					                    BuildEntitiesSuccessMessages("ReferenceData.Core.CommercialTermRefData",
						                    "User Access",
						                    !isActive ? (int) MessageOperationTypes.Deactivated : (int) MessageOperationTypes.Activated)) ;
			                    }
		                    }
	                    }

	                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CommercialTermRefDataCache, AlneDex.ReferenceData.Mvc.Client");
	                    break ;

                    }

                    // The culture branch works like the time zone and currency branches, reading
                    // plain codes from SelectCodes.
                    case ReferenceDataTypeDataContract.Culture :
                    {
	                    using ( CoreServiceClient client = new CoreServiceClient() )
	                    {
		                    ActiveReferenceDataCultureByIdListRequestMessage request =
			                    new ActiveReferenceDataCultureByIdListRequestMessage(CurrentUserContext)
			                    {
				                    CodeList = new StringListDataRecord( ) ,
				                    IsActive = isActive
			                    };

		                    if ( Model.SelectCodes != null && Model.SelectCodes.Value != null )
		                    {
			                    foreach ( StringValueNode code in Model.SelectCodes.Value )
			                    {
				                    request.CodeList.Add((string) code) ;
			                    }

			                    ActiveReferenceDataCultureByIdListResponseMessage response =
				                    client.ActiveReferenceDataCultureByIdList(request) ;

			                    if ( response != null && response.Success )
			                    {
				                    AddMessageToPanel(MessageType.Success,
					                    BuildEntitiesSuccessMessages("ReferenceData.Core.CultureRefData",
						                    "User Access",
						                    !isActive ? (int) MessageOperationTypes.Deactivated : (int) MessageOperationTypes.Activated)) ;
			                    }
		                    }
	                    }

	                    CacheInvalidationManager.InvalidateAllCacheInstances("AlneDex.ReferenceData.Mvc.Client.Helpers.CultureRefDataCache, AlneDex.ReferenceData.Mvc.Client");
	                    break ;

                    }
                    // Unhandled list types throw here, so no redirect is written for them.
                    default :
                        throw new Exception("Not implemented!") ;
                }

                using ( HtmlTextWriter writer = CreateHtmlTextWriter() )
                {
	                // Passes the list type so that the View action reopens the same list.
	                Dictionary<string, object> redirectContextParam = new Dictionary<string, object>
                    {
                        {"referenceDataType" , Model.CurrentReferenceDataListType.Value}
                    };

	                // The redirect is written to the response through the writer, with
	                // "ReferenceData", "ReferenceDataEdit" and "View" as the target names. The
	                // caller then receives an empty result.
	                WriteRedirectToAction(writer , "ReferenceData" , "ReferenceDataEdit" , "View" , redirectContextParam) ;
                }
            }

            return new EmptyResult() ;
        }
        /// <summary>
        /// Reloads the current list type from the core service and replaces the model's list. It
        /// sorts the list by code descending, records that order in OrderCode, then rebuilds and
        /// renders the grid. When the service returns no items, the model list is left as it was
        /// and nothing is rendered.
        /// </summary>
        private void UpdateReferenceData()
		{
	        Fenlalio.ReferenceData.Services.Contracts.Core.GetReferenceDataItemsResponseMessage response =null ;
			Fenlalio.ReferenceData.Services.Contracts.Core.GetReferenceDataItemsRequestMessage request;
			{
				// The client is disposed as soon as the call returns, and the response is
				// processed after that.
				using ( Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient client = new Fenlalio.ReferenceData.Services.Contracts.Core.CoreServiceClient() )
				{
					request = new Fenlalio.ReferenceData.Services.Contracts.Core.GetReferenceDataItemsRequestMessage(CurrentUserContext)
					{
						Type = Model.CurrentReferenceDataListType.Value.Value
					};
					response = client.GetReferenceDataItems(request);
				}



				// we got the items list
				if( response.Result.Items.Count() > 0 )
				{
					
					// The current node is cleared and then passed to CoreModelsAdapter.Transform
					// with the service result. The node that Transform returns becomes the new
					// list.
					Model.CurrentReferenceDataList.Value.ClearChildNodes();
					Model.CurrentReferenceDataList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentReferenceDataList.Value , response.Result) ;
					// order
					IOrderedEnumerable<IReferenceDataModelValueNode> actionReferenceDataListOrderedByCode = null ;
					
					// order by code, descending
					actionReferenceDataListOrderedByCode = Model.CurrentReferenceDataList.Value.OrderByDescending( obj => obj.Value.Code.Value  ) ;
					

					// Records the order just applied, so the next click on the code column in
					// ElementsGridOrderByInternal flips it to ascending.
					Model.OrderCode.Value = "CodeDESC" ;
					
					

					if ( actionReferenceDataListOrderedByCode != null )
					{
						// The sorted sequence is copied to an array before the node is cleared. A
						// deferred query run after ClearChildNodes would enumerate the emptied
						// list and lose every item.
						IReferenceDataModelValueNode[] referenceDataItems = actionReferenceDataListOrderedByCode.ToArray() ;
						Model.CurrentReferenceDataList.Value.ClearChildNodes() ;
						foreach ( IReferenceDataModelValueNode obj in referenceDataItems )
						{
							Model.CurrentReferenceDataList.Value.AddChildNode(obj) ;
						}
					}
					
					// The grid is rebuilt after the reorder so its rows follow the new child
					// order.
					InitializeElementsGridElement() ;

					using ( HtmlTextWriter writer = CreateHtmlTextWriter() )
					{
						_grdElementsGrid.Render(writer) ;
					}
				}
			}
		}
        /// <summary>
        /// Sorts the grid by the clicked column and toggles that column's direction, which is
        /// stored in OrderCode or OrderDescription. An empty stored value counts as descending, so
        /// the first click sorts ascending. An unknown column id or stored value leaves the order
        /// unchanged, but the grid is still rendered.
        /// </summary>
        protected override ActionResult ElementsGridOrderByInternal( string columnId , string sort )
        {
            if ( !string.IsNullOrEmpty(columnId) )
            {
                IOrderedEnumerable<IReferenceDataModelValueNode> actionReferenceDataListOrderedByCode = null ;

                switch ( columnId )
                {
                    case "CodeColumn" :

                        if ( string.IsNullOrEmpty(Model.OrderCode) )
                        {
                            // With no stored direction, the code column is treated as descending,
                            // so the switch below produces an ascending sort.
                            Model.OrderCode.Value = "CodeDESC" ;
                        }

                        // The stored value names the current order, and each branch applies the
                        // opposite one. For example, "CodeDESC" sorts ascending and stores
                        // "CodeASC", and the next click sorts descending and stores "CodeDESC"
                        // again.
                        switch ( Model.OrderCode.Value )
                        {
                            case "CodeDESC" :
                                actionReferenceDataListOrderedByCode =
                                    Model.CurrentReferenceDataList.Value.OrderBy( obj => obj.Value.Code.Value ) ;
                                Model.OrderCode.Value = "CodeASC" ;
                                break ;

                            case "CodeASC" :

                                actionReferenceDataListOrderedByCode =
                                    Model.CurrentReferenceDataList.Value.OrderByDescending( obj => obj.Value.Code.Value ) ;
                                Model.OrderCode.Value = "CodeDESC" ;
                                break ;
                        }

                        break ;

                    case "DescriptionColumn" :

                        // The description column keeps its own direction, so sorting by code does
                        // not reset it, and the reverse holds as well.
                        if ( string.IsNullOrEmpty(Model.OrderDescription) )
                        {
                            Model.OrderDescription.Value = "DescriptionDESC" ;
                        }

                        switch ( Model.OrderDescription.Value )
                        {
                            case "DescriptionDESC" :
                                actionReferenceDataListOrderedByCode = Model.CurrentReferenceDataList.Value.OrderBy(
                                    obj => obj.Value.Description.Value) ;
                                Model.OrderDescription.Value = "DescriptionASC" ;
                                break ;

                            case "DescriptionASC" :

                                actionReferenceDataListOrderedByCode = Model.CurrentReferenceDataList.Value.OrderByDescending(
                                    obj => obj.Value.Description.Value) ;
                                Model.OrderDescription.Value = "DescriptionDESC" ;
                                break ;
                        }

                        break ;
                }

                if ( actionReferenceDataListOrderedByCode != null )
                {
                    // The order is materialized before clearing, for the same reason as in
                    // UpdateReferenceData: the deferred sort reads the list that is about to be
                    // emptied.
                    IReferenceDataModelValueNode[] referenceDataItems = actionReferenceDataListOrderedByCode.ToArray() ;
                    Model.CurrentReferenceDataList.Value.ClearChildNodes() ;
                    foreach ( IReferenceDataModelValueNode obj in referenceDataItems )
                    {
                        Model.CurrentReferenceDataList.Value.AddChildNode(obj) ;
                    }
                }
            }

            // After sorting, the grid is rendered again through the paging handler with a start
            // index of 0, the default page size and page number 0.
            return ElementsGridGoToPageInternal(0 , CommonSettings.DefaultGridPageSize , 0) ;
        }

        /// <summary>
        /// Rebuilds the main form container, switches the grid to the full paginator style, and
        /// renders the grid into the response.
        /// </summary>
        protected override ActionResult ElementsGridGoToPageInternal( int startIdx , int endIdx , int pageNumber )
        {
            InitializeMainFormContainerElement() ;
            _grdElementsGrid.SetCurrentPagingStyle(PaginatorStyleType.Full) ;
            using ( HtmlTextWriter writer = CreateHtmlTextWriter() )
            {
                _grdElementsGrid.Render(writer) ;
            }

            return new EmptyResult() ;
        }

        /// <summary>
        /// Closing an edit reloads the current list from the service and renders the grid again,
        /// sorted by code descending.
        /// </summary>
        protected override ActionResult CloseInternal()
        {
           UpdateReferenceData() ;
            return new EmptyResult() ;
        }
    }
}
