/*
 * Serves the document group detail preview page and builds part of its view element tree: a table
 * row, its single cell and a link that opens the document display popup. The GET Index action
 * first stores its id and process-code arguments in fields, then optionally builds a fresh model,
 * and checks credits and a before-action hook. It then calls IndexInternal, which runs InitModel;
 * the tendering service request is built from the stored fields, and FillModel copies the reply
 * into the model. Elements are built lazily and cached in fields that CleanElements resets, and
 * the view is rendered from Model afterwards.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Web;
using System.Web.Mvc;

using AlneDex.DataSheetManager;

using Fenlalio.BI.MvcLib.DataEntryDesigner.MetaViewModels;
using Fenlalio.BI.MvcLib.DataEntryDesigner.ViewModels;
using Fenlalio.BI.MvcLib.OlapDesigner.MetaViewModels;
using Fenlalio.BI.MvcLib.OlapDesigner.ViewModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.SpecificTypes;
using Fenlalio.CommonLibrary.Common.SpecificTypes.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityBaseFields;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityBaseFields.EntityDocumentUtilities;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.CoreEntityUtilities;
using Fenlalio.CommonLibrary.EntitiesBase.BEntityBases.Generic;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.EntityDocumentUtilities;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.EntityUtilities;
using Fenlalio.CommonLibrary.EntitiesBase.EntityBaseFields.Generic;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.EntitiesBase.MultiLanguage;
using Fenlalio.CommonLibrary.EntitiesBase.RelationEntityBases;
using Fenlalio.CommonLibrary.EntitiesBase.RelationEntityBases.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Services.Standard;
using Fenlalio.CommonLibrary.MvcBase.ServiceUtilities;
using Fenlalio.CommonLibrary.MvcBase.UIItemCreation;
using Fenlalio.CommonLibrary.MvcBase.UIItemCreation.Entities;
using Fenlalio.CommonLibrary.MvcBase.UIItemCreation.Entities.Fields;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSets;
using Fenlalio.CommonLibrary.MvcLib.Documents.Index;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.External;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Scripts.ViewElementsGenerationImpl;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Client.Containers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

//CustomImplTypeMapping


using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Documents;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class DocumentGroupDetailPreviewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewModel>

	{
     				
 		//# Backup Generated Group Frm Main Form Tbl Main Table Tr Row Link Details
         public virtual void InitializeMainFormMainTableRowLinkDetailsElement()
         {
           // The null check makes this builder idempotent, so a second call reuses the cached row.
           // ParentElement takes whatever _frmMainFormTblMainTable holds at this moment, so the
           // table must be built before this method runs.
           if (this._frmMainFormTblMainTableTrRowLinkDetails == null)
			{
				// The row is assigned to its field before its cell is built, because the cell
				// builder reads this field as its own ParentElement.
				this._frmMainFormTblMainTableTrRowLinkDetails = new MVCViewTableRow()
				{
					Controller = this,					
					Id = "frmMainForm_tblMainTable_trRowLinkDetails",
				ParentElement = this._frmMainFormTblMainTable,
				};
				// The cell collection must exist before the Add below; the cell builder runs in
				// between so its field is set when it is added.
				_frmMainFormTblMainTableTrRowLinkDetails.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRowLinkDetailsCell1Element();
				_frmMainFormTblMainTableTrRowLinkDetails.Cells.Add(this._frmMainFormTblMainTableTrRowLinkDetailsTdCell1);


     		
			}	   
          }
          
   
                

    //# End of Backup Generated Group Frm Main Form Tbl Main Table Tr Row Link Details

     				
 		//# Backup Generated Group Frm Main Form Tbl Main Table Tr Row Link Details Cell1
         public virtual void InitializeMainFormMainTableRowLinkDetailsCell1Element()
         {
           // This uses the same lazy pattern as the row: the cell is created once and then reused
           // until CleanElements sets the field back to null.
           if (this._frmMainFormTblMainTableTrRowLinkDetailsTdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRowLinkDetailsTdCell1 = new MVCViewTableCell()
				{
					Controller = this,					
					Id = "frmMainForm_tblMainTable_trRowLinkDetails_tdCell1",
				ParentElement = this._frmMainFormTblMainTableTrRowLinkDetails,
				};
				
				// The child collection is created before InitializeFileDetailsP3GenElement runs,
				// and that link's ParentElement is this cell, so the cell field must already be
				// assigned.
				_frmMainFormTblMainTableTrRowLinkDetailsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFileDetailsP3GenElement();
				_frmMainFormTblMainTableTrRowLinkDetailsTdCell1.ChildElements.Add(this._lnkFileDetailsP3Gen);


     		
			}	   
          }
          
   
                

    //# End of Backup Generated Group Frm Main Form Tbl Main Table Tr Row Link Details Cell1

     				
 		//# Backup Generated FileDetailsP3Gen
         public virtual void InitializeFileDetailsP3GenElement()
         {
           // The link is built only once per element tree. Its OnClick trigger reads
           // Model.Document.Value.Id here, so the model must already be filled with a document
           // when this runs.
           if (this._lnkFileDetailsP3Gen == null)
			{
				// One wrapper instance serves as the link's Text, HelpText and Title, so all three
				// show the same caption.
				StringValueWrapper valueWrapperlnkFileDetailsP3Genrlnk0 = new StringValueWrapper("See file details...");
				this._lnkFileDetailsP3Gen = new MVCViewLink("BusinessLine.Tendering.DocumentGroupDetailPreview.lnkFileDetailsP3Gen")
				{
					Controller = this,
					Id = "lnkFileDetailsP3Gen",
				CssClass = "DocumentGroupDetailDocument",
				Text = valueWrapperlnkFileDetailsP3Genrlnk0,
				ParentElement = this._frmMainFormTblMainTableTrRowLinkDetailsTdCell1,
				HelpText = valueWrapperlnkFileDetailsP3Genrlnk0,
				Title = valueWrapperlnkFileDetailsP3Genrlnk0,
				};

				// The delegate is evaluated each time the value is read and returns false unless
				// custom code changes it; the link opens its target through the popup trigger
				// added below instead.
				this._lnkFileDetailsP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						
				/* Custom Code for Backup Generated FileDetailsP3Gen OpenFileDetailsPopupWindow begin */
				/* Put any custom code to execute on evaluation of openInNewWindow for _lnkFileDetailsP3Gen link here*/
				/* Custom Code for Backup Generated FileDetailsP3Gen OpenFileDetailsPopupWindow end */

						
	                    return false;                
					});
				// This runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an entry with an empty propertyName, and a value with no HasValue
				// becomes an empty string. For example, values "A" and one unset value give two
				// entries whose propertyValue are "A" and empty, stored in the data-sentencevalues
				// attribute.
				if (this._lnkFileDetailsP3Gen.Text is StringFormatValueWrapper)
				{		
					List<object> valuesList = new List<object>();		
					StringFormatValueWrapper textToAdapt = (this._lnkFileDetailsP3Gen.Text as StringFormatValueWrapper);
						foreach (IValueWrapper<string> val in textToAdapt.Values)
						{
							valuesList.Add(new { propertyName = string.Empty, propertyValue = val.HasValue ? val.Value : string.Empty });
						}
					this._lnkFileDetailsP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				// Clicking the link opens Documents/DocumentDisplay/Index in a resizable,
				// scrollable 750 by 550 popup. The popup receives the document id and both process
				// codes as they stand in the model when the link is built.
				_lnkFileDetailsP3Gen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
					{
						AreaName = "Documents",					
						ControllerName = "DocumentDisplay",					
						ActionName = "Index",
					PopupWidth = 750,
					PopupHeight = 550,
					ShowScrollBars = true,
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument() {Name = "id", Value = this.Model.Document.Value.Id},
						new MVCViewArgument() {Name = "processCodeBuyer", Value = this.Model.ProcessCodeBuyer},
						new MVCViewArgument() {Name = "processCodeSupplier", Value = this.Model.ProcessCodeSupplier}
						)
		
		
					});	
					// Hands the key of the action the popup opens, together with the link, to the
					// base class's service action configuration.
					base.GetServiceActionConfiguration(new string[] { "DocumentDisplay.Index" }, this._lnkFileDetailsP3Gen);
							
			}	   
          }
          
   
                

    //# End of Backup Generated FileDetailsP3Gen

     		
       //Overridden Methods
       public override void InitializeElements()
       {

			// The base elements are initialized first, then the main form, and the
			// after-initialization hook runs last so it sees the complete tree.
			base.InitializeElements();
			InitializeMainFormElement();
			
			/* Custom Code begin */
			/* Put any custom code to execute after element initialization here */
			/* Custom Code end */

			this.OnAfterInitializeElements();

       }
       
  		/// <summary>
  		/// Each placeholder hook reads the current perspective and returns null for every key. An
  		/// override can switch on that perspective to supply a value, help text or tooltip per key.
  		/// </summary>
  		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> ret = null;

			AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewPerspectiveEnum perspective = this.Model.CurrentPerspective; //This is the current perspective on Model.
			
			return ret;
		}


		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> ret = null;

			AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewPerspectiveEnum perspective = this.Model.CurrentPerspective; //This is the current perspective on Model.
			
			return ret;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> ret = null;

			AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewPerspectiveEnum perspective = this.Model.CurrentPerspective; //This is the current perspective on Model.
			
			return ret;
		}
		

 		/// <summary>
 		/// Setting every cached element field to null makes the next call to the lazy
 		/// Initialize*Element methods build the whole tree again, including a fresh link that reads
 		/// the current model values.
 		/// </summary>
 		protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormImgClose = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRowHeader = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1Brkbr0 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedBy = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1 = null;
            this._lblDigitalySignedByGen = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfo = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1 = null;
            this._frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1Brkbr1 = null;
            this._frmMainFormTblMainTableTrRowPlacement = null;
            this._frmMainFormTblMainTableTrRowPlacementTdCell1 = null;
            this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacement = null;
            this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1 = null;
            this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1TdCell1 = null;
            this._lblIsBeingUsedInTheFollowingDocumGen = null;
            this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2 = null;
            this._frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1 = null;
            this._frmMainFormTblMainTableTrRowLinkDetails = null;
            this._frmMainFormTblMainTableTrRowLinkDetailsTdCell1 = null;
            this._lnkFileDetailsP3Gen = null;
        }

        /// <summary>
        /// Index calls this and InitializeModelAttributes on a freshly built model; both are empty
        /// here and exist for overrides.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
                protected override void InitializeModelAttributes()
        {
        }

    		
		/// <summary>
		/// This is an empty hook: posted main form data is not mapped onto the model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}
		
		
		
		
		private void MainFormExtensibleAttributesUpdate()
		{
			
		}
		
		/// <summary>
		/// Builds a model set to the Index init action and passes _currentPerspective as it is,
		/// including when it has no value.
		/// </summary>
		protected override AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewModel CreateModel()
		{
			return new AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewModel(
			AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewInitActionEnum.Index,
			this._currentPerspective);
		}
        /// <summary>
        /// Index requires the credit check and the before-action hook to pass before IndexInternal
        /// loads and renders the page; otherwise it adds a message and, for non-AJAX requests only,
        /// renders the view with the current model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(long? id,string processCodeBuyer,string processCodeSupplier)
		{
		     // The arguments are kept in fields before anything else runs, because
		     // FillInitModelRequestMessage reads them later inside IndexInternal's InitModel call.
		     _indexId = id;
		     _indexProcessCodeBuyer = processCodeBuyer;
		     _indexProcessCodeSupplier = processCodeSupplier;

			// When model storage is enabled, a new model replaces the current one. A null
			// _currentPerspective becomes 0 cast to the perspective enum, so with no perspective
			// set the model starts on that enum's zero value.
			if(ModelStorageEnabled)
			{
				// The order is instanciation hooks, then attributes, then bound arguments, then
				// defaults, then the context URL, so defaults and the URL see a model with its
				// attributes already set.
				this.BeforeModelInstanciation();
				base.Model =  new AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewModel(
				AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewInitActionEnum.Index, 
				(AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewPerspectiveEnum?)(_currentPerspective.HasValue?(int)_currentPerspective.Value:0));
				this.AfterModelInstanciation();
			    InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// This EmptyResult is what an AJAX request gets back when the credit or before-action
			// check fails.
			ActionResult res = new EmptyResult();

			if(HasCreditsToPerformAction("DocumentGroupDetailPreview.Index"))
			{
			    if(ExecuteBeforeActionMetaAction("Index"))
			    {
				    res = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// Credits are charged only after the action ran and reported success. The
					// charge key is ScreenCode plus ".DocumentGroupDetailPreview.Index", so with
					// screen code S the key is "S.DocumentGroupDetailPreview.Index".
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this,this.ScreenCode+".DocumentGroupDetailPreview.Index", "DocumentGroupDetailPreview", "BusinessLine");	
					}
				}
				else
				{
				    // The failure message is added before the view is rendered so it can appear on
				    // the page; elements are built here because IndexInternal, which normally
				    // builds them, did not run.
				    AddExecuteBeforeActionFailedMessage("Index");
					if(!Request.IsAjaxRequest())
					{
				        this.InitializeElements();
						res = View(ViewName,Model);
					}
				}
			}
			else
			{	
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
			        this.InitializeElements();
					res = View(ViewName,Model);
				}
			}
			return res;
		}
		
		
		/// <summary>
		/// Loads the model through InitModel. It stops with an empty result if that load started a
		/// redirect, and builds elements and view actions unless AvoidInitializingElements is set.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			this.InitModel();

			if (this.IsRequestBeingRedirected)
				return new EmptyResult();

			if(!this.AvoidInitializingElements)
			{
				this.InitializeElements();			
				this.InitializeViewActions();
			}
		
			return this.View(this.ViewName,this.Model);
		}

		protected virtual void ProcessIndexBoundArguments()
		{
		
		}
		
		/// <summary>
		/// Only the perspective goes into the query string; the id and process codes are left out.
		/// For example, the DataIsLoaded perspective gives
		/// "Tendering/DocumentGroupDetailPreview/Index?Perspective=DataIsLoaded".
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("Tendering/DocumentGroupDetailPreview/Index");
			sb.AppendFormat("?{0}={1}", "Perspective",this.Model.CurrentPerspective);
			return sb.ToString();
		}

		/// <summary>
		/// Returns null when there is no model or when the model's init action is anything other
		/// than Index.
		/// </summary>
		protected override string GetHyperLink()
		{
		    string hyperLinkToReturn = null;
			if (this.Model != null)
            {
			    AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewInitActionEnum controllerInitAction = (AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewInitActionEnum)this.Model.InitAction;
				switch (controllerInitAction)
				{
				    case AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewInitActionEnum.Index:
					    hyperLinkToReturn = GetIndexHyperLink();
					    break;
					default:
					    break;
				}
			}
			return hyperLinkToReturn;	
		}
		/// <summary>
		/// With no model, or with the DataIsLoaded perspective, this returns "10004874"; any other
		/// perspective falls through to null.
		/// </summary>
		protected override string GetPageId()
		{
		    if (this.Model !=null)
			{
				AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewPerspectiveEnum perspective = this.Model.CurrentPerspective;
				 switch(perspective)
				 {
					 case(AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewPerspectiveEnum.DataIsLoaded):
						return "10004874";
				 }
			}
			else
			{
				return "10004874";
			}

			return null;
		}
		/// <summary>
		/// Unlike GetPageId, a null model gives null here; only the DataIsLoaded perspective yields
		/// "tendering.10004874".
		/// </summary>
		protected override string GetPackageId()
		{
			if (this.Model !=null)
			{
				AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewPerspectiveEnum perspective = this.Model.CurrentPerspective;
				 switch(perspective)
				 {
					 case(AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewPerspectiveEnum.DataIsLoaded):
						return "tendering.10004874";
				 }
			}
			return null;
		}
		/// <summary>
		/// Setting AvoidCallingInitTransaction skips the service call, the model fill and the page
		/// name. The service client is disposed when the using block ends, and the response is
		/// consumed after that.
		/// </summary>
		protected override void InitModelInternal()
		{
			if(!AvoidCallingInitTransaction)
			{
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitDocumentGroupDetailPreviewModelResponseMessage resp = null;
				using (var proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					AlneDex.BLTemplate.Services.Contracts.Tendering.InitDocumentGroupDetailPreviewModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitDocumentGroupDetailPreviewModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(req);
					/*InitModelCustomRequestMessageFiller CustomCode begin */
					/* Place here any code that needs to execute after mapping request message from model */
					/*InitModelCustomRequestMessageFiller CustomCode end */			
					resp = proxy.InitDocumentGroupDetailPreviewModel(req);
				}
				FillModel(resp);
				// The page name is taken from the screen label sentence for ScreenCode and
				// "DocumentGroupDetailPreview" after the model is filled.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "DocumentGroupDetailPreview"));
			}
		}

		/// <summary>
		/// Each response member is copied only when it is not null, so a null member leaves the
		/// existing model value in place. Value and OriginalValue are set to the same object, so
		/// newly loaded data starts with no difference between them. OnAfterFillModel runs last and
		/// sees all copied values.
		/// </summary>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitDocumentGroupDetailPreviewModelResponseMessage resp)
		{
			if(resp.DocumentGroupDetail != null)
			{
			    this.Model.DocumentGroupDetail.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.DocumentGroupDetail.Value,resp.DocumentGroupDetail);
				this.Model.DocumentGroupDetail.OriginalValue=this.Model.DocumentGroupDetail.Value;
			}
			if(resp.Document != null)
			{
			    this.Model.Document.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(this.Model.Document.Value,resp.Document);
				this.Model.Document.OriginalValue=this.Model.Document.Value;
			}
			if(resp.ProcessCodeBuyer != null)
			{
			    this.Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
				this.Model.ProcessCodeBuyer.OriginalValue=this.Model.ProcessCodeBuyer.Value;
			}
			if(resp.ProcessCodeSupplier != null)
			{
			    this.Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
				this.Model.ProcessCodeSupplier.OriginalValue=this.Model.ProcessCodeSupplier.Value;
			}
            this.OnAfterFillModel();
		}

		/// <summary>
		/// The request is filled only for the Index init action. _indexId.Value needs Index to have
		/// received an id, because reading Value from an empty long? throws
		/// InvalidOperationException.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitDocumentGroupDetailPreviewModelRequestMessage req)
		{
			if ((AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewInitActionEnum)this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewInitActionEnum.Index)
			{
			     req.DocumentGroupDetailId = this._indexId.Value;
			     req.ProcessCodeBuyer = this._indexProcessCodeBuyer;
			     req.ProcessCodeSupplier = this._indexProcessCodeSupplier;
                 req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.DocumentGroupDetailPreviewInitActionEnum.Index.ToString();
			}
			
		}
 
    }   
}
