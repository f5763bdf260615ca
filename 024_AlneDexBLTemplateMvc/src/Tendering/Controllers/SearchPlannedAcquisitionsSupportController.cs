/*
 * Backs a modal page that searches the planned acquisitions of the current annual purchasing plan
 * for a buyer dossier. The user can tick single rows, or select all and then exclude rows, and the
 * final choice is sent to the app service. PerformAcquisitionsSearch builds each search from model
 * state: an index window, quick-search text, operation, category codes expanded through the
 * category cache, and the type flag. It then stores a separate total-rows count. Paging fetches
 * further windows of rows and adds them to those already loaded, while the grid shows a smaller
 * page size. The two instance flags acquisitionsMaintainPreviousValues and
 * executeAcquisitionsSearch must be set before the count span is initialized or a search runs,
 * because they choose between resetting and appending and between searching again and reusing
 * loaded rows.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Collections.Serialization;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Mvc.Core.Models; 
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA; 
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.App.Models; 
using AlneDex.Mvc.Marketplace.Tendering.Models; 
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.CommonLibrary.Common; 
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using System.Linq;
using System.Collections.Generic;  
using AlneDex.BLTemplate.Mvc.Tendering.Models; 
using AlneDex.BLTemplate.Mvc.Helpers; 
using AlneDex.Services.Marketplace.Contracts.Operations; 
using AlneDex.Mvc.Marketplace.Operations.Models;
using System;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Extends the generated base controller; the overrides supply step, document and approval-key
    /// plumbing, and the *Internal overrides hold the logic of each page action, most of which
    /// redraw only one element and return an empty result.
    /// </summary>
    public class SearchPlannedAcquisitionsSupportController : Generated.SearchPlannedAcquisitionsSupportControllerGenerated 
    {
        /// <summary>
        /// When true, the next search keeps the start and end indexes set by the caller and hands
        /// the loaded result to the adapter together with the new rows; when false, the search
        /// resets the window to the first rows and replaces the result.
        /// </summary>
        private bool acquisitionsMaintainPreviousValues;
        /// <summary>
        /// Rows requested per search window: the first window is rows 1 to 10, and each later load
        /// moves the end index forward by at least this amount.
        /// </summary>
        private int maximumDataSourceSize = 10;
        /// <summary>
        /// Rows shown per grid page, applied to the active paginator; with 10 rows per window, one
        /// fetch covers two grid pages.
        /// </summary>
        private int maximumGridSize = 5;
        /// <summary>
        /// Starts true so the first count-span initialization runs a fresh search; actions that
        /// have just searched, or only redraw, set it false so loaded rows are reused instead.
        /// </summary>
        private bool executeAcquisitionsSearch = true;

        #region Overrides

        /// <summary>
        /// The step metadata lives in the model node CurrentRequestStep, so both reads and writes
        /// go straight through the model.
        /// </summary>
        public override StepMetaDataModel CurrentStep 
        {
            get
            {
                return Model.CurrentRequestStep.Value; 
            }          
            set
            {
                Model.CurrentRequestStep.Value = value; 
            }           
        }

        /// <summary>
        /// Read-only; the current document is whatever the model holds as CurrentDossier.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument 
        {
            get
            {
                return Model.CurrentDossier.Value; 
            }
        }

        /// <summary>
        /// The getter returns the model's node itself, while the setter copies only the incoming
        /// node's value into that existing node, so the model keeps its own node instance.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey {
            get
            {
                return Model.TaskApprovalModelKey; 
            }
            set
            {
                Model.TaskApprovalModelKey.Value = value.Value; 
            }
        }

        /// <summary>
        /// Returning null means this page exposes no approval area.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea {
            get
            {
                return null;
            }
        } 

        #endregion 

        /// <summary>
        /// The init action name is the model's InitAction value rendered as text.
        /// </summary>
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString(); 
        }

        public override void RefresPageElements()
        {
             
        }

        protected override void InitModelInternal()
        {
            
        }

        /// <summary>
        /// Builds the HTML for the categories cell. All spaces are removed and each semicolon
        /// becomes a line break between nowrap spans, so "A1; B2" yields "A1" and "B2" each in its
        /// own span with a break between them. A row without categories gives an empty string. The
        /// parameter must be a result row node, or the cast throws.
        /// </summary>
        protected override string GetAcquisitionsCategories(object parameter0)
        {
            string Categories = string.Empty;
            var Acq = (AcquisitionsSearchForProceduresQueryResultSetModelValueNode)parameter0;          
            if(Acq.Value.Categories.HasValue)
            {
                Categories = "<span style='white-space:nowrap'>" + Acq.Value.Categories.Value.Replace(" ","").Replace(";", "</span></br><span style='white-space:nowrap'>") + "</span>"; 
            }           
            return Categories; 
        }

        /// <summary>
        /// Returns "-" when no rule applies. A true SeleccionAbreviadaAcuerdoMarco flag wins and
        /// returns its fixed sentence at once. Otherwise the translated label of the row's
        /// procedure profile code is used, and the description of a matching sub-procedure type
        /// from APPSubProcedureTypeList is appended when one exists.
        /// </summary>
        protected override string GetProcedureType(object parameter0)
        {
            string ProcedureType = "-";
            var Acq = (AcquisitionsSearchForProceduresQueryResultSetModelValueNode)parameter0; 
            
            // Both the node and its nullable boolean must be set and true; a false or missing flag
            // falls through to the procedure profile label.
            if(Acq.Value.SeleccionAbreviadaAcuerdoMarco != null && Acq.Value.SeleccionAbreviadaAcuerdoMarco.HasValue)
            {
                var value = Acq.Value.SeleccionAbreviadaAcuerdoMarco.Value;
                if(value.HasValue && value.Value)
                {
                    ProcedureType = MarketplaceSentences.AnnualPurchasingPlanMessages.SeleccionAbreviadaAcuerdoMarco.Value; 
                    return ProcedureType;
                }
            }

            if (Acq.Value.PPCUniqueName.HasValue)
            {                
                // The PPC code is first mapped to a sentence code for the lookup, and the raw PPC
                // code is passed as the last argument of the translator call.
                ProcedureType = TranslatorManager.GetSentenceValue(ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(Acq.Value.PPCUniqueName.Value), SentenceTypeDataContract.EDataEntry, Acq.Value.PPCUniqueName.Value);

                if (Acq.Value.SubProcedureTypeCode.HasValue && Model.APPSubProcedureTypeList.HasValue && Model.APPSubProcedureTypeList.Value.Count() > 0)
                {
                    var subProcedureOptions = Model.APPSubProcedureTypeList.Value;
                    // Only the first sub-type whose identifier equals the row's code is used; for
                    // example, the label "Open" and the sub-type description "Goods" give "Open -
                    // Goods".
                    IEnumerable<SubProcedureTypeItemModelValueNode> SubPTOptions = subProcedureOptions.Where(itemSubType => itemSubType.Value.UniqueIdentifier == Acq.Value.SubProcedureTypeCode.Value);
                    if (SubPTOptions.Count() > 0)
                    {
                        ProcedureType = ProcedureType + " - " + SubPTOptions.First().Value.Description.Value;
                    }                    
                } 
            } 
            return ProcedureType;
        }

        /// <summary>
        /// Runs one window search and then the total count. In reset mode the window becomes rows 1
        /// to maximumDataSourceSize. In append mode the indexes prepared by the caller are used,
        /// and the current result goes to the adapter with the response. The filter comes from the
        /// model: plan id, dossier id, procedure profile name, optional quick search, optional
        /// operation and the combined category codes. Plan and dossier ids must be set, because
        /// their nullable values are read directly.
        /// </summary>
        private void PerformAcquisitionsSearch()
        {
             if (!acquisitionsMaintainPreviousValues)
                {
                    Model.SVPlanedAcquisitionStartIndex.Value = 1;
                    Model.SVPlanedAcquisitionEndIndex.Value = this.maximumDataSourceSize; 
                }
                
                AcquisitionsSearchForProceduresResponseMessage responseMessage = new AcquisitionsSearchForProceduresResponseMessage();

                AcquisitionsSearchForProceduresRequestMessage request = new AcquisitionsSearchForProceduresRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new AcquisitionsSearchForProceduresQueryParametersDataContract();

                request.QueryParameters.StartIdx = Model.SVPlanedAcquisitionStartIndex.Value;
                request.QueryParameters.EndIdx = Model.SVPlanedAcquisitionEndIndex.Value;
                request.QueryParameters.APPId = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value.Value;
                request.QueryParameters.BuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;
                request.QueryParameters.PPCUniqueName = Model.ProcedureProfileUniqueName.Value;
                
                if( Model.SVAcquisitionsQuickSearchText != null && Model.SVAcquisitionsQuickSearchText.HasValue && ! string.IsNullOrEmpty( Model.SVAcquisitionsQuickSearchText.Value ) )
                {
                    // The text is wrapped in percent signs on both sides, so "pump" is sent as
                    // "%pump%".
                    request.QueryParameters.QuickSearch = '%' + Model.SVAcquisitionsQuickSearchText.Value + '%';
                }

                if( Model.SVCurrentOperationId != null && Model.SVCurrentOperationId.HasValue )
                {
                    request.QueryParameters.OperationId = Model.SVCurrentOperationId.Value;
                }

                // Dossier categories and user-picked categories are merged into one code list.
                // Each code is appended here only when it is not listed yet.
                // FillCategorizationItems then appends the code again and, for a level-3 category,
                // each of its children that is not listed yet.
                var AcqCategoryCL = new CustomList<string>();

                request.QueryParameters.CategoryCodes = new StringListDataRecord();

                // Dossier categories are processed before the user-picked ones, and both use the
                // dossier's main category type code for the cache lookups.
                foreach (var item in Model.BuyerDossierAcquisitionCategoryList.Value)
                {
                    if (AcqCategoryCL.Where(it => it == item.Value.Code).Count() == 0)
                    {
                        AcqCategoryCL.Add(item.Value.Code.Value);
                    }
                    FillCategorizationItems(ref AcqCategoryCL, item.Value.Code, Model.BuyerDossierMainCategoryTypeCode, true); 
                }

                foreach (var item in Model.AcquisitionCategoryList.Value)
                {
                    if( AcqCategoryCL.Where( it => it == item.Value.Code ).Count() == 0 )
                    {
                        AcqCategoryCL.Add(item.Value.Code.Value); 
                    }
                    FillCategorizationItems(ref AcqCategoryCL, item.Value.Code, Model.BuyerDossierMainCategoryTypeCode, true);
                }

                request.QueryParameters.CategoryCodes.AddRange(AcqCategoryCL);
                // SVType is read as a non-null boolean; OnBeforeInitializeElements defaults it to
                // true when it is unset.
                request.QueryParameters.Type = Model.SVType.Value.Value;
                using (AppServiceClient client = new AppServiceClient ())
                {
                    responseMessage = client.AcquisitionsSearchForProcedures(request);
                }

                // In append mode the existing result is handed to the adapter along with the
                // response; in reset mode null is passed, so the result starts from the response
                // rows alone.
                if(acquisitionsMaintainPreviousValues)
                {
                    Model.SVPlanedAcquisitionResult.Value = AppModelsAdapter.Transform(Model.SVPlanedAcquisitionResult.Value, responseMessage.QueryResult);    
                }
                else
                {
                    Model.SVPlanedAcquisitionResult.Value = AppModelsAdapter.Transform(null, responseMessage.QueryResult);    
                }
                // The total-rows query repeats the same filters without start and end indexes, so
                // the stored count covers every match and not only the loaded window.
                AcquisitionsSearchTotalRowsForProceduresQueryParametersDataContract QParameters = new AcquisitionsSearchTotalRowsForProceduresQueryParametersDataContract();
                QParameters.APPId = request.QueryParameters.APPId;
                QParameters.BuyerDossierId = request.QueryParameters.BuyerDossierId;
                QParameters.PPCUniqueName = Model.ProcedureProfileUniqueName.Value;

                if (request.QueryParameters.QuickSearch != null && request.QueryParameters.QuickSearch.Length > 0)
                {
                   
                    QParameters.QuickSearch = request.QueryParameters.QuickSearch;
                }
                if(request.QueryParameters.OperationId.HasValue)
                {
                    if (request.QueryParameters.OperationId.HasValue)
                    {
                        QParameters.OperationId = request.QueryParameters.OperationId;
                    }
                }

                QParameters.CategoryCodes = new StringListDataRecord();
                QParameters.CategoryCodes = request.QueryParameters.CategoryCodes;
                QParameters.Type = Model.SVType.Value.Value;
                Model.SVPlanedAcquisitionCount.Value = ActCurrentPlanedAcquisition(QParameters);                
        }

        /// <summary>
        /// Adds codes to the given list. When includeCategory is true, the code itself is appended
        /// without a duplicate check. When the cache reports the code at node level 3, each child
        /// category from the cache is appended if the list lacks it. Codes at any other level add
        /// no children.
        /// </summary>
        private void FillCategorizationItems(ref CustomList<string> AcqCategoryCL, StringValueNode CategoryCode, StringValueNode CategoryType, bool includeCategory)
        {
            if(includeCategory)
                AcqCategoryCL.Add(CategoryCode);

            var ann = CategoryRefDataCache.Instance.GetNodeLevelByCode(CategoryCode, CategoryType);

            if(ann == 3)
            {
                var additionallyCategories = CategoryRefDataCache.Instance.GetChildrenByParentCategory(CategoryCode, CategoryType);

                foreach(var itemCatRef in additionallyCategories)
                {
                    if (AcqCategoryCL.Where(it => it == itemCatRef.Code).Count() == 0)
                    {
                        AcqCategoryCL.Add(itemCatRef.Code);
                    }                    
                }                
            }
        }


        /// <summary>
        /// Sends the total-rows request and returns TotalRows from the first result row. A null
        /// response, a null result or an empty result gives 0. It serves both the grid count and
        /// the tip-message check in OnBeforeInitializeElements.
        /// </summary>
        private int ActCurrentPlanedAcquisition(AcquisitionsSearchTotalRowsForProceduresQueryParametersDataContract  QueryParameters)
        { 
            AcquisitionsSearchTotalRowsForProceduresResponseMessage responseMessage = new AcquisitionsSearchTotalRowsForProceduresResponseMessage();
          
            using (AppServiceClient client = new AppServiceClient())
            {
                AcquisitionsSearchTotalRowsForProceduresRequestMessage request = new AcquisitionsSearchTotalRowsForProceduresRequestMessage(this.CurrentUserContext);
                request.QueryParameters = QueryParameters;
                responseMessage = client.AcquisitionsSearchTotalRowsForProcedures(request);
            }
            if (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.Count > 0)
            {
                return responseMessage.QueryResult.First().TotalRows;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs a fresh search from page 0 only when executeAcquisitionsSearch is set. After that,
        /// the span count keeps the service total, falling back to the number of rows currently
        /// loaded when no total is held, and 0 when nothing is loaded.
        /// </summary>
        public override void InitializePlanedAcquisitionCountSpanElement()
        {
            // Reset mode and page 0 are set before searching, so the new search starts at row 1
            // and the grid opens on its first page.
            if (executeAcquisitionsSearch)
            {
                acquisitionsMaintainPreviousValues = false;
                Model.PlanedAcquisitionPageNumber.Value = 0;

                PerformAcquisitionsSearch();
            }

            if (Model.SVPlanedAcquisitionResult.Value != null)
            {
                if (!Model.SVPlanedAcquisitionCount.HasValue)
                    Model.SVPlanedAcquisitionCount.Value = Model.SVPlanedAcquisitionResult.Value.Count();
            }
            else
            {
                Model.SVPlanedAcquisitionCount.Value = 0; 
            }

            // The base initialization runs after the count has been fixed here, so it sees the
            // final value.
            base.InitializePlanedAcquisitionCountSpanElement();
        }


        /// <summary>
        /// After the base grid is built, this forces paginators at the top and bottom and applies
        /// the stored page and page size. It also puts a select-all checkbox into the header column
        /// with the fixed id. Clicking the box sends its value by AJAX GET to
        /// SelectedAllAcquisitions while the form is blocked.
        /// </summary>
        public override void InitializePlannedAcquisitionsGridElement()
        {
            base.InitializePlannedAcquisitionsGridElement();
            _grdPlannedAcquisitionsGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.TopAndBotton);
            
            // Page and size are applied only when a stored page exists and the grid has an active
            // paginator; otherwise the paginator keeps its defaults.
            if (Model.PlanedAcquisitionPageNumber.HasValue && _grdPlannedAcquisitionsGrid.ActivePaginator != null)
            {
                _grdPlannedAcquisitionsGrid.ActivePaginator.CurrentPage = Model.PlanedAcquisitionPageNumber.Value.Value;
                _grdPlannedAcquisitionsGrid.ActivePaginator.PageSize = this.maximumGridSize;
            }

            // The base grid must contain a header column with this id, since its CheckBox property
            // is assigned at the end of the method.
            MVCViewGridHeaderColumn chkAcqHeaderColumn = _grdPlannedAcquisitionsGrid.HeaderColumns.Find(itemHeaderCol => itemHeaderCol.Id == "grdPlannedAcquisitionsGrid_thGridAcqCheckColumn");

            MVCViewCheckBox chkAcq = new MVCViewCheckBox();
            {
                chkAcq.Controller = this;
                chkAcq.Name = "grdPlannedAcquisitionsGrid_thGridAcqCheckColumn_chkCheckHeader";
                chkAcq.Id ="grdPlannedAcquisitionsGrid_thGridAcqCheckColumn_chkCheckHeader";
                // An unset node or a null value both give an unchecked box, so only an explicit
                // true shows it ticked.
                chkAcq.IsChecked = Model.SVSelectAllAcq.HasValue ? (Model.SVSelectAllAcq.Value.HasValue && Model.SVSelectAllAcq.Value.Value) : false;

                // The single argument, named Value, reads the checkbox element itself when the
                // trigger fires, URI-encoded.
                chkAcq.OnClick.Add(new MVCViewElementCallActionTrigger {
						AreaName = "App", 
						ControllerName = "SearchPlannedAcquisitionsSupport", 
						ActionName = "SelectedAllAcquisitions",
						UseAjax = true, 
						BlockForm = true, 
						Method = HttpVerbs.Get, 
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
							new MVCViewArgument() { 
								Name = "Value", 
								Value = new MVCViewFormElementArgumentValue() { 
									Element = () => chkAcq, 
									AddEncodeUri = true 
								}
							}
						}) 
					});

					GetServiceActionConfiguration(new string[] {"SearchPlannedAcquisitionsSupport.SelectedAllAcquisitions"}, chkAcq);
            }
                
            chkAcqHeaderColumn.CheckBox = chkAcq;           
        }
        
        /// <summary>
        /// The base link is kept, and only its first click trigger is retitled. That trigger is
        /// cast directly, so it must be a modal-dialog trigger or absent. When present, its title
        /// becomes the acquisition view sentence.
        /// </summary>
        public override MVCViewLink InitializeGridAcqViewLinkElement(MVCViewElement gridAcqViewColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            MVCViewLink result = base.InitializeGridAcqViewLinkElement(gridAcqViewColumnColumn, item, rowIdxPlannedAcquisitionsGrid);

            MVCViewElementOpenPageInModalDialogBoxTrigger trigger = (MVCViewElementOpenPageInModalDialogBoxTrigger)result.OnClick.FirstOrDefault();
            if (trigger != null)
            {
                trigger.Title = BusinessLineSentences.TenderingMessages.AcquisitionViewModalTitle.Value;
            }

            return result;
        }


        /// <summary>
        /// Toggles the selection of one row given by UpdateSelectedAcquisitionsId and
        /// UpdateSelectedAcquisitionsValue. In select-all mode the state is kept as exclusions.
        /// Otherwise SVSelectedAcquisitions is toggled, adding a missing id and removing a present
        /// one, whatever the posted value. Nothing is redrawn.
        /// </summary>
        protected override ActionResult UpdateSelectedAcquisitionsInternal()
        {
            if (Model.SVSelectedAcquisitions == null || Model.SVSelectedAcquisitions.HasValue == false)
                Model.SVSelectedAcquisitions.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            // Example in select-all mode: unchecking row 42 stores 42 as excluded once; checking
            // row 42 again removes it from the exclusions.
            if (Model.SVSelectAllAcq.HasValue && (Model.SVSelectAllAcq.Value ?? false))
                {
                    if (Model.SVExcludedAcquisitions == null || Model.SVExcludedAcquisitions.Value == null)
                        Model.SVExcludedAcquisitions.Value = new NodeBase<Int64ValueNode>();
                    Int64ValueNode existing = Model.SVExcludedAcquisitions.Value.Where(o => o.Value == UpdateSelectedAcquisitionsId).FirstOrDefault();
                    if (UpdateSelectedAcquisitionsValue == false)
                    {
                        if (existing == default(Int64ValueNode))
                            Model.SVExcludedAcquisitions.Value.AddChildNode(new Int64ValueNode(UpdateSelectedAcquisitionsId.Value));
                    }
                    else
                    {
                        if (existing != default(Int64ValueNode))
                            Model.SVExcludedAcquisitions.Value.RemoveChildNode(existing);
                    }
                }
                else
                {
                    if (Model.SVSelectedAcquisitions == null || Model.SVSelectedAcquisitions.Value == null)
                        Model.SVSelectedAcquisitions.Value = new NodeBase<Int64ValueNode>();
                    Int64ValueNode existing = Model.SVSelectedAcquisitions.Value.Where(o => o.Value == UpdateSelectedAcquisitionsId).FirstOrDefault();
                    if (existing == default(Int64ValueNode))
                        Model.SVSelectedAcquisitions.Value.AddChildNode(new Int64ValueNode(UpdateSelectedAcquisitionsId.Value));
                    else
                        Model.SVSelectedAcquisitions.Value.RemoveChildNode(existing);
                }

            return new EmptyResult();
        }

        /// <summary>
        /// Sends the selection to AddPlannedAcquisitionToBuyerDossier. The request repeats the
        /// search filters without an index window, so in select-all mode the service gets the
        /// criteria plus the excluded ids. The selected and excluded id lists are both always sent.
        /// A null response, or one with error text, keeps the modal open. On success the modal
        /// closes and the opener's refresh action is called.
        /// </summary>
        protected override ActionResult ConfirmAcquisitionsSelectionInternal(System.Web.Mvc.FormCollection frmData)
        {
            using (AppServiceClient client = new AppServiceClient())
            {
                AddPlannedAcquisitionToBuyerDossierRequestMessage addPlannedAcquisitionToBuyerDossierRequestMessage = new AddPlannedAcquisitionToBuyerDossierRequestMessage(this.CurrentUserContext);
                addPlannedAcquisitionToBuyerDossierRequestMessage.APPId = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value.Value;
                addPlannedAcquisitionToBuyerDossierRequestMessage.BuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;
                addPlannedAcquisitionToBuyerDossierRequestMessage.CurrentDossierToUpdate = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value);
                addPlannedAcquisitionToBuyerDossierRequestMessage.PPCUniqueName = Model.ProcedureProfileUniqueName.Value;                

                // Quick-search, operation and category codes follow the same rules as
                // PerformAcquisitionsSearch, so the service receives the filters the grid search
                // used.
                if (Model.SVAcquisitionsQuickSearchText != null && Model.SVAcquisitionsQuickSearchText.HasValue && !string.IsNullOrEmpty(Model.SVAcquisitionsQuickSearchText.Value))
                {
                    addPlannedAcquisitionToBuyerDossierRequestMessage.QuickSearch = '%' + Model.SVAcquisitionsQuickSearchText.Value + '%';
                }
                if (Model.SVCurrentOperationId != null && Model.SVCurrentOperationId.HasValue)
                {
                    addPlannedAcquisitionToBuyerDossierRequestMessage.OperationId = Model.SVCurrentOperationId.Value;
                }

                var AcqCategoryCL = new CustomList<string>();
                addPlannedAcquisitionToBuyerDossierRequestMessage.CategoryCodes = new StringListDataRecord();             

                foreach (var item in Model.BuyerDossierAcquisitionCategoryList.Value)
                {
                    if (AcqCategoryCL.Where(it => it == item.Value.Code).Count() == 0)
                    {
                        AcqCategoryCL.Add(item.Value.Code.Value);
                    }

                    FillCategorizationItems(ref AcqCategoryCL, item.Value.Code, Model.BuyerDossierMainCategoryTypeCode, true);
                }
                foreach (var item in Model.AcquisitionCategoryList.Value)
                {
                    if (AcqCategoryCL.Where(it => it == item.Value.Code).Count() == 0)
                    {
                        AcqCategoryCL.Add(item.Value.Code.Value);
                    }

                    FillCategorizationItems(ref AcqCategoryCL, item.Value.Code, Model.BuyerDossierMainCategoryTypeCode, true);
                }

                addPlannedAcquisitionToBuyerDossierRequestMessage.CategoryCodes.AddRange(AcqCategoryCL);
                addPlannedAcquisitionToBuyerDossierRequestMessage.Type = Model.SVType.Value.Value;
                // SelectAllAcq stays false unless both the model node and its nullable value are
                // set.
                addPlannedAcquisitionToBuyerDossierRequestMessage.SelectAllAcq = false;

                if (Model.SVSelectAllAcq.HasValue)
                    if (Model.SVSelectAllAcq.Value.HasValue)
                        addPlannedAcquisitionToBuyerDossierRequestMessage.SelectAllAcq = Model.SVSelectAllAcq.Value.Value;

                CustomList<long> excludedAcq = new CustomList<long>();
                addPlannedAcquisitionToBuyerDossierRequestMessage.ExcludedAcquisitions = new CustomListDataContract<long>();
                // Ids are copied from tree nodes into plain longs; when the model node has no
                // value, an empty list is sent.
                if (Model.SVExcludedAcquisitions.HasValue)
                {
                    foreach (var item in Model.SVExcludedAcquisitions.Value)
                    {
                        excludedAcq.Add(item.Value.Value);
                    }
                    addPlannedAcquisitionToBuyerDossierRequestMessage.ExcludedAcquisitions.AddRange(excludedAcq);
                }

                CustomList<long> AcqIds = new CustomList<long>();
                addPlannedAcquisitionToBuyerDossierRequestMessage.SelectedAcquistions = new CustomListDataContract<long>();
                if (Model.SVSelectedAcquisitions.HasValue)
                {
                    foreach (var item in Model.SVSelectedAcquisitions.Value)
                    {
                        AcqIds.Add(item.Value.Value);
                    }
                    addPlannedAcquisitionToBuyerDossierRequestMessage.SelectedAcquistions.AddRange(AcqIds);
                }

                var addPlannedAcquisitionToBuyerDossierResponseMessage = client.AddPlannedAcquisitionToBuyerDossier(addPlannedAcquisitionToBuyerDossierRequestMessage);

                // On failure, the error text is added to the message panel when a response exists,
                // and an empty result keeps the modal open with its state unchanged.
                if (addPlannedAcquisitionToBuyerDossierResponseMessage == null || addPlannedAcquisitionToBuyerDossierResponseMessage.Error.Length > 0)
                {
                    if (addPlannedAcquisitionToBuyerDossierResponseMessage != null)
                        AddMessageToPanel(MessageType.Error, addPlannedAcquisitionToBuyerDossierResponseMessage.Error);

                    return new EmptyResult();            
                }

                // The returned dossier is copied into the model only when the current dossier had
                // no plan id before. The plan year, when known, is set on the returned dossier
                // before the copy.
                if(!Model.CurrentDossier.Value.APPIdId.HasValue && addPlannedAcquisitionToBuyerDossierResponseMessage.CurrentDossierUpdated != null)
                {
                    if(Model.CurrentYearAnnualPurchasingPlan != null && Model.CurrentYearAnnualPurchasingPlan.Value != null && Model.CurrentYearAnnualPurchasingPlan.Value.Year != null)
                    {
                        if(Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value.HasValue)
                        {
                            addPlannedAcquisitionToBuyerDossierResponseMessage.CurrentDossierUpdated.AnnualPurchasingPlanYear = Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value.Value;
                        } 
                    }

                    TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, addPlannedAcquisitionToBuyerDossierResponseMessage.CurrentDossierUpdated);
                }

                // AppId is taken from the returned dossier whenever one comes back, even when the
                // dossier itself was not copied above.
                if (addPlannedAcquisitionToBuyerDossierResponseMessage.CurrentDossierUpdated != null)
                    Model.AppId.Value = addPlannedAcquisitionToBuyerDossierResponseMessage.CurrentDossierUpdated.APPIdId;

                return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "RefreshPlannedAcquisitionsResults");
            }
        }

        /// <summary>
        /// Clears both select-all flags and both id lists; each new search calls it first, so a
        /// selection made on earlier results does not carry over.
        /// </summary>
        public void InitializeSelectAllAcqModelProperties()
        {
            Model.SVSelectAllAcq.Value = false;
            Model.SVSelectAllAcqItems.Value = false;
            Model.SVSelectedAcquisitions.Value = new NodeBase<Int64ValueNode>();
            Model.SVExcludedAcquisitions.Value = new NodeBase<Int64ValueNode>();
        }


        /// <summary>
        /// Starts a new search. The selection is reset and rows 1 to 10 are fetched in reset mode.
        /// executeAcquisitionsSearch is then set false so the count-span step inside
        /// RefreshAcquisitionsGrid does not search again. Page 0 is drawn and recorded as the
        /// furthest page loaded.
        /// </summary>
        protected override ActionResult SearchAcquisitionInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeSelectAllAcqModelProperties();

            acquisitionsMaintainPreviousValues = false;
            PerformAcquisitionsSearch();
            executeAcquisitionsSearch = false;            
            RefreshAcquisitionsGrid(0);
            Model.LoadedAcquisitionSupportPage.Value = 0;

            return new EmptyResult();
        }


        /// <summary>
        /// Stores the page number, rebuilds the count span and grid, and renders both into the
        /// writer from CreateHtmlTextWriter. The paging settings are applied again from
        /// SVPlanedAcquisitionPageNumber, because grid initialization reads
        /// PlanedAcquisitionPageNumber instead. Callers set executeAcquisitionsSearch first; when
        /// it is true, the span step runs a fresh search from page 0.
        /// </summary>
        private void RefreshAcquisitionsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.SVPlanedAcquisitionPageNumber.Value = pageNumber;

            this.InitializePlanedAcquisitionCountSpanElement();
            this.InitializePlannedAcquisitionsGridElement();
             
            _grdPlannedAcquisitionsGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.TopAndBotton);

            if (Model.SVPlanedAcquisitionPageNumber.HasValue && _grdPlannedAcquisitionsGrid.ActivePaginator != null)
            {
                _grdPlannedAcquisitionsGrid.ActivePaginator.CurrentPage = Model.SVPlanedAcquisitionPageNumber.Value.Value;
                _grdPlannedAcquisitionsGrid.ActivePaginator.PageSize = this.maximumGridSize;
            }


            using (System.Web.UI.HtmlTextWriter result = base.CreateHtmlTextWriter())
            {
                this._spnPlanedAcquisitionCountSpan.Render(result);
                this._grdPlannedAcquisitionsGrid.Render(result);
            }
        }

        /// <summary>
        /// Loads more rows only when moving beyond the furthest page reached, tracked in
        /// LoadedAcquisitionSupportPage; a move to that page or an earlier one returns without
        /// redrawing. When endIdx passes the loaded row count, the next window starts after the old
        /// end. Its end is the larger of endIdx and the old end plus maximumDataSourceSize.
        /// Example: 10 rows loaded and endIdx 15 give start 11 and end max(15, 20) = 20, then an
        /// append search.
        /// </summary>
        protected override ActionResult PlannedAcquisitionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if(!Model.LoadedAcquisitionSupportPage.HasValue)
            {
                Model.LoadedAcquisitionSupportPage.Value = 0;
            }

            if (Model.LoadedAcquisitionSupportPage.Value < pageNumber)
            {
                Model.LoadedAcquisitionSupportPage.Value = pageNumber;
                // A result must already be loaded by an earlier search, because its child count is
                // read here.
                if (endIdx > Model.SVPlanedAcquisitionResult.Value.ChildNodesCount)
                {
                    Model.SVPlanedAcquisitionStartIndex.Value = Model.SVPlanedAcquisitionEndIndex.Value + 1;
                    int previousEndIndex = Model.SVPlanedAcquisitionEndIndex.Value.Value;
                    Model.SVPlanedAcquisitionEndIndex.Value = Math.Max(endIdx, Model.SVPlanedAcquisitionEndIndex.Value.Value + this.maximumDataSourceSize);
                    if (previousEndIndex < Model.SVPlanedAcquisitionEndIndex.Value.Value)
                    {
                        acquisitionsMaintainPreviousValues = true;
                        PerformAcquisitionsSearch();
                    }
                }
                // Cleared so the redraw keeps the loaded and appended rows instead of starting a
                // fresh search from page 0.
                executeAcquisitionsSearch = false;                 
                RefreshAcquisitionsGrid(pageNumber);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Select-all checkbox handler: both select-all flags take the posted value, and the
        /// selected and excluded lists are emptied so the new mode starts clean. The count span and
        /// grid are then redrawn from the rows already loaded, without a new search, so the header
        /// box shows the new state.
        /// </summary>
        protected override ActionResult SelectedAllAcquisitionsInternal()
        {
             
            Model.SVSelectAllAcq.Value = SelectedAllAcquisitionsValue.Value;
            Model.SVSelectAllAcqItems.Value = SelectedAllAcquisitionsValue.Value;
            Model.SVSelectedAcquisitions.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.SVExcludedAcquisitions.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            executeAcquisitionsSearch = false;

            InitializePlanedAcquisitionCountSpanElement();
            InitializePlannedAcquisitionsGridElement(); 

            using (System.Web.UI.HtmlTextWriter result = base.CreateHtmlTextWriter())
            {
                this._spnPlanedAcquisitionCountSpan.Render(result);
                this._grdPlannedAcquisitionsGrid.Render(result);
            }

            return new EmptyResult(); 
        }

        /// <summary>
        /// Prepares the model before elements are built. BuyerDossierAcquisitionCategoryList is
        /// rebuilt from the dossier's additional categories, each code once. Selection state and
        /// user-picked categories are reset, and SVType defaults to true. SVShowTipMessage is true
        /// when the total-rows query for the dossier's main category finds at least one
        /// acquisition.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();

            Model.BuyerDossierAcquisitionCategoryList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            
            var cats = Model.CurrentDossier.Value.VirtualCategory.Value.GetAdditionalCategories();
            
            if(cats != null && cats.Count > 0)
            {
                foreach(var category in cats)
                {
                    var itemCatRef = CategoryRefDataCache.Instance.Get(category.CategoryRefDataCode.Value, category.CategoryTypeRefDataCode);
                    CategoryRefDataModelValueNode itemModel = new CategoryRefDataModelValueNode(itemCatRef);

                    if (Model.BuyerDossierAcquisitionCategoryList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value).Count() == 0)
                    {
                        // The tag text joins code and localized description, so code "C10" with
                        // description "Pumps" shows "C10 - Pumps".
                        itemModel.Value.Description.Value = string.Format("{0} - {1}", itemCatRef.Code, itemCatRef.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode()));
                        itemModel.Value.DefaultLanguage.Value = "en";
                        Model.BuyerDossierAcquisitionCategoryList.Value.AddChildNode(itemModel);
                    }
                }
            }

            Model.SVSelectAllAcq.Value = false;
            Model.SVSelectAllAcqItems.Value = false;
            Model.AcquisitionCategoryList.Value = new NodeBase<CategoryRefDataModelValueNode>();
            SelectedAllAcquisitionsValue = false;
            Model.SVSelectedAcquisitions.Value = new NodeBase<Int64ValueNode>();

            if(! Model.SVType.HasValue)
            {
                Model.SVType.Value = true; 
            }

            CustomList<string> AcqCategoryCL = new CustomList<string>();
            // With includeCategory false, the main category itself is not listed; only its
            // children are added when it sits at level 3. For a main category at any other level,
            // the count query is sent with an empty code list.
            FillCategorizationItems(ref AcqCategoryCL, Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.Value, Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryTypeRefDataCode.Value, false);
            {
                AcquisitionsSearchTotalRowsForProceduresQueryParametersDataContract QParameters = new AcquisitionsSearchTotalRowsForProceduresQueryParametersDataContract();
                QParameters.APPId = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value.Value;
                QParameters.BuyerDossierId = Model.CurrentDossier.Value.Id.Value.Value;
                QParameters.CategoryCodes = new StringListDataRecord();
                QParameters.CategoryCodes.AddRange(AcqCategoryCL);
                QParameters.Type = Model.SVType.Value.Value;
                QParameters.PPCUniqueName = Model.ProcedureProfileUniqueName.Value; 

                if (ActCurrentPlanedAcquisition(QParameters) > 0)
                {
                    Model.SVShowTipMessage.Value = true; 
                }
                else
                {
                    Model.SVShowTipMessage.Value = false; 
                }
            }            
        }

        /// <summary>
        /// Descriptions longer than 100 characters are cut to their first 98 characters plus "...",
        /// and the full text moves to Title. A 150-character description therefore shows 101
        /// characters.
        /// </summary>
        public override MVCViewTextArea InitializeGridAcqDescriptionSpan1Element(MVCViewElement gridAcqDescriptionColumnColumn, AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            MVCViewTextArea result = base.InitializeGridAcqDescriptionSpan1Element(gridAcqDescriptionColumnColumn, item, rowIdxPlannedAcquisitionsGrid);
            if (result.Value.HasValue && !string.IsNullOrEmpty(result.Value.Value) && result.Value.Value.Length > 100)
            {
                result.Title = result.Value;
                result.Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(result.Value.Value.Substring(0, 98) + "...");
            }
            return result;
        }



        /// <summary>
        /// Reads the category popup model by its key and resolves each selected code in the cache,
        /// using the popup's ExtraCallBackArgument as the category type. A category is added to
        /// AcquisitionCategoryList only when it is new there and absent from the dossier
        /// categories. The category tag is then redrawn. With no selection, nothing is rendered.
        /// </summary>
        protected override ActionResult SelectCategoryInternal()
        {
            CategoryTreeViewModel model = this.GetModelInstance<CategoryTreeViewModel>(this.SelectCategoryPopupModelKey);
    
            if (model != null && model.SelectedCategories.HasValue && model.SelectedCategories.Value.ChildNodesCount > 0)
            {
                foreach (var selectedCategory in model.SelectedCategories.Value.ChildNodes)
                {
                    var itemCatRef = CategoryRefDataCache.Instance.Get(selectedCategory.Value, model.ExtraCallBackArgument.Value);
                    CategoryRefDataModelValueNode itemModel = new CategoryRefDataModelValueNode(itemCatRef);

                    if (Model.AcquisitionCategoryList.Value.Where(item => item.Value.Code.Value == itemModel.Value.Code.Value ).Count() == 0 && NotInBuyerDossier(itemModel.Value.Code)) 
                    {
                        itemModel.Value.Description.Value = string.Format("{0} - {1}", itemCatRef.Code, itemCatRef.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode()));
                        itemModel.Value.DefaultLanguage.Value = "en";
                        Model.AcquisitionCategoryList.Value.AddChildNode(itemModel);   
                    }
                }

                InitializeCategoryTagElement();

                using (System.Web.UI.HtmlTextWriter result = base.CreateHtmlTextWriter())
                {
                    this._tagCategoryTag.Render(result);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// True when no dossier category has this code; keeps user-picked categories apart from the
        /// dossier's own list.
        /// </summary>
        private bool NotInBuyerDossier(StringValueNode CategorizationCode)
        { 
            if (Model.BuyerDossierAcquisitionCategoryList.Value.Where(item => item.Value.Code.Value == CategorizationCode.Value).Count() == 0 )
            {
                return true; 
            }

            return false; 
        }

        /// <summary>
        /// Removes the user-picked category whose code equals DeleteCategoryTagSelected and redraws
        /// its tag; First throws when nothing matches, so the posted code must be in the list.
        /// </summary>
        protected override ActionResult DeleteCategoryTagInternal()
        {
            CategoryRefDataModelValueNode itemModel = Model.AcquisitionCategoryList.Value.Where(itemAcqCode => itemAcqCode.Value.Code == DeleteCategoryTagSelected).First();
            Model.AcquisitionCategoryList.Value.RemoveChildNode(itemModel);

            InitializeCategoryTagElement();

            using (System.Web.UI.HtmlTextWriter result = base.CreateHtmlTextWriter())
            {
                this._tagCategoryTag.Render(result);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Same as DeleteCategoryTagInternal but for dossier categories; a removed dossier category
        /// no longer feeds the category codes of later searches and of the confirm request.
        /// </summary>
        protected override ActionResult BuyerDossierDeleteCategoryTagInternal()
        {
            CategoryRefDataModelValueNode itemModel = Model.BuyerDossierAcquisitionCategoryList.Value.Where(itemAcqCode => itemAcqCode.Value.Code == BuyerDossierDeleteCategoryTagSelected ).First();
            Model.BuyerDossierAcquisitionCategoryList.Value.RemoveChildNode(itemModel);

            InitializeBuyerDossierCategoryTagElement();

            using (System.Web.UI.HtmlTextWriter result = base.CreateHtmlTextWriter())
            {
                this._tagBuyerDossierCategoryTag.Render(result);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Takes the operation id and name posted by the autocomplete and redraws only the lookup;
        /// later searches and the confirm request send this id as OperationId.
        /// </summary>
        protected override ActionResult RefreshOperationLookupAutoCompleteInternal()
        {
            Model.SVCurrentOperationId.Value = RefreshOperationLookupAutoCompleteOperationId;
            Model.SVBusinessOperationName.Value = RefreshOperationLookupAutoCompleteName;

            InitializeBusinessOperationElement();

            using (System.Web.UI.HtmlTextWriter result = CreateHtmlTextWriter())
            {
                this._lkpBusinessOperation.Render(result);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Same as the autocomplete refresh, but the id and name come from the selection popup's
        /// model; that model must exist, since its fields are read without a null check.
        /// </summary>
        protected override ActionResult RefreshOperationLookupInternal()
        {
            SelectBusinessOperationModel sbom = this.GetModelInstance<SelectBusinessOperationModel>(RefreshOperationLookupPopUpModelKey);

            Model.SVCurrentOperationId.Value = sbom.SelectedOperationId.Value;
            Model.SVBusinessOperationName.Value = sbom.SelectedOperationName.Value;

            InitializeBusinessOperationElement();

            using (System.Web.UI.HtmlTextWriter result = CreateHtmlTextWriter())
            {
                this._lkpBusinessOperation.Render(result);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Feeds the operation autocomplete with rows 1 to 10 of active operations for the current
        /// company and user, matched against the trimmed input wrapped in percent signs. When
        /// SVAllowedOperationTypeFilters has items, the type filter is switched on with that list;
        /// otherwise it is off and the list is null. Results go to FoundBusinessOperations, and
        /// only the autocomplete part is rendered.
        /// </summary>
        protected override ActionResult GetBusinessOperationsInternal()
        {
            bool hasFilters = Model.SVAllowedOperationTypeFilters.HasValue && Model.SVAllowedOperationTypeFilters.Value.ChildNodesCount > 0;
            
            var operationFilters = new StringListDataRecord(); ;

            if( hasFilters ) 
            {
                foreach (var item in Model.SVAllowedOperationTypeFilters.Value)
                {
                    operationFilters.Add(item.Value);
                }
            }

            using (OperationsServiceClient client = new OperationsServiceClient())
            {
                OperationSupportSearchRequestMessage request = new OperationSupportSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.QueryParameters = new OperationSupportSearchQueryParametersDataContract();
                request.QueryParameters.OperationFilter = "%" + this.GetBusinessOperationsInputText.Trim() + "%";
                request.QueryParameters.StartIdx = 1;
                request.QueryParameters.EndIdx = 10;
                request.QueryParameters.CompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.FilterOperationTypes = hasFilters;
                request.QueryParameters.ActivationState = BaseStateDataContract.Active;
                request.QueryParameters.AllowedOperationTypes = hasFilters ? operationFilters : null;
                request.QueryParameters.UserCode = this.CurrentUserContext.UserCode;
                OperationSupportSearchResponseMessage response = client.OperationSupportSearch(request);
                Model.FoundBusinessOperations.Value = OperationsModelsAdapter.Transform(null, response.QueryResult);
            }


            InitializeBusinessOperationElement();

            using (System.Web.UI.HtmlTextWriter result = CreateHtmlTextWriter())
            {
                this._lkpBusinessOperation.AutoComplete.Render(result); 
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Switches the plan year. Empty or non-numeric input, and years missing from
        /// PAAIdsAndYear, return without change. Otherwise the matching plan id and year are copied
        /// into CurrentYearAnnualPurchasingPlan. executeAcquisitionsSearch is set true so
        /// RefreshAcquisitionsGrid runs a fresh search against the new plan from page 0.
        /// </summary>
        protected override ActionResult ChangeYearAnnualPurchasingPlanInternal()
        {
            if (string.IsNullOrEmpty(this.ChangeYearAnnualPurchasingPlanSelectedYear))
            {
                return new EmptyResult();
            }
            if (Model.PAAIdsAndYear != null && Model.PAAIdsAndYear.Value != null && Model.PAAIdsAndYear.Value.Any())
            {
                int year = 0;
                if (int.TryParse(this.ChangeYearAnnualPurchasingPlanSelectedYear, out year))
                {
                    GetPublishedPAAInCurrentYearAndNextQueryResultSetModelValueNode paaModel = Model.PAAIdsAndYear.Value.FirstOrDefault(x => x.Value.Year.Value.Value == year);
                    if (paaModel != null && paaModel.HasValue)
                    {
                        Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value = paaModel.Value.Id.Value.Value;
                        Model.CurrentYearAnnualPurchasingPlan.Value.Year.Value = year;
                        this.executeAcquisitionsSearch = true;
                        RefreshAcquisitionsGrid(0);
                    }
                }
            }
            return new EmptyResult();
        }
    }
}
