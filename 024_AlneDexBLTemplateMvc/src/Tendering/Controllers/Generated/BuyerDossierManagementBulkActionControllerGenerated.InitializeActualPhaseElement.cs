/*
 * Builds the per-row view elements for two columns of the buyer dossier result list: a span
 * showing each row's actual phase with an ellipsis setting, and a "View/Edit" link to the
 * BuyerDossierEdit page's Update action. Both methods take the column element, the row's value
 * node and the row index. They use the index to give each element a row-unique id, attach it to
 * this controller and set the passed column as its parent. When an element's text is a format
 * wrapper, its argument values are serialized into a data-sentencevalues attribute. The link's
 * query arguments are read from the controller's current Model, so Model must be set before the
 * link is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Caching;
	using Fenlalio.CommonLibrary.Enumerations;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Binders;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewModel;
	using Fenlalio.ReferenceData.Mvc.ReferenceData;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc.Models;
	using AlneDex.ReferenceData.Mvc.Client.Models;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	
	
	/// <summary>
	/// Controller responsible for performing the result of action bulk actions.
	/// </summary>
	public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
	{
		
		/// <summary>
		/// Initializes Actual Phase.
		/// </summary>
		/// <param name="actualPhaseColColumn">Column of actualPhaseCol used for creation of current element</param>
		/// <param name="item">Model used for the result list</param>
		/// <param name="rowIdxResultList">Row index</param>
		/// <returns>MVCViewElement that represents Actual Phase.</returns>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeActualPhaseElement(MVCViewElement actualPhaseColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis return_v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(null);
			return_v.Controller = this;
			return_v.Id = string.Format("spnActualPhase_{0}", rowIdxResultList);
			// ValueNode is a delegate, so item.Value.ActualPhase is read only when it is invoked,
			// not here, and it does not check item.HasValue the way the Text assignment below
			// does.
			return_v.ValueNode = () => item.Value.ActualPhase;
			return_v.ParentElement = actualPhaseColColumn;
			// The display limit of 50 characters and the "(...)" marker on the next line are
			// settings handed to the span, which shows the phase text with them.
			return_v.NumberOfCharactersToDisplay = 50;
			return_v.EllipsisSymbol = "(...)";
			// Text becomes null when the row has no value or the phase holds no value, so a
			// missing phase renders as an empty span instead of throwing.
			return_v.Text = item.HasValue && item.Value.ActualPhase.HasValue ? item.Value.ActualPhase : null;
			// Only a format wrapper has a Values list. Each value becomes an entry with an empty
			// Key, and a value without HasValue becomes an empty string, so values "A" and an
			// empty one serialize as [{Key:"",Value:"A"},{Key:"",Value:""}].
			if(return_v.Text as StringFormatValueWrapper != null)
			{
				List<object> stringValuesList_v = new List<object>();
				StringFormatValueWrapper sentenceText_v = return_v.Text as StringFormatValueWrapper;
				foreach(var wrapper_v in sentenceText_v.Values)
				{
					stringValuesList_v.Add(new { Key=string.Empty, Value=wrapper_v.HasValue ? wrapper_v.Value : string.Empty });
				}
				return_v.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValuesList_v);
			}
			// The phase node gets an identifier only when it exists and is enabled. Its Name
			// equals the span's Id, so for row 3 both are "spnActualPhase_3", tying the model node
			// to this span.
			if(item.HasValue && item.Value.ActualPhase != null && item.Value.ActualPhase.IsEnabled)
			{
				MVCViewElementNodeIdentifier spnActualPhaseIdentifier_v = new MVCViewElementNodeIdentifier(item.Value.ActualPhase);
				spnActualPhaseIdentifier_v.Name = string.Format("spnActualPhase_{0}", rowIdxResultList);
				item.Value.ActualPhase.NodeId = spnActualPhaseIdentifier_v;
			}
			return return_v;
		}
		
		/// <summary>
		/// Initializes MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_EditCol_EditColLink link element.
		/// </summary>
		/// <param name="editColColumn">Column of editCol used for creation of current element</param>
		/// <param name="item">Model used for the result list</param>
		/// <param name="rowIdxResultList">Row index</param>
		/// <returns>MVCViewLink that represents MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_EditCol_EditColLink.</returns>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper is shared as help text, title and visible text, so all three show the
			// same "View/Edit" label.
			StringValueWrapper editColLinkHelpTextValue_v = new StringValueWrapper("View/Edit");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink return_v = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
			return_v.Controller = this;
			return_v.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
			return_v.ParentElement = editColColumn;
			return_v.HelpText = editColLinkHelpTextValue_v;
			return_v.Title = editColLinkHelpTextValue_v;
			return_v.Text=editColLinkHelpTextValue_v;
			// The delegate always yields false, so the link opens in the same window.
			return_v.OpenInNewWindow=new DelegateValueWrapper<bool>(()=>false);
			// This is the same sentence-values handling as in the actual phase span, applied to
			// the link text.
			if(return_v.Text as StringFormatValueWrapper != null)
			{
				List<object> stringValuesList_v = new List<object>();
				StringFormatValueWrapper sentenceText_v = return_v.Text as StringFormatValueWrapper;
				foreach(var wrapper_v in sentenceText_v.Values)
				{
					stringValuesList_v.Add(new { Key=string.Empty, Value=wrapper_v.HasValue ? wrapper_v.Value : string.Empty });
				}
				return_v.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValuesList_v);
			}
			// The arguments pass the current page name and URL as prevCtxLbl and prevCtxUrl, plus
			// the row's UniqueIdentifier. Unlike the span, item.Value is read here without
			// checking item.HasValue.
			MVCViewArgumentCollection navigateArguments_v = this.CreateViewArgumentCollection(
				new MVCViewArgument{Name = "prevCtxLbl", Value = base.Model.CurrentPageName},
				new MVCViewArgument{Name = "prevCtxUrl", Value = base.Model.CurrentUrl},
				new MVCViewArgument{Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier}
			);
			// The URL targets the Update action of the BuyerDossierEdit controller in this
			// controller's AREA_NAME area, with the arguments above.
			return_v.Href=new StringValueWrapper(MVCHelper.CreateUrl(null,AREA_NAME, "BuyerDossierEdit", "Update", navigateArguments_v, false));
			// The service action configuration is looked up under "BuyerDossierEdit.Update", the
			// same controller and action as the Href, and applied to this link.
			this.GetServiceActionConfiguration(new List<string>{"BuyerDossierEdit.Update"}, return_v);
			return return_v;
		}
	}
}
