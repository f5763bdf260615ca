using System.Collections.Generic;
using System.Resources;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.WebPages;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Routing;
using System.Web.Mvc;


using BASE = Fenlalio.CommonLibrary;
//<import />

using AlneDex.Mvc.Community.SupportData.Models;


//<CodeBehindImports />
//</import>

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	/// <summary>
	/// Abstract base implementation of the SupportDataManagementController, meant for overriding by the SupportDataManagementController class.
	/// </summary>
	public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
	{
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", 
					CssClass = "FormSeparator", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: CssClass
				#endregion
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			if(_tblMainTableTrRowBottom == null)
			{
				// element
				_tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom", 
					ParentElement = _tblMainTable
				};
				#region Execute code for identifier: Id
				#endregion
				// </element>
				// children
				_tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
				// </children>
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1 == null)
			{
				// element
				_tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1", 
					ParentElement = _tblMainTableTrRowBottom
				};
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: Width
				#endregion
				#region Execute code for identifier: Height
				#endregion
				#region Execute code for identifier: Visible
				#endregion
				// </element>
				// children
				_tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
				// </children>
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// element
				_tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm", 
					CssClass = "LinksContainer", 
					ParentElement = _tblMainTableTrRowBottomTdCell1
				};
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: CssClass
				#endregion
				// </element>
				// children
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
				// </children>
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				// element
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", 
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
				};
				#region Execute code for identifier: Id
				#endregion
				// </element>
				// children
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
				// </children>
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// element
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell", 
					Width = new System.Web.UI.WebControls.Unit("32%"), 
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: Width
				#endregion
				#region Execute code for identifier: Height
				#endregion
				#region Execute code for identifier: Visible
				#endregion
				// </element>
				// children
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
				// </children>
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// selflabelplugin
				var blank1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				#region Execute code for identifier: render
				#endregion
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.SupportData.SupportDataManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions", 
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell, 
					HelpText = blank1, 
					Title = blank1
				};
				#region Execute code for identifier: HelpText
				#endregion
				#region Execute code for identifier: Title
				#endregion
				// </element>
				// children
				InitializeCreateBoxLinkElement();
				// options
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
				// fields
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
			}	
		}
		
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
		/// </summary>
		public virtual void InitializeCreateBoxLinkElement()
		{
			if(_lnkCreateBoxLink == null)
			{
				var nextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
				_lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.SupportData.SupportDataManagement.lnkCreateBoxLink")
				{
					Controller = this, 
					Id = "lnkCreateBoxLink", 
					HelpText = nextValue, 
					Title = nextValue, 
					Text = nextValue, 
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				if (_lnkCreateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values = new List<dynamic>();
					var formatValueWrapper = _lnkCreateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> actionValueWrapper in formatValueWrapper.Values)
					{
						values.Add(new 
						{
							key = string.Empty,
							value = (actionValueWrapper.HasValue ? actionValueWrapper.Value : string.Empty)
						});
					}
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = BASE.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				_lnkCreateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this, 
						AreaName = AREA_NAME, 
						ControllerName = "SupportDataEdit", 
						ActionName = "Create",
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
							{
								Name = "prevCtxUrl",
								Value = Model.CurrentUrl
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
							{
								Name = "prevCtxLbl",
								Value = Model.CurrentPageName
							}}
						),
				});
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: HelpText
				#endregion
				#region Execute code for identifier: Title
				#endregion
				#region Execute code for identifier: Text
				#endregion
				#region Execute code for identifier: OpenInNewWindow
				#endregion
				#region Execute code for identifier: Arguments
				#endregion
				// </element>
				ViewData[_lnkCreateBoxLink.Id] = _lnkCreateBoxLink;
				GetServiceActionConfiguration(new string[]{"SupportDataEdit.Create"},_lnkCreateBoxLink);
			}
		}
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1", 
					Width = new System.Web.UI.WebControls.Unit("2%"), 
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: Width
				#endregion
				#region Execute code for identifier: Height
				#endregion
				#region Execute code for identifier: Visible
				#endregion
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				// element
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell", 
					Width = new System.Web.UI.WebControls.Unit("32%"), 
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: Width
				#endregion
				#region Execute code for identifier: Height
				#endregion
				#region Execute code for identifier: Visible
				#endregion
				// </element>
				// children
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
				// </children>
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// selflabelplugin
				var blank1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				#region Execute code for identifier: render
				#endregion
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.SupportData.SupportDataManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders", 
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell, 
					HelpText = blank1, 
					Title = blank1, 
					ReleaseName = "Community",
					TranslatedTextFunction = (string folderName, string folderLabel)=> new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
				};
				#region Execute code for identifier: HelpText
				#endregion
				#region Execute code for identifier: Title
				#endregion
				// </element>
				// children
				InitializeAllPerspectiveBoxLinkElement();
				// options
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Views");
				// fields
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
			}	
		}
		
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			if(_lnkAllPerspectiveBoxLink == null)
			{
				var nextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All");
				_lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.SupportData.SupportDataManagement.lnkAllPerspectiveBoxLink")
				{
					Controller = this, 
					Id = "lnkAllPerspectiveBoxLink", 
					HelpText = nextValue, 
					Title = nextValue, 
					Text = nextValue, 
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
					{
						return false;
					})
				};
				if (_lnkAllPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var values = new List<dynamic>();
					var formatValueWrapper = _lnkAllPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> actionValueWrapper in formatValueWrapper.Values)
					{
						values.Add(new 
						{
							key = string.Empty,
							value = (actionValueWrapper.HasValue ? actionValueWrapper.Value : string.Empty)
						});
					}
					_lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = BASE.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				_lnkAllPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME, 
						ControllerName = "SupportDataManagement", 
						ActionName = "Folder",
						UseAjax=true,
						BlockForm=true
						,
						Method = HttpVerbs.Get, 
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
							{
								Name = "perspective",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
							{
								Name = "initAction",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
							}, 
							new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
							{
								Name = "folderName",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All")
							}}
						),
				});
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: HelpText
				#endregion
				#region Execute code for identifier: Title
				#endregion
				#region Execute code for identifier: Text
				#endregion
				#region Execute code for identifier: OpenInNewWindow
				#endregion
				#region Execute code for identifier: Arguments
				#endregion
				// </element>
				ViewData[_lnkAllPerspectiveBoxLink.Id] = _lnkAllPerspectiveBoxLink;
				GetServiceActionConfiguration(new string[]{"SupportDataManagement.Folder.All"},_lnkAllPerspectiveBoxLink);
			}
		}
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2", 
					Width = new System.Web.UI.WebControls.Unit("2%"), ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: Width
				#endregion
				#region Execute code for identifier: Height
				#endregion
				#region Execute code for identifier: Visible
				#endregion
			}	
		}	
		/// <summary>
		///		Initialization method for a Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				// element
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell", 
					Width = new System.Web.UI.WebControls.Unit("32%"), 
					ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				#region Execute code for identifier: Id
				#endregion
				#region Execute code for identifier: Width
				#endregion
				#region Execute code for identifier: Height
				#endregion
				#region Execute code for identifier: Visible
				#endregion
				// </element>
				// children
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
				// </children>
			}	
		}
	}
}
