/*
 * Builds part of the element tree for the ad campaign display page, one lazily created element per
 * method: a select for the campaign owner, a validation cell for the owner row, and a button row
 * holding a toolbar with a back link, an edit button and a close button. Each Initialize method
 * builds its element only while its backing field is null, so a second call does nothing. A parent
 * method stores itself in its field first, then calls each child's initializer and adds the
 * child's field to its own collection, so children can point back at their parent.
 * InitializeElements starts the build after the base class runs and ends with the
 * OnAfterInitializeElements hook.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region Using declarations

    using System;
    using System.Security.Principal;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using StarterSTSLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Service.Community.Models;
    using Fenlalio.CommonLibrary.ViewNamespace;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using Fenlalio.CommonLibrary.Common.Extension;
    using Fenlalio.CommonLibrary.Common.Data;
    using Fenlalio.CommonLibrary.Common.MultiThreadUtil;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.AuthorizationAttributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.Extension;
    using Fenlalio.CommonLibrary.Common.MultiThreadUtil;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.NodeProviders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils.Strings;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.PageParams;
    using Fenlalio.CommonLibrary.MvcLib.AuthorizationAttributes.PageCustomAttributes;
    #endregion

    public abstract partial class AdCampaignDisplayControllerGenerated : CommunityControllerBase<AdCampaignDisplayModel>
    {
		public virtual void InitializeOwnerP2GenElement()
		{
			// An empty wrapper serves as both help text and title, so the select shows neither.
			var defaultTexts = new StringValueWrapper(@"");

			// The null check makes the method run once; later calls keep the first element.
			if (this._selOwnerP2Gen==null)
			{
				var controller = this;
				// The select is created disabled, so the owner is shown but not editable. Options
				// are built from Model.ActiveCompanies, and an option is selected only when
				// OwnerId has a value equal to that company's Id: with OwnerId 7 and companies 5
				// and 7, only company 7 is marked. ValueNode and Selected are lambdas, so the
				// campaign is read when they run, not here. ParentElement takes the owner cell
				// field as it is now, so that cell must exist first or the parent is null.
				var element = new MVCViewSelect("Community.Advertising.AdCampaignDisplay.selOwnerP2Gen"){ Controller = this, Id = "selOwnerP2Gen", Name = "selOwnerP2Gen", ValueNode = () => this.Model.CurrentCampaign.Value.OwnerId, IsEnabled = false, ParentElement = this._fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdOwnerCell, HelpText = defaultTexts, Title = defaultTexts, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Down, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CompanyGetActiveCompaniesQueryResultSetModelValueNode, CompanyGetActiveCompaniesQueryResultSetModel>(this.Model.ActiveCompanies, new MVCViewOptionValueNodeCreator<CompanyGetActiveCompaniesQueryResultSetModelValueNode, CompanyGetActiveCompaniesQueryResultSetModel>(item => new MVCViewOption(null){ Text = item.Value.Name, Value = item.Value.Id, Selected = this.Model.CurrentCampaign.Value.OwnerId.HasValue && this.Model.CurrentCampaign.Value.OwnerId.Value.Equals(item.Value.Id.Value)}))};
				// The field is set before the model node is tagged below, so anything reading it
				// from then on sees the element.
				controller._selOwnerP2Gen = element;

				// The node is named only when a campaign is loaded and its OwnerId node exists and
				// is enabled; otherwise the model node keeps no link to the select.
				if (this.Model.CurrentCampaign.HasValue && this.Model.CurrentCampaign.Value.OwnerId != null && this.Model.CurrentCampaign.Value.OwnerId.IsEnabled)
				{
					var identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentCampaign.Value.OwnerId);
					identifier.Name = "selOwnerP2Gen";
					this.Model.CurrentCampaign.Value.OwnerId.NodeId = identifier;
				}
			}
		}

		public virtual void InitializeCampaignOwnerAreaP2GenCampaignOwnerTableOwnerRowValidationElement()
		{
			if (this._fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdValidation==null)
			{
				// The validation cell points at the owner row but is not added to any collection
				// here.
				this._fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRowTdValidation = new MVCViewTableCell(null){ Controller = this, Id = "fdsCampaignOwnerAreaP2Gen_tblCampaignOwnerTable_trOwnerRow_tdValidation", CssClass = "Validation", ParentElement = this._fdsCampaignOwnerAreaP2GenTblCampaignOwnerTableTrOwnerRow};
			}
		}

		public virtual void InitializeButtonRowElement()
		{
			if (this._trButtonRow==null)
			{
				// The row is stored in its field before its cell is built, because the cell reads
				// _trButtonRow as its ParentElement.
				this._trButtonRow = new MVCViewTableRow(null){ Controller = this, Id = "trButtonRow", ParentElement = this._frmMainFormTblMain};
				this._trButtonRow.Cells = new MVCViewTableCellCollection();
				// The cell initializer fills _trButtonRowTdButtonCell, so it must run before the
				// Add on the next line.
				this.InitializeButtonRowButtonCellElement();
				this._trButtonRow.Cells.Add(this._trButtonRowTdButtonCell);
			}
		}

		public virtual void InitializeButtonRowButtonCellElement()
		{
			if (this._trButtonRowTdButtonCell==null)
			{
				// The cell reads _trButtonRow here, so it gets a parent only when the row was
				// built first.
				this._trButtonRowTdButtonCell = new MVCViewTableCell(null){ Controller = this, Id = "trButtonRow_tdButtonCell", ParentElement = this._trButtonRow};
				this._trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeButtonRowButtonCellToolBarPlaceHolderElement();
				this._trButtonRowTdButtonCell.ChildElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}

		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
		{
			if (this._trButtonRowTdButtonCellTbToolBarPlaceHolder==null)
			{
				var controller = this;
				// The toolbar takes DefaultSelected and Selected from
				// TrTopButtonRowTdCell1TbToolBar, so building this toolbar also reads that one.
				// TranslatedTextFunction ignores the folder name and wraps the label unchanged.
				var element = new MVCViewToolBarWidget<ToolBarEnum>(""){ Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = this.TrButtonRowTdButtonCell, DefaultSelected = this.TrTopButtonRowTdCell1TbToolBar.DefaultSelected, Selected = this.TrTopButtonRowTdCell1TbToolBar.Selected, ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
				controller._trButtonRowTdButtonCellTbToolBarPlaceHolder = element;

				// The back link goes on the left; edit and then close go on the right, in the
				// order of the Add calls.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				this.InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				this.InitializeButtonRowButtonCellToolBarPlaceHolderEditElement();
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit);
				this.InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
				this._trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);

				// The hook runs only after all three children are added, so it sees the finished
				// toolbar.
				this.OnPageToolBarInitialize(this._trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}

		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderEditElement()
		{
			var defaultTexts = new StringValueWrapper(@"Edit");

			if (this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit==null)
			{
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit = new MVCViewButton("Community.Advertising.AdCampaignDisplay.btnEdit"){ Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnEdit", CssClass = "btn btn-secondary btn-sm", ParentElement = this.TrButtonRowTdButtonCellTbToolBarPlaceHolder, HelpText = defaultTexts, Text = defaultTexts};
				// When the text is a format wrapper, each of its values is written into the
				// data-sentencevalues attribute as a Gender and Value pair, and unset values
				// become empty strings. For the values "A" and unset, the result is
				// [{Gender:"",Value:"A"},{Gender:"",Value:""}].
				if(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var formatValueWrapper = this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in formatValueWrapper.Values)
						sentenceValues.Add(new { Gender = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The edit click redirects to AdCampaignEdit's Update action. The id argument
				// reads CurrentCampaign.Value.Id now, while the button is built, so a campaign
				// must be loaded before this runs.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){ Controller= this, AreaName=AREA_NAME, ControllerName="AdCampaignEdit", ActionName="Update", Arguments= new MVCViewArgumentCollection(new[]{ new MVCViewArgument(){Name="id", Value= this.Model.CurrentCampaign.Value.Id} })});
				// The service action key AdCampaignEdit.Update is handed over together with the
				// button.
				this.GetServiceActionConfiguration(new[]{ "AdCampaignEdit.Update" }, this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit);
			}
		}

		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
		{
			var defaultTexts = new StringValueWrapper(@"Close");

			if (this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp==null)
			{
				var controller = this;
				// The close button's visibility is a delegate, checked each time it is read: it is
				// visible when DisplayViewAsPopup is true or IsSupportController is set. It reads
				// DisplayViewAsPopup.Value.Value, so that wrapper must hold a value.
				var element = new MVCViewButton("Community.Advertising.AdCampaignDisplay.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp"){ Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = this._trButtonRowTdButtonCellTbToolBarPlaceHolder, HelpText = defaultTexts, Text = defaultTexts};
				controller._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = element;
				if(this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var formatValueWrapper = this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in formatValueWrapper.Values)
						sentenceValues.Add(new { Gender = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The close click triggers the client-side CloseModalSupportView function instead
				// of a server redirect.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){ MethodName="CloseModalSupportView"});
			}
		}

		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
		{
			if (this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack==null)
			{
				// The link text is a builder wrapper holding the single value "Back".
				// OpenInNewWindow always returns false, so the link opens in the same window.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink(null){ Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = this._trButtonRowTdButtonCellTbToolBarPlaceHolder, Text = new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{ new StringValueWrapper("Back") })}, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
				if(this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var formatValueWrapper = this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in formatValueWrapper.Values)
						sentenceValues.Add(new { Gender = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The referer is a lambda, so PreviousContextUrl is read when the trigger is used,
				// not when the link is built.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){ Controller = this,  Referer=()=>this.Model.PreviousContextUrl});
			}
		}

		public override void InitializeElements()
		{
			// The base elements are set up first, then the main form, then the hook, so the hook
			// sees the whole tree.
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
    }
}
