using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Generated.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administration;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts; 




namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Represents the generated base controller for the <see cref='AlneDex.Mvc.Community.Users.Controllers.UserEditController'/> class and its usages.
	/// </summary>
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
	{
		
		
		/// <summary>
		/// Initializes the UserFaxNumber element.
		/// </summary>
		public virtual void InitializeUserFaxNumberElement()
		{
			if(this._txtUserFaxNumber == null)
			{
				StringValueWrapper lblUserFaxNumberText = new StringValueWrapper("");
				this._txtUserFaxNumber = new MVCViewTextBox("Community.Users.UserEdit.txtUserFaxNumber")
				{
					Controller = this, 
					Id = "txtUserFaxNumber",
					Name = "txtUserFaxNumber",
					ValueNode = () => this.Model.CurrentUser.Value.Contact.Value.FaxNumber,
					ParentElement = _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell2,
					HelpText = lblUserFaxNumberText,
					Title = lblUserFaxNumberText,
					Value = this.Model.CurrentUser.Value.Contact.Value.FaxNumber,
					MaxLength = 20,
				};
				_txtUserFaxNumber.AssociatedLabel = this._lblUserFaxNumberLabel;
				if (this.Model.CurrentUser.HasValue && this.Model.CurrentUser.Value.Contact.HasValue && this.Model.CurrentUser.Value.Contact.Value.FaxNumber != null && this.Model.CurrentUser.Value.Contact.Value.FaxNumber.IsEnabled)
				{
					MVCViewElementNodeIdentifier mvcNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentUser.Value.Contact.Value.FaxNumber);
					mvcNodeId.Name="txtUserFaxNumber";
					mvcNodeId.Label = new StringValueWrapper("Fax Number");
					mvcNodeId.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txtUserFaxNumber");
					this.Model.CurrentUser.Value.Contact.Value.FaxNumber.NodeId = mvcNodeId;
				}
			}
		}
		
		
		/// <summary>
		/// Initializes the validation table cell of row 10.
		/// </summary>
		public virtual void Initializecell1234UserContactSectionFieldSetUserContactSectionTableRow10Cell3Element()
		{
			if(this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell3 == null)
			{
				 this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserContactSectionFieldSet_tblUserContactSectionTable_trRow10_tdCell3",
					CssClass = @"Validation",	
					ParentElement = this._tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10				};
				 
			}
		}
		
		
		/// <summary>
		/// Initializes the UserAcess_information field set.
		/// </summary>
		public virtual void Initializecell1234UserAcess_informationFieldSetElement()
		{
			if(this._tdcell1234FdsUserAcess_informationFieldSet == null)
			{
				this._tdcell1234FdsUserAcess_informationFieldSet = new MVCViewFieldSet(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserAcess_informationFieldSet",
					ParentElement = _tdcell1234,	
					SentenceCode = "Community.Users.UserEdit.tdcell1234_swUserAcess_information"				};
				_tdcell1234FdsUserAcess_informationFieldSet.Legend = new StringValueWrapper("Login Information");
				_tdcell1234FdsUserAcess_informationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableElement();
				_tdcell1234FdsUserAcess_informationFieldSet.ChildElements.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable);
			}
		}
		
		
		/// <summary>
		/// Initializes the UserAcess_informationTable table.
		/// </summary>
		public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableElement()
		{
			if(this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable == null)
			{
				this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable",
					CssClass = @"Form",	
					ParentElement = _tdcell1234FdsUserAcess_informationFieldSet				};
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow0Element();
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable.ChildElements.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0);
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow1Element();
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable.ChildElements.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1);
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow2Element();
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable.ChildElements.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2);
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow3Element();
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable.ChildElements.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3);
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Element();
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable.ChildElements.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4);
			}
		}
		
		
		/// <summary>
		/// Initializes row 0 of the UserAcess_informationTable table.
		/// </summary>
		public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow0Element()
		{
			if(this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0 == null)
			{
				this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow0",
					ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable				};
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0.Cells = new MVCViewTableCellCollection();
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow0Cell1Element();
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell1);
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow0Cell2Element();
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell2);
				Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow0Cell3Element();
				_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell3);
			}
		}
		
		
		/// <summary>
		/// Initializes the txtUserName label table cell.
		/// </summary>
		public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow0Cell1Element()
		{
			if(this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell1 == null)
			{
				this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow0_tdCell1",
					CssClass = @"Label",	
					ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0				};
				this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializetxtUserNameLabelElement();
				this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell1.ChildElements.Add(this._lbltxtUserNameLabel);
			}
		}
		
		
		/// <summary>
		/// Initializes the UserName element label.
		/// </summary>
		public virtual void InitializetxtUserNameLabelElement()
		{
			if(this._lbltxtUserNameLabel == null)
			{
				this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
				this._lbltxtUserNameLabel = new MVCViewLabel("Community.Users.UserEdit.txttxtUserName")
				{
					Controller = this,					
					Id = "lbltxtUserNameLabel",
					ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell1,
					AssociatedElementId="txttxtUserName"
				};
				this._lbltxtUserNameLabel.Text = new StringValueWrapper("UserName");
				if(this._lbltxtUserNameLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					foreach (var stringToFormatWrapper in (this._lbltxtUserNameLabel.Text as StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new
						{
							TranslationKey = string.Empty,
							Value = stringToFormatWrapper.HasValue ? stringToFormatWrapper.Value : string.Empty
						});
					}
					this._lbltxtUserNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		
		/// <summary>
		/// Initializes the txtUserName table cell.
		/// </summary>
		public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow0Cell2Element()
		{
			if(this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell2 == null)
			{
				this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow0_tdCell2",
					CssClass = @"Field",	
					ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0				};
				this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializetxtUserNameElement();
				this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell2.ChildElements.Add(this._txttxtUserName);
			}
		}
		
		
		/// <summary>
		/// Initializes the UserName element.
		/// </summary>
		public virtual void InitializetxtUserNameElement()
		{
			if(this._txttxtUserName == null)
			{
				StringValueWrapper lblUserNameText = new StringValueWrapper("");
				this._txttxtUserName = new MVCViewTextBox("Community.Users.UserEdit.txttxtUserName")
				{
					Controller = this, 
					Id = "txttxtUserName",
					Name = "txttxtUserName",
					ValueNode = () => this.Model.CurrentUserAccess.Value.UserName,
					ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell2,
					HelpText = lblUserNameText,
					Title = lblUserNameText,
					Value = this.Model.CurrentUserAccess.Value.UserName,
					MaxLength = 100,
				};
				_txttxtUserName.AssociatedLabel = this._lbltxtUserNameLabel;
				if (this.Model.CurrentUserAccess.HasValue && this.Model.CurrentUserAccess.Value.UserName != null && this.Model.CurrentUserAccess.Value.UserName.IsEnabled)
				{
					MVCViewElementNodeIdentifier mvcNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentUserAccess.Value.UserName);
					mvcNodeId.Name="txttxtUserName";
					mvcNodeId.Label = new StringValueWrapper("UserName");
					mvcNodeId.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txttxtUserName");
					this.Model.CurrentUserAccess.Value.UserName.NodeId = mvcNodeId;
				}
			}
		}
		
		
		/// <summary>
		/// Initializes the validation table cell of row 0.
		/// </summary>
		public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow0Cell3Element()
		{
			if(this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell3 == null)
			{
				 this._tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow0_tdCell3",
					CssClass = @"Validation",	
					ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0				};
				 
			}
		}
	}
}
