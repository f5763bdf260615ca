/*
 * Builds the per-row action links (download, edit, detail) of a contract document grid and the
 * button bar of that document list, as one part of a partial controller class. Each link method
 * takes the grid column, the row's document node and the row index. It gives the link a
 * row-specific id, attaches a click trigger carrying that row's DocumentId, and passes the link
 * with its service action name to GetServiceActionConfiguration. The edit and detail links open
 * modal dialogs in the Documents area whose callback URL points at this controller's
 * RefreshContracts action. The button bar is built only while its field is null, adding its
 * buttons in a fixed order.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Services.Client;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestContractDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestContractDocumentsModel>
	{
		#region Virtual element instance methods

		/// <summary>
		/// Creates the download link for one grid row; the caller supplies the column as parent,
		/// the row's node and the zero-based or one-based row index used only to make the id
		/// unique.
		/// </summary>
		public virtual MVCViewLink InitializeDownloadLinkP3GenElement(MVCViewElement columnDownloadDocumentColumn, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			// One wrapper instance serves as help text, title and visible text, so all three read
			// "Download".
			StringValueWrapper helpText = new StringValueWrapper(@"Download");
			MVCViewLink lnkDownloadLinkP3Gen;
			// The id carries the row index, e.g. row 3 gives "lnkDownloadLinkP3Gen_3", keeping ids
			// distinct across rows.
			lnkDownloadLinkP3Gen = new MVCViewLink(@"BusinessLine.Tendering.RequestContractDocuments.lnkDownloadLinkP3Gen")
			{
				Controller = this,
				Id = String.Format("lnkDownloadLinkP3Gen_{0}", rowIdxGridDocumentList),
				ParentElement = columnDownloadDocumentColumn,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate returns false on every evaluation, so the link never opens
						// a new window.
						return false;
					})
			};
			// Only runs when the link text is a format wrapper; its values are then exposed to the
			// page as JSON in a data attribute.
			if (lnkDownloadLinkP3Gen.Text is StringFormatValueWrapper)
			{
				IList<object> values = new List<object>();
				StringFormatValueWrapper wrapper = lnkDownloadLinkP3Gen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> wrp in wrapper.Values)
				{
					// A value wrapper without a value contributes an empty string, so the
					// serialized list keeps one entry per format value in order.
					values.Add(new { Value = wrp.HasValue ? wrp.Value : string.Empty });
				}
				lnkDownloadLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Clicking sends an AJAX GET to DownloadFile with the row's DocumentId and blocks the
			// form meanwhile; the cast throws InvalidCastException if the node's value is not a
			// ContractDocumentModelGenerated.
			lnkDownloadLinkP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = @"Tendering",
					ControllerName = @"RequestContractDocuments",
					ActionName = "DownloadFile",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = @"documentId",
							Value = ((ContractDocumentModelGenerated)item.Value).DocumentId
						})
				});
	
			
			// The link is handed over together with the service action name it triggers.
			GetServiceActionConfiguration(new [] 
				{
					"RequestContractDocuments.DownloadFile",
				}, lnkDownloadLinkP3Gen);
			return lnkDownloadLinkP3Gen;
		}

		/// <summary>
		/// Creates the edit link for one grid row, matching the download link in id pattern and
		/// text handling but opening a modal editor instead.
		/// </summary>
		public virtual MVCViewLink InitializeEditLinkP3GenElement(MVCViewElement columnEditDocumentColumn, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			StringValueWrapper helpText = new StringValueWrapper(@"Edit");
			MVCViewLink lnkEditLinkP3Gen;
			lnkEditLinkP3Gen = new MVCViewLink(@"BusinessLine.Tendering.RequestContractDocuments.lnkEditLinkP3Gen")
			{
				Controller = this,
				Id = String.Format("lnkEditLinkP3Gen_{0}", rowIdxGridDocumentList),
				IsVisible = new DelegateValueWrapper<bool?>(() => ((ContractDocListModelGenerated)Model.DocumentList.Value).ContractDocuments.IsEnabled
					&& !Equals(Model.CurrentPerspective,RequestContractDocumentsPerspectiveEnum.ViewProcedure)),
				ParentElement = columnEditDocumentColumn,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
			};
			if (lnkEditLinkP3Gen.Text is StringFormatValueWrapper)
			{
				IList<object> values = new List<object>();
				StringFormatValueWrapper wrapper = lnkEditLinkP3Gen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> wrp in wrapper.Values)
				{
					values.Add(new { Value = wrp.HasValue ? wrp.Value : string.Empty });
				}
				lnkEditLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Opens DocumentEdit/Index in a 750 by 550 modal dialog that Esc does not close,
			// passing the document id and the current request's PPI as processCodeBuyer.
			lnkEditLinkP3Gen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = @"DocumentEdit",
					DialogHeight = 550,
					DialogWidth = 750,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Documents",
					ControllerName = "DocumentEdit",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = @"id",
							Value = ((ContractDocumentModelGenerated)item.Value).DocumentId
						},
						new MVCViewArgument()
						{
							Name = @"processCodeBuyer",
							Value = ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).PPI
						}),
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME,"RequestContractDocuments",@"RefreshContracts", false)
				});
	
			
			// Registers the edit link under the DocumentEdit.Index service action.
			GetServiceActionConfiguration(new [] 
				{
					"DocumentEdit.Index",
				}, lnkEditLinkP3Gen);
			return lnkEditLinkP3Gen;
		}

		/// <summary>
		/// Creates the read-only detail link for one grid row; unlike the edit link it has no
		/// visibility condition and shows in every perspective.
		/// </summary>
		public virtual MVCViewLink InitializeDetailLinkP3GenElement(MVCViewElement columnDetailDocumentColumn, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
		{
			StringValueWrapper helpText = new StringValueWrapper(@"Detail");
			MVCViewLink lnkDetailLinkP3Gen;
			lnkDetailLinkP3Gen = new MVCViewLink(@"BusinessLine.Tendering.RequestContractDocuments.lnkDetailLinkP3Gen")
			{
				Controller = this,
				Id = String.Format("lnkDetailLinkP3Gen_{0}", rowIdxGridDocumentList),
				ParentElement = columnDetailDocumentColumn,
				HelpText = helpText,
				Title = helpText,
				Text = helpText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
			};
			if (lnkDetailLinkP3Gen.Text is StringFormatValueWrapper)
			{
				IList<object> values = new List<object>();
				StringFormatValueWrapper wrapper = lnkDetailLinkP3Gen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> wrp in wrapper.Values)
				{
					values.Add(new { Value = wrp.HasValue ? wrp.Value : string.Empty });
				}
				lnkDetailLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			// Same modal setup as the edit link, but targets DocumentDisplay/Detail under the
			// DocumentDisplay dialog id.
			lnkDetailLinkP3Gen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = @"DocumentDisplay",
					DialogHeight = 550,
					DialogWidth = 750,
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Documents",
					ControllerName = "DocumentDisplay",
					ActionName = "Detail",
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = @"id",
							Value = ((ContractDocumentModelGenerated)item.Value).DocumentId
						},
						new MVCViewArgument()
						{
							Name = @"processCodeBuyer",
							Value = ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).PPI
						}),
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "RequestContractDocuments", @"RefreshContracts", false)
				});
	
			
			// Registers the detail link under the DocumentDisplay.Detail service action.
			GetServiceActionConfiguration(new [] 
				{
					"DocumentDisplay.Detail",
				}, lnkDetailLinkP3Gen);
			return lnkDetailLinkP3Gen;
		}

		/// <summary>
		/// Builds the button bar of the document list once; later calls find the field set and do
		/// nothing.
		/// </summary>
		public virtual void InitializeDocumentListP2GenButtonsElement()
		{
			if(_fdsDocumentListP2GenDivButtons == null)
			{
				// The div hangs under _fdsDocumentListP2Gen and is hidden in the ViewProcedure
				// perspective, which hides all its buttons with it.
				this._fdsDocumentListP2GenDivButtons = new MVCViewDiv(null)
				{
					Controller = this,
					Id = @"fdsDocumentListP2Gen_divButtons",
					CssClass = @"FenlalioButtonLine",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective,RequestContractDocumentsPerspectiveEnum.ViewProcedure)),
					ParentElement = _fdsDocumentListP2Gen
				};
			
				// A new collection is created before the adds, so the buttons appear in exactly
				// the order added below.
				_fdsDocumentListP2GenDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each button field is read right after its initialize call, so that call must
				// have assigned the field before it is added.
				InitializeCreateTemplateGenElement();
				_fdsDocumentListP2GenDivButtons.ChildElements.Add(_btnCreateTemplateGen);
				InitializeAddDocumentsGenElement();
				_fdsDocumentListP2GenDivButtons.ChildElements.Add(_btnAddDocumentsGen);
				InitializeRemoveSelectedGenElement();
				_fdsDocumentListP2GenDivButtons.ChildElements.Add(_btnRemoveSelectedGen);
				InitializeUploadDocumentGenElement();
				_fdsDocumentListP2GenDivButtons.ChildElements.Add(_btnUploadDocumentGen);
				InitializeSignAllGenElement();
				_fdsDocumentListP2GenDivButtons.ChildElements.Add(_btnSignAllGen);
				InitializeSignSelectedGenElement();
				_fdsDocumentListP2GenDivButtons.ChildElements.Add(_btnSignSelectedGen);
				// Registers the finished div under the key "DocumentListP2GenButtons" so it can be
				// looked up later.
				AddViewElementInstance("DocumentListP2GenButtons", _fdsDocumentListP2GenDivButtons);
			}
		}

		#endregion Virtual element instance methods
	}
}
