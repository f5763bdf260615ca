/*
 * Builds the view elements of the RequestAttestationDocuments page's other-documents area: per-row
 * controls for each required other document, and a placeholder table. The per-row initializers
 * take the column element, the row's model node and the row index. Each creates a new element
 * whose Id ends in that index, attaches an AJAX GET trigger to an action on the
 * RequestAttestationDocuments controller, and then passes the element to
 * GetServiceActionConfiguration. The placeholder initializers instead build a table, then a row,
 * then cells, and store each in a controller field; an element is created only while its field is
 * null. Each child reads its parent from the field its caller has just assigned, so the table must
 * be initialized first, then the row, then its cells.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
	/// Generated class that handles the UI actions for the RequestAttestationDocuments page
	///</summary>
	public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
		#region UI Action Handlers

		#region ViewElement Initializations

		/// <summary>
		/// Creates the delete icon for one other-document row. Its visibility is read through a
		/// delegate, so it reflects the model when the value is read rather than when the icon is
		/// built. The icon is hidden in the ViewProcedure perspective and whenever the list is
		/// disabled.
		/// </summary>
		public virtual MVCViewImage InitializeDeleteDocElement(
		MVCViewElement columnOtherDocumentDescriptionColumn,
		RequiredOtherDocumentModelValueNode item,
		int rowIdxGridOtherDocuments)
		{
		
		    // One wrapper serves as both HelpText and Title, while Alt gets its own wrapper with
		    // the same text, so changing the label means editing both strings.
		    StringValueWrapper elementHelpText130238 = new StringValueWrapper("Delete Documment");
		    // The row index makes the Id unique per row, e.g. row 2 gives imgDeleteDoc_2. The icon
		    // path is passed through GenerateContentUrl before it is used as the image source.
		    MVCViewImage ret = new MVCViewImage("BusinessLine.Tendering.RequestAttestationDocuments.imgDeleteDoc@Alt")
		                                         {
		                                             Controller = this,
		                                             Id = string.Format("imgDeleteDoc_{0}", rowIdxGridOtherDocuments),
		                                             CssClass = "MarginLeft2 VerticalAlignMiddle ImgHover",
		                                             IsVisible = new DelegateValueWrapper<bool?>(() => Model.OtherDocumentsList.IsEnabled && !Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.ViewProcedure)),
		                                             
									Alt = new StringValueWrapper("Delete Documment"),
		                                                                                                          ParentElement = columnOtherDocumentDescriptionColumn,
		                                                                                                          HelpText = elementHelpText130238,
		                                                                                                         
		                                             Title = elementHelpText130238,
		                                             
		                                             Source = new StringValueWrapper(GenerateContentUrl(@"Images\Icons\cross_small_gray.png"))};
		    
		    		    // Sent as an AJAX GET with the form blocked, so no second click can fire
		    		    // while the removal is processing.
		    		    ret.OnClick.Add(new MVCViewElementCallActionTrigger
		                    {
		                        AreaName = AREA_NAME,
		                        ControllerName = "RequestAttestationDocuments",
		                        ActionName = "RemoveOtherDocument",
		                        UseAjax = true,
		                        BlockForm = true,
		                        Method = System.Web.Mvc.HttpVerbs.Get,
		                        Arguments = new MVCViewArgumentCollection
		                        (
		                            
		                            
		                            new MVCViewArgument
		                            {
		                                Name = @"otherDocId",
		                                Value = item.Value.Id
		                            }
		                        )
		                    });
		// Lets service-action configuration for RemoveOtherDocument adjust the icon after its
		// defaults are set; it must run after the trigger is added.
		GetServiceActionConfiguration(new string[] { "RequestAttestationDocuments.RemoveOtherDocument" }, ret);
		    // The icon is not stored in a field or registered with AddViewElementInstance, so each
		    // call builds a new instance.
		    return ret;
		}

		/// <summary>
		/// Creates the contract-phase checkbox for one row. IsEnabled is computed once here rather
		/// than through a delegate. It is true only when the list is enabled, the perspective is
		/// not ViewProcedure and the row is not marked as removed on amendment. For example, a
		/// RemovedOnAmendment of null or false leaves the box enabled, while true disables it.
		/// </summary>
		public virtual MVCViewCheckBox InitializeOtherDocumentsContractPhaseCBElement(
		MVCViewElement otherDocumentsContractPhaseColumn,
		RequiredOtherDocumentModelValueNode item,
		int rowIdxGridOtherDocuments)
		{
		
		    // Id and Name share the same row-suffixed value, e.g.
		    // chkOtherDocumentsContractPhaseCB_1 for row 1.
		    StringValueWrapper elementHelpText130243 = new StringValueWrapper("");
		    // The key ends in "@" with nothing after it, matching the empty help text and title
		    // below.
		    MVCViewCheckBox ret = new MVCViewCheckBox("BusinessLine.Tendering.RequestAttestationDocuments.chkOtherDocumentsContractPhaseCB@")
		                                              {
		                                                  Controller = this,
		                                                  Id = string.Format("chkOtherDocumentsContractPhaseCB_{0}", rowIdxGridOtherDocuments),
		                                                  Name = string.Format("chkOtherDocumentsContractPhaseCB_{0}", rowIdxGridOtherDocuments),
		                                                  IsEnabled = Model.OtherDocumentsList.IsEnabled && !Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.ViewProcedure) && (item.Value.RemovedOnAmendment.HasValue ? !Equals(item.Value.RemovedOnAmendment.Value,true) : true),
		                                                      ParentElement = otherDocumentsContractPhaseColumn,
		                                                      HelpText = elementHelpText130243,
		                                                     
		                                                  Title = elementHelpText130243,
		                                                  
		                                                  
		                    		                            };
		    
		    		    // A click sends the document id with deliverOnAward fixed to true. The
		    		    // checkbox's checked state is not among the arguments passed here.
		    		    ret.OnClick.Add(new MVCViewElementCallActionTrigger
		                    {
		                        AreaName = AREA_NAME,
		                        ControllerName = "RequestAttestationDocuments",
		                        ActionName = "OnOtherDocumentDeliverOnAwardChange",
		                        UseAjax = true,
		                        BlockForm = true,
		                        Method = System.Web.Mvc.HttpVerbs.Get,
		                        Arguments = new MVCViewArgumentCollection

		                        (
		                        
		                            new MVCViewArgument
		                            {
		                                Name = @"otherDocumentId",
		                                Value = item.Value.Id
		                            },
									new MVCViewArgument
		                            {
		                                Name = "deliverOnAward",
		                                Value = new BooleanValueWrapper(true)
		                            }
		                        )
		                    });
		// Applied after the trigger so configuration for this action can override the checkbox's
		// settings.
		GetServiceActionConfiguration(new string[] { "RequestAttestationDocuments.OnOtherDocumentDeliverOnAwardChange" }, ret);
		    // The checkbox is not cached in a field, so each call returns a new one.
		    return ret;
		}

		/// <summary>
		/// Attestation-phase counterpart of the contract-phase checkbox. It uses the same
		/// enablement rule, computed once at construction, and the same Id and Name pattern under
		/// its own prefix.
		/// </summary>
		public virtual MVCViewCheckBox InitializeOtherDocumentsAttestationPhaseCBElement(
		MVCViewElement otherDocumentsAttestationPhaseColumn,
		RequiredOtherDocumentModelValueNode item,
		int rowIdxGridOtherDocuments)
		{
		
		    StringValueWrapper elementHelpText130249 = new StringValueWrapper("");
		    // The Id and Name suffix comes from the same row index as the contract-phase box, so
		    // both checkboxes of a row end in the same number.
		    MVCViewCheckBox ret = new MVCViewCheckBox("BusinessLine.Tendering.RequestAttestationDocuments.chkOtherDocumentsAttestationPhaseCB@")
		                                              {
		                                                  Controller = this,
		                                                  Id = string.Format("chkOtherDocumentsAttestationPhaseCB_{0}", rowIdxGridOtherDocuments),
		                                                  Name = string.Format("chkOtherDocumentsAttestationPhaseCB_{0}", rowIdxGridOtherDocuments),
		                                                  IsEnabled = Model.OtherDocumentsList.IsEnabled && !Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.ViewProcedure) && (item.Value.RemovedOnAmendment.HasValue ? !Equals(item.Value.RemovedOnAmendment.Value,true) : true),
		                                                      ParentElement = otherDocumentsAttestationPhaseColumn,
		                                                      HelpText = elementHelpText130249,
		                                                     
		                                                  Title = elementHelpText130249,
		                                                  
		                                                  
		                    		                            };
		    
		    		    // Calls the same OnOtherDocumentDeliverOnAwardChange action as the
		    		    // contract-phase box but with deliverOnAward set to false, so this flag is
		    		    // the only argument that tells the two columns apart.
		    		    ret.OnClick.Add(new MVCViewElementCallActionTrigger
		                    {
		                        AreaName = AREA_NAME,
		                        ControllerName = "RequestAttestationDocuments",
		                        ActionName = "OnOtherDocumentDeliverOnAwardChange",
		                        UseAjax = true,
		                        BlockForm = true,
		                        Method = System.Web.Mvc.HttpVerbs.Get,
		                        Arguments = new MVCViewArgumentCollection

		                        (
		                        
		                            new MVCViewArgument
		                            {
		                                Name = @"otherDocumentId",
		                                Value = item.Value.Id
		                            },
									new MVCViewArgument
		                            {
		                                Name = "deliverOnAward",
		                                Value = new BooleanValueWrapper(false)
		                            }
		                        )
		                    });
		// Uses the same configuration key as the contract-phase checkbox, so one configuration
		// entry applies to the checkboxes in both columns.
		GetServiceActionConfiguration(new string[] { "RequestAttestationDocuments.OnOtherDocumentDeliverOnAwardChange" }, ret);
		    return ret;
		}
		/// <summary>
		/// Lazily builds the placeholder grid once per controller instance; later calls reuse the
		/// stored table, so its visibility must stay delegate-based to react to model changes made
		/// after construction.
		/// </summary>
		public virtual void InitializeOtherDocumentsDummyDocElement()
		{
		// The null check makes repeated calls harmless: a second call leaves the existing table
		// and its registration as they are.
		if(_tblOtherDocumentsDummyDoc == null)
		{
		// Visibility trace: outside ViewProcedure, with OtherDocumentsRequired set to true and
		// visible, the table follows OtherDocumentsList.IsEnabled. If any of these conditions
		// fails, e.g. OtherDocumentsRequired is null or false, the table is hidden. ParentElement
		// takes the layout cell field as it stands at this moment.
		MVCViewTable ret	= new MVCViewTable { Controller = this, Id = "tblOtherDocumentsDummyDoc",
		                                         CssClass = "FenlalioGrid",
		                                             IsVisible = new DelegateValueWrapper<bool?>(() => (!Equals(Model.CurrentPerspective, RequestAttestationDocumentsPerspectiveEnum.ViewProcedure) && Model.OtherDocumentsRequired.HasValue && Model.OtherDocumentsRequired.Value.Value && Model.OtherDocumentsRequired.IsVisible) ? Model.OtherDocumentsList.IsEnabled : false),
		                                                      ParentElement = _divOtherDocsP2GenTblOtherDocsTableTrRow2TdCell1};
		      // The field is assigned before the children are built because
		      // InitializeDummyDocElement reads _tblOtherDocumentsDummyDoc as the row's parent;
		      // assigning it afterwards would leave the row's ParentElement null.
		      _tblOtherDocumentsDummyDoc = ret;
		
			// A new child collection must exist before the Add below can run.
			ret.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The row is attached after initialization; if _trDummyDoc already existed, the same row
		// instance is added again rather than a new one.
		InitializeDummyDocElement();
		// The row is added through the field rather than through ret, and both refer to the same
		// table at this point.
		_tblOtherDocumentsDummyDoc.ChildElements.Add(_trDummyDoc);
		    // Registered under the key OtherDocumentsDummyDoc only inside the null branch, so
		    // registration happens once per controller instance.
		    AddViewElementInstance("OtherDocumentsDummyDoc", _tblOtherDocumentsDummyDoc);
		}
		}
		/// <summary>
		/// Builds the placeholder row once per controller instance and gives it the
		/// BorderBottomGrey2 class.
		/// </summary>
		public virtual void InitializeDummyDocElement()
		{
		if(_trDummyDoc == null)
		{
		// The row's ParentElement is read at construction, so this method relies on the table
		// field being set first when called from InitializeOtherDocumentsDummyDocElement.
		MVCViewTableRow ret	= new MVCViewTableRow { Controller = this, Id = "trDummyDoc",
		                                         
		                                             CssClass = "BorderBottomGrey2",
		                                                      
		                                                      ParentElement = _tblOtherDocumentsDummyDoc};
		      // Stored before the cells are created since each cell initializer takes _trDummyDoc
		      // as its parent.
		      _trDummyDoc = ret;
		
			// Cell order here defines column order: description, contract phase, attestation
			// phase, matching the real document grid's columns.
			_trDummyDoc.Cells = new MVCViewTableCellCollection();
		InitializeDummyDocDescriptionElement();
		// Each Add reads its field right after the matching initializer runs. Moving an Add before
		// its call would add whatever value the field held earlier, possibly null.
		_trDummyDoc.Cells.Add(_tdDummyDocDescription);
		InitializeDummyDocContractPhaseElement();
		_trDummyDoc.Cells.Add(_tdDummyDocContractPhase);
		InitializeDummyDocAttestationPhaseElement();
		_trDummyDoc.Cells.Add(_tdDummyDocAttestationPhase);
		    // Registered as DummyDoc, and as with the table, only when the row is first created.
		    AddViewElementInstance("DummyDoc", _trDummyDoc);
		}
		}
		/// <summary>
		/// Creates the description cell once, fixed at 64% width, with top and bottom padding.
		/// </summary>
		public virtual void InitializeDummyDocDescriptionElement()
		{
		if(_tdDummyDocDescription == null)
		{
		MVCViewTableCell ret	= new MVCViewTableCell { Controller = this, Id = "tdDummyDocDescription",
		                                         CssClass = "PaddingBottom5 PaddingTop5",
		                                             
		                                              Width =  new Unit("64%"),
		                                                      ParentElement = _trDummyDoc};
		      // Assigned before creating the text child, which uses this cell as its parent.
		      _tdDummyDocDescription = ret;
		
			// The child collection has to be created here, before the text element is added to it.
			ret.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeDummyDocDescriptionTxtElement();
		// The text element is added through its field, which the preceding initializer call is
		// expected to have set.
		_tdDummyDocDescription.ChildElements.Add(_txtDummyDocDescriptionTxt);
		    // Registered as DummyDocDescription only after its text child has been attached.
		    AddViewElementInstance("DummyDocDescription", _tdDummyDocDescription);
		}
		}
		#endregion

		#endregion
	}
}
