/*
 * Builds the replying-authority lookup for the change-main-info form, once per controller
 * instance. The lookup holds the company code in a hidden field and the company name in a text
 * box, and it also has an open-view button and an autocomplete list. The lookup method creates the
 * composite control, then calls the hidden, text and button initializers in turn and attaches each
 * child to it. Each initializer first checks its backing field for null, so repeated calls reuse
 * the same instances. Autocomplete rows come from Model.FilteredCompanies, and the bind trigger
 * calls GetAvailableCompanies with the typed name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Xml.Serialization;

	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common.Validation;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.References.Models;

	public abstract partial class ChangeMainInfo_DeprecatedSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierWorkAreaModel>
	{
		/// <summary>
		/// Assigns _lkpReplyingAuthoritySelect before building the children, because the hidden and
		/// text initializers read that field as their ParentElement; building them first would
		/// leave their parent null.
		/// </summary>
		public virtual void InitializeReplyingAuthoritySelectElement()
		{
			if (_lkpReplyingAuthoritySelect == null)
			{
				_lkpReplyingAuthoritySelect = new MVCViewLookup()
				{
					Controller = this,
					Id = "lkpReplyingAuthoritySelect",
					ValueNode = () => Model.OriginatorCompany.Value.Name,
					IsEnabled = (
						Model.HasOtherReplyManagingAuthorities.HasValue
						&& Model.HasOtherReplyManagingAuthorities.Value == true
						&& (!Model.ReplyList.HasValue || Model.ReplyList.Value.ChildNodesCount == 0)
					),
					ParentElement = _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell2,
					Value = (StringValueWrapper)Model.OriginatorCompany.Value.Name,
					HiddenValue = (StringValueWrapper)Model.OriginatorCompany.Value.Code,
					RemoveInputText = true
				};
				
				
				// The child initializers run in order: hidden, then text, then button. Each
				// resulting field is copied onto the lookup and given this controller.
				InitializeReplyingAuthoritySelectHiddenElement();
				_lkpReplyingAuthoritySelect.HiddenField = _hdnReplyingAuthoritySelectHidden;
				_lkpReplyingAuthoritySelect.HiddenField.Controller = this;
				
				InitializeReplyingAuthoritySelectTextElement();
				_lkpReplyingAuthoritySelect.TextField = _txtReplyingAuthoritySelectText;
				_lkpReplyingAuthoritySelect.TextField.Controller = this;
				
				
				
				InitializeReplyingAuthoritySelectButtonElement();
				_lkpReplyingAuthoritySelect.OpenViewButton = _btnReplyingAuthoritySelectButton;
				_lkpReplyingAuthoritySelect.OpenViewButton.Controller = this;
				
				_lkpReplyingAuthoritySelect.AutoComplete.Controller = this;
				// An AJAX GET to GetAvailableCompanies on this controller and area, with the form
				// blocked while it runs.
				_lkpReplyingAuthoritySelect.BindTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "GetAvailableCompanies",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							// The argument value is read from the text box through a lambda, so
							// the element is resolved when the trigger runs, and the text is
							// URI-encoded before it is sent.
							Name = "companyName",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => _txtReplyingAuthoritySelectText,
								AddEncodeUri = true
							}
						}
					})
				};
				_lkpReplyingAuthoritySelect.DisplayButton = true;
				
				
				
				// Builds one autocomplete row per company node, each with a single column. The
				// column's HiddenValue and TextValue keys carry the company code and name,
				// mirroring the lookup's HiddenValue and Value pair.
				MVCViewAutoCompleteRowCreator<CompanyRefModelValueNode> replyingAuthoritySelectRowCreator = 
				(int rowIdxAutoCompleteReplyingAuthoritySelect, CompanyRefModelValueNode item) =>
				{
					var newRowReplyingAuthoritySelect = new MVCViewAutoCompleteRow(_lkpReplyingAuthoritySelect.AutoComplete, 
						rowIdxAutoCompleteReplyingAuthoritySelect);
					
					var tableColumn = new MVCViewAutoCompleteColumn(newRowReplyingAuthoritySelect);
					
					tableColumn.DataKeyValues.Add("HiddenValue", item.Value.Code);
					tableColumn.DataKeyValues.Add("TextValue", item.Value.Name);
					
					newRowReplyingAuthoritySelect.Columns.Add(tableColumn);
					
					var itemElementReplyingAuthoritySelect =
						InitializeReplyingAuthoritySelectAutoCompleteReplyingAuthoritySelectitemElement(newRowReplyingAuthoritySelect, item, 
						rowIdxAutoCompleteReplyingAuthoritySelect);
					tableColumn.Elements.Add(itemElementReplyingAuthoritySelect);
					
					return newRowReplyingAuthoritySelect;
				};
				
				// Feeds Model.FilteredCompanies through the row creator, so the autocomplete shows
				// only that filtered set.
				_lkpReplyingAuthoritySelect.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CompanyRefModelValueNode, CompanyRefModel>(Model.FilteredCompanies, replyingAuthoritySelectRowCreator);
				if(Model.OriginatorCompany.HasValue && !Object.ReferenceEquals(Model.OriginatorCompany.Value.Name, null) && Model.OriginatorCompany.Value.Name.IsEnabled)
				{
					
					var originatorCompanyNodeIdentifier = new MVCViewElementNodeIdentifier(Model.OriginatorCompany.Value.Name);
					originatorCompanyNodeIdentifier.Name = "txtReplyingAuthoritySelectText";
					Model.OriginatorCompany.Value.Name.NodeId = originatorCompanyNodeIdentifier;
				}
			}
		}
		
		public virtual void InitializeReplyingAuthoritySelectHiddenElement()
		{
			if (_hdnReplyingAuthoritySelectHidden == null)
			{
				_hdnReplyingAuthoritySelectHidden = new MVCViewHidden()
				{
					Controller = this,
					Id = "hdnReplyingAuthoritySelectHidden",
					Name = "hdnReplyingAuthoritySelectHidden",
					ValueNode = () => Model.OriginatorCompany.Value.Code,
					ParentElement = _lkpReplyingAuthoritySelect,
					Value = (StringValueWrapper)Model.OriginatorCompany.Value.Code
				};
				
				// The Code node is identified by the text box name, not by the hidden field's own
				// name, so the code and the name share one form identifier.
				if(Model.OriginatorCompany.HasValue && !Object.ReferenceEquals(Model.OriginatorCompany.Value.Code, null) && Model.OriginatorCompany.Value.Code.IsEnabled)
				{
					
					var originatorCompanyNodeIdentifier = new MVCViewElementNodeIdentifier(Model.OriginatorCompany.Value.Code);
					originatorCompanyNodeIdentifier.Name = "txtReplyingAuthoritySelectText";
					Model.OriginatorCompany.Value.Code.NodeId = originatorCompanyNodeIdentifier;
				}
			}
		}
		
		public virtual void InitializeReplyingAuthoritySelectTextElement()
		{
			if (_txtReplyingAuthoritySelectText == null)
			{
				// One empty wrapper is shared by HelpText and Title, so the text box shows no help
				// text and no title.
				var @emptyValue = new StringValueWrapper("");
				_txtReplyingAuthoritySelectText = new MVCViewTextBox("BusinessLine.Tendering.ChangeMainInfo_Deprecated.txtReplyingAuthoritySelectText")
				{
					Controller = this,
					Id = "txtReplyingAuthoritySelectText",
					Name = "txtReplyingAuthoritySelectText",
					ValueNode = () => Model.OriginatorCompany.Value.Name,
					ParentElement = _lkpReplyingAuthoritySelect,
					HelpText = (StringValueWrapper)@emptyValue,
					Title = (StringValueWrapper)@emptyValue,
					Value = (StringValueWrapper)Model.OriginatorCompany.Value.Name,
					MaxLength = 150
				};
				
				// Applies the same Name-node binding that the lookup method repeats afterwards, so
				// the node ends up identified as txtReplyingAuthoritySelectText either way.
				if(Model.OriginatorCompany.HasValue && !Object.ReferenceEquals(Model.OriginatorCompany.Value.Name, null) && Model.OriginatorCompany.Value.Name.IsEnabled)
				{
					
					var originatorCompanyNodeIdentifier = new MVCViewElementNodeIdentifier(Model.OriginatorCompany.Value.Name);
					originatorCompanyNodeIdentifier.Name = "txtReplyingAuthoritySelectText";
					Model.OriginatorCompany.Value.Name.NodeId = originatorCompanyNodeIdentifier;
				}
			}
		}
	}
}
