/*
 * Builds and serves the video tutorial management screen: the Index action takes search and paging
 * values from the query string, and the hyperlink builder turns the model back into an Index URL.
 * Index first saves each argument in a controller field. ProcessIndexBoundArguments later copies
 * those fields into the model, either right after a fresh model is built or as the callback handed
 * to InitializeModel. Index and PrintPDF both pass through the same credit check and before/after
 * meta actions, and a view credit is consumed only on success. Page and package ids are chosen
 * from the model's current perspective.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Meta;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

////Extension methods used in the controller: MVC.CustomMetaAttributes
using Fenlalio.ReferenceData.Mvc.Services;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Collections.Concurrent;
using System.Web.Mvc.Filters;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
    {        
        ////TreeModel initialization code
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new VideoTutorialSearchQueryParametersModel(); 
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes(); 
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes(); 
  
        }


		
        ////Print code         
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // With model storage off and no model yet, a model is built before the form values are
            // applied. Otherwise UpdateValueNodes would have nothing to write into.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }
            this.UpdateValueNodes(frmData);
            // Runs after the form values are applied, so it sees the posted data; its body is
            // empty here.
            MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult when the credit or meta-action check fails on an Ajax request,
            // so Ajax callers get no markup, only the added message.
            ActionResult result = new EmptyResult();
            // The credit check uses a key without the screen code, while the consume call below
            // prefixes the screen code.
            if (this.HasCreditsToPerformAction("VideoTutorialManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    // The after-action runs whenever the internal action returned, whether or not
                    // it succeeded. Only the credit consumption depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    //Consume the action
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagement.PrintPDF", "VideoTutorialManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Non-Ajax requests re-render the full view so the failure message added above
                    // is shown on the page.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Overridable print step; by default it rebuilds the page elements and returns the normal
        /// screen view with the current model.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Empty hook meant for overriding; nothing shown here calls it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {       
        }
                
        #region Main form, ReferenceData Group, ReferenceDataVersion
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        #endregion
        #region Main form, Setting Group, ExtensibleAttributesList
        /// <summary>
        /// Empty, and not called anywhere in the shown code.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #region Meta Controller
        /// <summary>
        /// Model instanciation code
        /// </summary>
        protected override VideoTutorialManagementModel CreateModel()
        {
            // Reads _currentPerspective, which Index sets before any model is created, so the
            // model starts with the requested perspective. It may be null here, because only the
            // Index paths replace null with LastModified.
            return new VideoTutorialManagementModel(VideoTutorialManagementInitActionEnum.Index, _currentPerspective);
        }
        #endregion


        #region Index
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(
            VideoTutorialManagementPerspectiveEnum? perspective,
string allWords2Search,
int? pageNumber,
long? startIdx,
long? endIdx,
int? currentPagingStyle,
bool? displayAdvancedParams,
VideoTutorialSearchOrderParamDataContract? orderParam,
bool? searchExecuted,
string pageId,
string message,
BaseStateDataContract? state,
string language            )
        {
             // Every argument is stored in a field first because ProcessIndexBoundArguments takes
             // no parameters. It reads these fields, sometimes later, as a callback passed to
             // InitializeModel.
             _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexPageId = pageId;
            _indexMessage = message;
            _indexState = state;
            _indexLanguage = language;

            // With storage on, a fresh model is built on every Index call, so any stored model is
            // replaced by one made only from this request's arguments.
            if (this.ModelStorageEnabled)
            {
                //Force the controller to retrieve a new model defined with the arguments from the action
                this.BeforeModelInstanciation();
                // A null perspective falls back to LastModified, for example an Index request with
                // no perspective value.
                this.Model = new VideoTutorialManagementModel(VideoTutorialManagementInitActionEnum.Index, (_currentPerspective != null) ? (VideoTutorialManagementPerspectiveEnum?)_currentPerspective : VideoTutorialManagementPerspectiveEnum.LastModified);
                this.AfterModelInstanciation();

                // Must run before ProcessIndexBoundArguments, which dereferences
                // SearchCriteria.Value that this call creates.
                this.InitializeModelAttributes();
            
                ProcessIndexBoundArguments();    
                SetModelDefaultValues();
                // Runs last, after the bound arguments and default values are in the model,
                // presumably so the stored context URL reflects them.
                this.UpdateCurrentContextUrl();
            }

            // With storage off, an existing model is kept as it is, and the arguments saved above
            // are not applied to it on this path.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
            if (_currentPerspective == null)
            {
                _currentPerspective = VideoTutorialManagementPerspectiveEnum.LastModified;
            }
                // ProcessIndexBoundArguments is passed as a callback here instead of being called
                // directly, leaving InitializeModel to decide when the arguments are applied.
                this.InitializeModel(true, new Action(ProcessIndexBoundArguments), null, null);
                                // The page title comes from the screen's label sentences, with the
                                // English text given as the lookup value.
                                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Video Tutorial Management"));  
                        } 

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("VideoTutorialManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // As with PrintPDF, a view credit is consumed only when the before-action
                    // allowed the call and the action reports success.
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                
					//Consume the action
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagement.Index", "VideoTutorialManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
                        this.InitializeElements();
                        result = View(this.ViewName, Model);					
					}
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
                    this.InitializeElements();
                    result = View(this.ViewName, Model);					
				}
            }        
            return result;
        }        
        /// <summary>
        /// Overload with no parameters that forwards to the full Index with the LastModified
        /// perspective and every other argument null.
        /// </summary>
        public ActionResult Index()
        {          
    
            return Index(
                VideoTutorialManagementPerspectiveEnum.LastModified,
null, //allWords2Search
null, //pageNumber
null, //startIdx
null, //endIdx
null, //currentPagingStyle
null, //displayAdvancedParams
null, //orderParam
null, //searchExecuted
null, //pageId
null, //message
null, //state
null //language
                );
        }                
        
        /// <summary>
        /// Copies the saved Index arguments into the model. Every search value is assigned even
        /// when null, so a missing query value clears any earlier one.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is changed only when _givenPerspective is set. This method never
            // reads _currentPerspective; that value reaches the model through the constructor or
            // CreateModel.
            if (_givenPerspective != null)
            {
                Model.CurrentPerspective = (VideoTutorialManagementPerspectiveEnum)_givenPerspective;
            }

            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
          
            Model.PageNumber.Value = _indexPageNumber;
          
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
          
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
          
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
          
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
          
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
          
            Model.SearchExecuted.Value = _indexSearchExecuted;
          
            Model.SearchCriteria.Value.PageId.Value = _indexPageId;
          
            Model.SearchCriteria.Value.Message.Value = _indexMessage;
          
            Model.SearchCriteria.Value.State.Value = _indexState;
          
            Model.SearchCriteria.Value.Language.Value = _indexLanguage;

        
            ////Custom bound code
        }
        #endregion


        #region Hyperlink get
        /// <summary>
        /// The link is relative, with no leading slash. Values are written with their default
        /// ToString; the search text, page id and message are URL-encoded so that '&amp;' or '='
        /// in them keeps the query intact.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Videotutorial/VideoTutorialManagement/Index");

            // Perspective is always written and opens the query with '?'. This works because
            // CurrentPerspective is an enum and always has a value, written by its name, e.g.
            // "...Index?Perspective=All".
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            // Starts false, so each optional value below is joined with '&' after the Perspective
            // pair.
            bool first = false;
            // Every SearchCriteria member is checked only after SearchCriteria.HasValue, so a
            // missing criteria object simply leaves those values out of the link.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                first = false;
            }
            if (Model.PageNumber.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // The wrapper is passed to AppendFormat as it is, so the text written is whatever
                // the wrapper's ToString returns.
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                first = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                first = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // The order parameter and state are written without URL encoding, unlike the
                // search text, page id and message.
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                first = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PageId.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("PageId={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.PageId.ToString()));
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Message.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("Message={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Message.ToString()));
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                first = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Language.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("Language={0}", Model.SearchCriteria.Value.Language);
                first = false;
            }
            
            
            return sb.ToString();
        }
   
        /// <summary>
        /// Only models created by the Index action get a link. A null model or any other init
        /// action returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.InitAction == VideoTutorialManagementInitActionEnum.Index)
                {
                   result = GetIndexHyperLink();
                }
           }
           
           return result;
        }
        #endregion
        
        /// <summary>
        /// Always true for this controller, telling the base class it is a management screen.
        /// </summary>
        protected override bool IsMvcManagement()
        {
           return true;
        }
        
        /// <summary>
        /// Maps each perspective to a fixed page id. A null model gets the same id as the default
        /// perspective, and an unlisted perspective value returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                // The default-value test comes first, so a perspective whose value equals the enum
                // default takes this id even if it is also named in a branch below.
                if (Model.CurrentPerspective == default(VideoTutorialManagementPerspectiveEnum))
                {
                   result = "12005406";
                }
                else if (Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.LastModified)
                {
                   result = "12005415";
                }
                else if (Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.All)
                {
                   result = "12005424";
                }
                else if (Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.Active)
                {
                   result = "12005433";
                }
                else if (Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.Inactive)
                {
                   result = "12005442";
                }
            }
            else
            {
                result = "12005406";
            }
            return result;
        }
        
        /// <summary>
        /// Uses the same perspective branches as GetPageId, with the same ids behind a
        /// "videotutorial." prefix. Unlike GetPageId, a null model returns null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == default(VideoTutorialManagementPerspectiveEnum))
                {
                   result = "videotutorial.12005406";
                }
                else if (Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.LastModified)
                {
                   result = "videotutorial.12005415";
                }
                else if (Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.All)
                {
                   result = "videotutorial.12005424";
                }
                else if (Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.Active)
                {
                   result = "videotutorial.12005433";
                }
                else if (Model.CurrentPerspective == VideoTutorialManagementPerspectiveEnum.Inactive)
                {
                   result = "videotutorial.12005442";
                }
            }
            return result;
        }
    }
}
