/*
 * Builds the view elements for the support view. For each lead row it builds a title span, a
 * status span and a "Select" link, and the link calls the SelectLead action over Ajax with the
 * lead's id and title. It also builds the company support form and its search field set. The row
 * methods return a new element on every call, with ids suffixed by the row index. The form and
 * field set methods fill shared controller fields only while those fields are null, then call the
 * next initializer and add the element it stored as a child.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using List = System.Collections.Generic.List<string>;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
	{
		#region Elements Initializers

		/// <summary>
		/// Builds the title cell for one lead row. The id embeds rowIdxLead, so row 3 gets
		/// "tdLeadTitleColP2Gen_spnLeadTitle_3" and each row's span has its own id.
		/// </summary>
		public virtual MVCViewSpan InitializeLeadTitleColP2GenLeadTitleElement(MVCViewElement leadTitleColColumn, AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryResultSetModelValueNode item, int rowIdxLead)
		{
			// ValueNode is a lambda, so the Title node is read from item each time it is invoked,
			// not captured here.
			var spnActualElement = new MVCViewSpan {
				Controller = this,
				Id = string.Format("tdLeadTitleColP2Gen_spnLeadTitle_{0}", rowIdxLead),
				ValueNode = (() => ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title),
				ParentElement = leadTitleColColumn
			};
			
			// Text is the Title node only when both the row item and its Title hold a value;
			// otherwise Text is null.
			spnActualElement.Text = (item.HasValue && ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title.HasValue ? ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title : null);
			// Only a StringFormatValueWrapper carries format values. Each value becomes a pair
			// with an empty key, a value without HasValue becomes an empty string, and the list is
			// serialized into the data-sentencevalues attribute.
			if (spnActualElement.Text is StringFormatValueWrapper)
			{
			    var arraySentence = new List<object>();
			    var sentenceValues = spnActualElement.Text as StringFormatValueWrapper;
			    
			    foreach (var sentenceValue in sentenceValues.Values)
			    {
			        arraySentence.Add(new {
			                                key = string.Empty,
			                                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
			                              });
			    }
			    
			    spnActualElement.Attributes["data-sentencevalues"] = arraySentence.SerializeToHtmlAttribute();
			}
			
			// The ReferenceEquals test keeps IsEnabled from being read on a null Title. Only an
			// enabled Title on a row with a value gets a NodeId.
			if (item.HasValue && !ReferenceEquals(((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title, null) && ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title.IsEnabled)
			{
			    // The identifier's Name is set to the same string as the span's Id, which ties the
			    // model node to this row's element.
			    var tdLeadTitleColP2GenspnLeadTitlenodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title);
			    tdLeadTitleColP2GenspnLeadTitlenodeId.Name = string.Format("tdLeadTitleColP2Gen_spnLeadTitle_{0}", rowIdxLead);
			    ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title.NodeId = tdLeadTitleColP2GenspnLeadTitlenodeId;
			}
			return spnActualElement;
		}
		/// <summary>
		/// Builds the status cell for one lead row in the same way as the title cell, but it also
		/// names a screen code after the status value.
		/// </summary>
		public virtual MVCViewSpan InitializeLeadStatusColP2GenLeadStatusElement(MVCViewElement leadStatusColColumn, AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryResultSetModelValueNode item, int rowIdxLead)
		{
			// AddIfNew registers the screen code with IncludedScreenCodes at most once, even
			// though this runs for every row.
			IncludedScreenCodes.AddIfNew("Marketplace.Crm.LeadStatus");
			// The span's code is "Marketplace.Crm.LeadStatus." followed by
			// Status.Value.ToString(), so a status value X gives "Marketplace.Crm.LeadStatus.X".
			// This reads item.Value and Status directly, outside the HasValue checks that guard
			// Text below.
			var spnActualElement = new MVCViewSpan("Marketplace.Crm.LeadStatus." + ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Status.Value.ToString()) {
				Controller = this,
				Id = string.Format("tdLeadStatusColP2Gen_spnLeadStatus_{0}", rowIdxLead),
				ValueNode = (() => ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Status),
				ParentElement = leadStatusColColumn
			};
			
			// Text is the Status node only when both the row item and its Status hold a value;
			// otherwise Text is null.
			spnActualElement.Text = (item.HasValue && ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Status.HasValue ? ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Status : null);
			if (spnActualElement.Text is StringFormatValueWrapper)
			{
			    var arraySentence = new List<object>();
			    var sentenceValues = spnActualElement.Text as StringFormatValueWrapper;
			    
			    foreach (var sentenceValue in sentenceValues.Values)
			    {
			        arraySentence.Add(new {
			                                key = string.Empty,
			                                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
			                              });
			    }
			    
			    spnActualElement.Attributes["data-sentencevalues"] = arraySentence.SerializeToHtmlAttribute();
			}
			
			// As in the title cell, only an enabled, non-null Status gets a NodeId named after
			// this span's id.
			if (item.HasValue && !ReferenceEquals(((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Status, null) && ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Status.IsEnabled)
			{
			    var tdLeadStatusColP2GenspnLeadStatusnodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Status);
			    tdLeadStatusColP2GenspnLeadStatusnodeId.Name = string.Format("tdLeadStatusColP2Gen_spnLeadStatus_{0}", rowIdxLead);
			    ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Status.NodeId = tdLeadStatusColP2GenspnLeadStatusnodeId;
			}
			return spnActualElement;
		}
		/// <summary>
		/// Builds the per-row "Select" link. The label, help text and title all use the same fixed
		/// string.
		/// </summary>
		public virtual MVCViewLink InitializeLeadSelect1P3GenElement(MVCViewElement leadSelectColumn, AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryResultSetModelValueNode item, int rowIdxLead)
		{
			var linkText = "Select";
			// OpenInNewWindow is a delegate that always returns false, so the link is never marked
			// to open in a new window.
			var lnkActualElement = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.lnkLeadSelect1P3Gen@") {
				Controller = this,
				Id = string.Format("lnkLeadSelect1P3Gen_{0}", rowIdxLead),
				ParentElement = leadSelectColumn,
				HelpText = new StringValueWrapper(linkText),
				Title = new StringValueWrapper(linkText),
				Text = new StringValueWrapper(linkText),
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{
				                return false;
				                }),
			};
			
			// Same export of sentence values as in the spans; it runs only if Text is a
			// StringFormatValueWrapper.
			if (lnkActualElement.Text is StringFormatValueWrapper)
			{
			    var arraySentence = new List<object>();
			    var sentenceValues = lnkActualElement.Text as StringFormatValueWrapper;
			    
			    foreach (var sentenceValue in sentenceValues.Values)
			    {
			        arraySentence.Add(new {
			                                key = string.Empty,
			                                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
			                              });
			    }
			    
			    lnkActualElement.Attributes["data-sentencevalues"] = arraySentence.SerializeToHtmlAttribute();
			}
			// Clicking sends an Ajax GET to SelectLead on this area and controller while blocking
			// the form. It passes this row's Id and Title model nodes as the "id" and "title"
			// arguments.
			lnkActualElement.OnClick.Add(new MVCViewElementCallActionTrigger
			{
			    AreaName = AREA_NAME,
			    ControllerName = CONTROLLER_NAME,
			    ActionName = "SelectLead",
			    UseAjax = true,
			    BlockForm = true,
			    Method = HttpVerbs.Get,
			    Arguments = new MVCViewArgumentCollection(new[] {
			    new MVCViewArgument { Name = "id", Value = ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Id },			    new MVCViewArgument { Name = "title", Value = ((AlneDex.Mvc.Marketplace.Crm.Models.Generated.LeadSimpleSearchQueryResultSetModelGenerated)item.Value).Title },
			})
			});
			
			// Passes the SelectLead service action name and the link to
			// GetServiceActionConfiguration.
			GetServiceActionConfiguration(new List { "OpportunityDossierFromScratchSupportViewSupport.SelectLead" }, lnkActualElement);
			
			return lnkActualElement;
		}
		/// <summary>
		/// Builds the company support form only while its field is null, so later calls leave the
		/// existing form in place. Its parent is whatever _tblSupportMainTableTrRow1TdCell1 holds
		/// at the time of the call.
		/// </summary>
		public virtual void InitializeSupportMainTableRow1Cell1CompanySupportElement()
		{
			if ((_tblSupportMainTableTrRow1TdCell1FrmCompanySupport == null))
			{
			    // IsVisible reads Model.ShowCompany.Value.Value each time the delegate runs, not
			    // when the form is built.
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupport = new MVCViewForm {
			        Controller = this,
			        Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport",
			        CssClass = "Form",
			        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>{return Model.ShowCompany.Value.Value;}),
			        ParentElement = _tblSupportMainTableTrRow1TdCell1
			    };
			    
			    // Each initializer fills its field before that field is added, so the children
			    // come in this order: the search field set, then the company table widget.
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupport.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetElement();
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupport.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet);
			    InitializeCompanyTableWidgetP2GenElement();
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupport.ChildElements.Add(_fdsCompanyTableWidgetP2Gen);
			    
			    // Pressing Enter inside the form sets off the trigger for the element whose id
			    // GetId returns for "btnSearchCompany".
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupport.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchCompany")));
			}
		}
		/// <summary>
		/// Builds the search field set only while its field is null, with the company form field as
		/// its parent.
		/// </summary>
		public virtual void InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetElement()
		{
			if ((_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet == null))
			{
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet = new MVCViewFieldSet {
			        Controller = this,
			        Id = "tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_fdsCompanySearchWidgetFieldSet",
			        ParentElement = _tblSupportMainTableTrRow1TdCell1FrmCompanySupport,
			        SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tblSupportMainTable_trRow1_tdCell1_frmCompanySupport_swCompanySearchWidget",
			    };
			    
			    // The legend is the fixed text "Search Company". The SentenceCode set above is a
			    // separate code on the field set.
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet.Legend = new StringValueWrapper("Search Company");
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			    // Fills the search table field, which is then added as the field set's only child
			    // here.
			    InitializeSupportMainTableRow1Cell1CompanySupportCompanySearchWidgetFieldSetCompanySearchWidgetTableElement();
			    _tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSet.ChildElements.Add(_tblSupportMainTableTrRow1TdCell1FrmCompanySupportFdsCompanySearchWidgetFieldSetTblCompanySearchWidgetTable);
			}
		}
		#endregion

	}

}
