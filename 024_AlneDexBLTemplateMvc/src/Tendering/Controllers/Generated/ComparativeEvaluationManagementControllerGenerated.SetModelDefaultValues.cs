namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models.Html;
    using Fenlalio.CommonLibrary.MvcLib.Models.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Procurement;

    /// <summary>
    /// The following code was taken from an automatically generated text transformation template. 
    /// ComparativeEvaluationManagementControllerGenerated class is auto-generated. 
    /// Do not edit the contents of this file. Changes inside this file will be lost upon code regeneration.
    /// <para>
    /// This controller is responsible for the 'Evaluation' scope. 
    /// </para>
    /// </summary>
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
    {
        protected override void SetModelDefaultValues()
        {
			   if (!Model.CustomSearchMode.HasValue)
               {
                  Model.CustomSearchMode.Value = false;
               }
			   if (!Model.CurrentPagingStyle.HasValue)
               {
                  Model.CurrentPagingStyle.Value = 0;
               }
			   if (!Model.SearchExecuted.HasValue)
               {
                  Model.SearchExecuted.Value = false;
               }
			   if (!Model.DisplayAdvancedParams.HasValue)
               {
                  Model.DisplayAdvancedParams.Value = false;
               }
			   if (!Model.StartIndex.HasValue)
               {
                  Model.StartIndex.Value = 1;
               }
			   if (!Model.EndIndex.HasValue)
               {
                  Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
               }
			   if (!Model.PageNumber.HasValue)
               {
                  Model.PageNumber.Value = 0;
               }
			   if (!Model.SearchCriteria.Value.OrderParam.HasValue)
               {
                  Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
               }
		}

        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new ComparativeEvaluationIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
		
		/// <summary>
        /// Handles the PrintPDF action request.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
			if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null);
            }
			
			this.UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

            var actionResult = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeEvaluationManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationManagement.PrintPDF", "ComparativeEvaluationManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
			}
            else
            {
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
			
			return actionResult;
        }

        /// <summary>
        /// Internal operation of the PrintPDF action.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
		
        protected override ComparativeEvaluationManagementModel CreateModel()
        {
            return new ComparativeEvaluationManagementModel(ComparativeEvaluationManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Handles the Index action request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(ComparativeEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ComparativeEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
        {
			_currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexUniqueIdentifier = uniqueIdentifier;
            _indexName = name;
            DateTime indextempDateTimeValue;
            if (DateTime.TryParse(createDateFrom, out indextempDateTimeValue))
            {
                _indexCreateDateFrom = indextempDateTimeValue;
            }
            else
            {
                _indexCreateDateFrom = null;
            }
            DateTime indextempDateTimeValueCreateDateTo;
            if (DateTime.TryParse(createDateTo, out indextempDateTimeValueCreateDateTo))
            {
                _indexCreateDateTo = indextempDateTimeValueCreateDateTo;
            }
            else
            {
                _indexCreateDateTo = null;
            }

			if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new ComparativeEvaluationManagementModel(ComparativeEvaluationManagementInitActionEnum.Index, (ComparativeEvaluationManagementPerspectiveEnum?)(_currentPerspective ?? ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations));
                AfterModelInstanciation();
                InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }
			
            if (!ModelStorageEnabled && Model == null)
            {
				if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations;
                }
                InitializeModel(true, ProcessIndexBoundArguments);
            	Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
            }

            var actionResult = (ActionResult)new EmptyResult();
            if (HasCreditsToPerformAction("ComparativeEvaluationManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationManagement.Index", "ComparativeEvaluationManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
			}
            else
            {
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            
			return actionResult;
        }

        /// <summary>
        /// Handles the Index action request.
        /// </summary>
        public ActionResult Index()
        {
            return Index(ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations, null, null, null, null, null, null, null, null, null, null, null, null);
        }
		
		protected virtual void ProcessIndexBoundArguments()
        {
            if (_givenPerspective.HasValue)
            {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = _indexUniqueIdentifier;
            this.Model.SearchCriteria.Value.Name.Value = _indexName;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = _indexCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = _indexCreateDateTo;
        }
    }
}
