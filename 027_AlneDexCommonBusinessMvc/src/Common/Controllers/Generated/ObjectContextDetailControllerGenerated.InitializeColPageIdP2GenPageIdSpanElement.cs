/*
 * Builds the view elements and serves the GET detail action for a screen that shows an object
 * context, including a grid of page identifications. The Detail action may rebuild the model, then
 * checks credits and a before-action hook before calling DetailInternal, which loads the model
 * through the common service and then builds the elements for the view. Three row-level span
 * builders turn each grid item's PageId, Name or Description into a span whose id carries the row
 * index. Most helpers branch on Model.CurrentPerspective, so the model must already exist when
 * elements, links, page ids or placeholders are asked for. CleanElements resets the cached element
 * fields so the next initialization starts empty.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.Models.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    
    /// <summary>
    /// This is the base class for ObjectContextDetailController.
    /// </summary>
    /// <see href="ObjectContextDetailController"/>
    public abstract partial class ObjectContextDetailControllerGenerated : CommonBusinessControllerBase<ObjectContextDetailModel>
    {
        
        /// <summary>
        /// Builds the PageId cell span for one grid row. The row index keeps ids unique per row:
        /// row 3 gives "tdColPageIdP2Gen_spnPageIdSpan_3". Text is the item's PageId wrapper only
        /// when the item has a value and that PageId has a value. Otherwise it is null, and the
        /// span has no text. item.Value is cast to PageIdentificationModelGenerated, so the item
        /// must hold that type or a subtype.
        /// </summary>
        public virtual MVCViewSpan InitializeColPageIdP2GenPageIdSpanElement(MVCViewElement colPageIdColumn, PageIdentificationModelValueNode item, int rowIdxGridPageIds)
        {
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("tdColPageIdP2Gen_spnPageIdSpan_{0}", rowIdxGridPageIds);
            result.ParentElement = colPageIdColumn;
            result.Text = ((IValueWrapper<string>)((item.HasValue && ((PageIdentificationModelGenerated)(item.Value)).PageId.HasValue) ? ((PageIdentificationModelGenerated)(item.Value)).PageId : null));
            // A null Text fails this type test, so the data-sentencevalues attribute is only added
            // for format wrappers.
            if ((result.Text is StringFormatValueWrapper))
            {
                List<object> attributesToSerialize = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = (result.Text as StringFormatValueWrapper);
                // Each format value becomes one entry, in the order of Values, with an empty
                // Label. A value wrapper that has no value is written as an empty string, so the
                // entry count still matches the number of format values.
                foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                {
                    attributesToSerialize.Add(new
                    {
                        Label = string.Empty,
                        Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                }
                // The list is serialized through JsonHelper into an HTML attribute so the client
                // side can read the sentence values back.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesToSerialize);
            }
            return result;
        }
        
        /// <summary>
        /// Same steps as the PageId span, but it reads the item's Name and uses the
        /// "tdColName1P2Gen_spnNameSpan_" id prefix plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeColName1P2GenNameSpanElement(MVCViewElement colNameColumn, PageIdentificationModelValueNode item, int rowIdxGridPageIds)
        {
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("tdColName1P2Gen_spnNameSpan_{0}", rowIdxGridPageIds);
            result.ParentElement = colNameColumn;
            result.Text = ((IValueWrapper<string>)(((item.HasValue && ((PageIdentificationModelGenerated)(item.Value)).Name.HasValue)) ? ((PageIdentificationModelGenerated)(item.Value)).Name : null));
            if ((result.Text is StringFormatValueWrapper))
            {
                List<object> attributesToSerialize = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                {
                    attributesToSerialize.Add(new
                    {
                        Label = string.Empty,
                        Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesToSerialize);
            }
            return result;
        }
        
        /// <summary>
        /// Same steps as the PageId span, but it reads the item's Description and uses the
        /// "tdColDescriptionP2Gen_spnDescriptionSpan_" id prefix plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeColDescriptionP2GenDescriptionSpanElement(MVCViewElement colDescriptionColumn, PageIdentificationModelValueNode item, int rowIdxGridPageIds)
        {
            MVCViewSpan result = new MVCViewSpan(null);
            result.Controller = this;
            result.Id = string.Format("tdColDescriptionP2Gen_spnDescriptionSpan_{0}", rowIdxGridPageIds);
            result.ParentElement = colDescriptionColumn;
            result.Text = ((IValueWrapper<string>)(((item.HasValue && ((PageIdentificationModelGenerated)(item.Value)).Description.HasValue)) ? ((PageIdentificationModelGenerated)(item.Value)).Description : null));
            if ((result.Text is StringFormatValueWrapper))
            {
                List<object> attributesToSerialize = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                {
                    attributesToSerialize.Add(new
                    {
                        Label = string.Empty,
                        Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributesToSerialize);
            }
            return result;
        }
        
        /// <summary>
        /// Order matters here: the base elements are set up first, then the main form is built, and
        /// OnAfterInitializeElements runs last so it can see every element already created.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Returns a value only for the Detail perspective with the key "PageTitle". Every other
        /// key or perspective gives null. The sentence code is attached only when an element is
        /// passed, but the value is returned either way.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case (ObjectContextDetailPerspectiveEnum.Detail):
                
                if ((key == "PageTitle"))
                {
                    result = new StringValueWrapper(("MetaObjectContext Details"));
                    if ((element != null))
                    {
                        element.SetSentenceCode("CommonBusiness.Common.ObjectContextDetail.Detail_PageTitle");
                    }
                }
                break;
                case (ObjectContextDetailPerspectiveEnum.Default):
                break;
                default:
                break;
            }
            return result;
        }
        
        /// <summary>
        /// Gives a wrapper for the Detail perspective's "PageTitle" key and null in every other
        /// case, following the same switch as the placeholder value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case (ObjectContextDetailPerspectiveEnum.Detail):
                
                if ((key == "PageTitle"))
                {
                    result = new StringValueWrapper(("")); 
                }
                break;
                case (ObjectContextDetailPerspectiveEnum.Default):
                break;
                default:
                break;
            }
            return result;
        }
        
        /// <summary>
        /// Follows the same switch as the help text: only the Detail perspective's "PageTitle" key
        /// yields a wrapper, and everything else yields null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case (ObjectContextDetailPerspectiveEnum.Detail):
                
                if ((key == "PageTitle"))
                {
                    result = new StringValueWrapper(("")); 
                }
                break;
                case (ObjectContextDetailPerspectiveEnum.Default):
                break;
                default:
                break;
            }
            return result;
        }

        /// <summary>
        /// Sets each cached element field of the form tree back to null, so a later initialization
        /// builds new elements rather than reusing ones from an earlier request.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._trTopButtonRow = null;
            this._trTopButtonRowTdCell1 = null;
            this._trTopButtonRowTdCell1TbToolBar = null;
            this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            this._trTopButtonRowTdCell1TbToolBarLnkBack = null;
            this._frmMainFormTblMainTableTrGeneralInformationRow = null;
            this._frmMainFormTblMainTableTrGeneralInformationRowTdCell1 = null;
            this._fdsFormFieldSetP2Gen = null;
            this._fdsFormFieldSetP2GenTblTab2 = null;
            this._fdsFormFieldSetP2GenTblTab2TrRow1 = null;
            this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell1 = null;
            this._lblContextNameGen = null;
            this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell2 = null;
            this._txtContextNameTetxGen = null;
            this._fdsFormFieldSetP2GenTblTab2TrRow1TdCell3 = null;
            this._frmMainFormTblMainTableTrContextRulesRow = null;
            this._frmMainFormTblMainTableTrContextRulesRowTdCell1 = null;
            this._fdsFieldSetP2Gen = null;
            this._fdsFieldSetP2GenTblTab2 = null;
            this._fdsFieldSetP2GenTblTab2TrRow1 = null;
            this._fdsFieldSetP2GenTblTab2TrRow1TdCell1 = null;
            this._lblObjectNameGen = null;
            this._fdsFieldSetP2GenTblTab2TrRow1TdCell2 = null;
            this._txtObjectTypesGen = null;
            this._fdsFieldSetP2GenTblTab2TrRow1TdCell3 = null;
            this._fdsFieldSetP2GenTblTab2TrRow2 = null;
            this._fdsFieldSetP2GenTblTab2TrRow2TdCell1 = null;
            this._lblFieldNameGen = null;
            this._fdsFieldSetP2GenTblTab2TrRow2TdCell2 = null;
            this._txtObjectFieldNameGen = null;
            this._fdsFieldSetP2GenTblTab2TrRow2TdCell3 = null;
            this._fdsFieldSetP2GenTblTab2TrRow3 = null;
            this._fdsFieldSetP2GenTblTab2TrRow3TdCell1 = null;
            this._lblOptionGen = null;
            this._fdsFieldSetP2GenTblTab2TrRow3TdCell2 = null;
            this._txtOptionsGen = null;
            this._fdsFieldSetP2GenTblTab2TrRow3TdCell3 = null;
            this._fdsFieldSetP2GenTblTab2TrRow4 = null;
            this._fdsFieldSetP2GenTblTab2TrRow4TdCell1 = null;
            this._lblOption1Gen = null;
            this._fdsFieldSetP2GenTblTab2TrRow4TdCell2 = null;
            this._txtOptions1Gen = null;
            this._frmMainFormTblMainTableTrContextFieldsRow = null;
            this._frmMainFormTblMainTableTrContextFieldsRowTdCell1 = null;
            this._fdsFieldSet1P2Gen = null;
            this._fdsFieldSet1P2GenTblTab4 = null;
            this._fdsFieldSet1P2GenTblTab4TrRow2 = null;
            this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1 = null;
            this._frmMainFormTblMainTableTrContextAvalilabilityRow = null;
            this._frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1 = null;
            this._fdsFieldSet2P2Gen = null;
            this._fdsFieldSet2P2GenTblTab3 = null;
            this._fdsFieldSet2P2GenTblTab3TrRow1 = null;
            this._fdsFieldSet2P2GenTblTab3TrRow1TdCell1 = null;
        }
        
        /// <summary>
        /// Left empty here, so the model keeps whatever values its constructor and FillModel give
        /// it.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
    }
        
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Empty in this class; it reads nothing from the posted form data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Passes _currentPerspective unchanged. The Detail action instead falls back to the Detail
        /// perspective when no perspective is set.
        /// </summary>
        protected override ObjectContextDetailModel CreateModel()
        {
            return new ObjectContextDetailModel(ObjectContextDetailInitActionEnum.Detail, this._currentPerspective);
        }
        
        /// <summary>
        /// Entry point for the GET detail request. The id is stored first so the steps that follow
        /// can read it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Detail(long? id)
        {
            this._detailId = id;
            // Only when model storage is enabled is a new model built, with its hooks run in a
            // fixed order: before and after instantiation, attributes, bound arguments, defaults,
            // then the current context URL.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new ObjectContextDetailModel(ObjectContextDetailInitActionEnum.Detail, (this._currentPerspective.HasValue ? this._currentPerspective.Value : ObjectContextDetailPerspectiveEnum.Detail));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessDetailBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the default, so an Ajax request that fails the credit check or the
            // before-action hook gets an empty response instead of a view.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ObjectContextDetail.Detail"))
            {
                // The before-action meta action can veto the request. When it allows it,
                // DetailInternal runs and the after-action meta action follows.
                if (this.ExecuteBeforeActionMetaAction("Detail"))
                {
                    result = this.DetailInternal();
                    this.ExecuteAfterActionMetaAction("Detail");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action, under the key
                        // ScreenCode + ".ObjectContextDetail.Detail".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ObjectContextDetail.Detail"), "ObjectContextDetail", "CommonBusiness");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Detail");
                    // For normal page requests, the elements are still built so the view can
                    // render with the failure message.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                // As in the hook-failure branch, only non-Ajax requests get a rendered view along
                // with the credits message.
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Loads the model, then stops with an empty result if that load started a redirect. When
        /// AvoidInitializingElements is set, the view is still returned but no elements or view
        /// actions are built.
        /// </summary>
        protected virtual ActionResult DetailInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessDetailBoundArguments()
        {
        }
        
        /// <summary>
        /// Produces a relative link with the perspective as its query value. With the Detail
        /// perspective the result is "Common/ObjectContextDetail/Detail?Perspective=Detail", since
        /// AppendFormat writes the enum's name.
        /// </summary>
        protected virtual string GetDetailHyperLink()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("Common/ObjectContextDetail/Detail");
            stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Returns null unless a model exists and it was created for the Detail init action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (((this.Model != null) 
                        && (this.Model.InitAction == ObjectContextDetailInitActionEnum.Detail)))
            {
                result = this.GetDetailHyperLink();
            }
            return result;
        }
        
        /// <summary>
        /// Maps the perspective to a page id: Default gives "66000103" and Detail gives "66000112".
        /// Any other perspective gives null. With no model, the Default id is returned.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == ObjectContextDetailPerspectiveEnum.Default))
                {
                    result = "66000103";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == ObjectContextDetailPerspectiveEnum.Detail))
                    {
                        result = "66000112";
                    }
                }
            }
            else
            {
                result = "66000103"; 
            }
            return result;
        }
        
        /// <summary>
        /// Uses the same perspective mapping as GetPageId with a "common." prefix. Unlike
        /// GetPageId, it returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == ObjectContextDetailPerspectiveEnum.Default))
                {
                    result = "common.66000103";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == ObjectContextDetailPerspectiveEnum.Detail))
                    {
                        result = "common.66000112";
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Delegates to GridFieldsOrderByInternal, which returns an EmptyResult in this class.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridFieldsOrderBy(string columnId, string sort)
        {
            return this.GridFieldsOrderByInternal(columnId, sort);
        }
        
        protected virtual ActionResult GridFieldsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Delegates to GridPageIdsOrderByInternal, which returns an EmptyResult in this class.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridPageIdsOrderBy(string columnId, string sort)
        {
            return this.GridPageIdsOrderByInternal(columnId, sort);
        }
        
        protected virtual ActionResult GridPageIdsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Loads the model from the common service unless AvoidCallingInitTransaction is set. In
        /// that case the model is left as it is and CurrentPageName is not set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((this.AvoidCallingInitTransaction == false))
            {
                InitObjectContextDetailModelResponseMessage response = null;
                // The client is disposed when the using block ends. Only the response is used
                // after that, to fill the model.
                using (CommonServiceClient client = new CommonServiceClient())
                {
                    InitObjectContextDetailModelRequestMessage requestMessage = new InitObjectContextDetailModelRequestMessage(this.CurrentUserContext);
                    // The request carries the current user context and is filled by
                    // FillInitModelRequestMessage before the service call.
                    this.FillInitModelRequestMessage(requestMessage);
                    response = client.InitObjectContextDetailModel(requestMessage);
                }
                this.FillModel(response);
                // The page name is set from the screen label after FillModel has run.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ObjectContextDetail"));
            }
        }
    }
}
