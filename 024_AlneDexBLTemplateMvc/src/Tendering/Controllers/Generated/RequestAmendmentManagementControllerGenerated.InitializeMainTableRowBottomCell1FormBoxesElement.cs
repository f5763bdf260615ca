// ReSharper disable All

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentManagementControllerGenerated
		:BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
	{	
	
		/// <summary>
		/// Builds the "boxes" table row inside the bottom form of the main table, along with its
		/// cells and the link-box widgets they hold, and hands the built elements to the
		/// controller's fields and ViewData. Each initializer first checks its own field for null,
		/// so repeated calls reuse the existing element. The row initializer runs each cell
		/// initializer in turn and appends the result, so the row's cell order is the order of
		/// those calls. A cell's ParentElement is read from the row field when the cell is
		/// constructed, so cells built before the row get a null parent. The folder box in turn
		/// builds two perspective links, each wired to an AJAX GET of the Folder action with a
		/// different folderName.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			// calls the subelement initializer for object  MVCViewTableRow
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				// The parent form table is read from its field at this moment, so it should
				// already be built for ParentElement to be non-null.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = 
				new MVCViewTableRow ((string)null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm,
				};
				// Initializes composite element Cells.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				// Each cell is built by its initializer before the Add, so the field passed to Add
				// is non-null; reordering these pairs reorders the rendered cells.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		/// <summary>
		/// The 32% width here plus 2% + 32% + 2% from the separator and folder cells makes 68% of
		/// the row for those four cells.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			// calls the subelement initializer for object  MVCViewTableCell
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// ParentElement reads the row field now; calling this before the row initializer
				// leaves the parent null, and the null guard stops a later call from fixing it.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = 
				new MVCViewTableCell ((string)null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				// Initializes composite element ChildElements.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The widget is created first so that the field added as a child on the next line
				// is non-null.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
		/// <summary>
		/// Builds the options link box; its element name is the controller-qualified form of its
		/// Id.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			// calls the subelement initializer for object  MVCViewLinkBoxWidget
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// One empty wrapper instance is shared by HelpText and Title in the initializer
				// below.
				var t = new StringValueWrapper(@"");
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = 
				new MVCViewLinkBoxWidget ("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
					HelpText = t,
					Title = t,
				};
				// Replacing Title with a new wrapper leaves HelpText on the shared empty wrapper,
				// so only the title reads "Options".
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper(@"Options");
			}
		}
		/// <summary>
		/// The separator cell has no ChildElements collection; it only contributes 2% of width
		/// between the options and folder cells.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			// calls the subelement initializer for object  MVCViewTableCell
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				// Like the other cells, its parent is taken from the row field at construction
				// time.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = 
				new MVCViewTableCell ((string)null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
					Width = new Unit("2%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}
		/// <summary>
		/// Same layout as the options cell: 32% wide with one child, the folders link box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// calls the subelement initializer for object  MVCViewTableCell
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = 
				new MVCViewTableCell ((string)null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
				// Initializes composite element ChildElements.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The box must exist before the Add below, since Add receives the field directly.
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
		/// <summary>
		/// Builds the "Views" link box that lists the two perspective links.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// calls the subelement initializer for object  MVCViewLinkBoxWidget
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// The empty wrapper is shared by HelpText and Title; the translation function
				// ignores the folder name and wraps the label as given.
				var t = new StringValueWrapper(@"");
				// configures the box widget
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
					HelpText = t,
					Title = t,
					ReleaseName = @"BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};
				// Both links are built before the Fields.Add calls below, so non-null links are
				// added; Fields is used as supplied by the widget.
				InitializeLastModifiedRequestAmendmentsPerspectiveBoxLinkElement();
				InitializeAllRequestAmendmentsPerspectiveBoxLinkElement();
				// As with the options box, only Title is replaced; HelpText stays on the shared
				// empty wrapper.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper(@"Views");
				// Add order sets list order: "Last Modified Requests" first, then "All
				// Amendments".
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink);
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllRequestAmendmentsPerspectiveBoxLink);
			}
		}
		/// <summary>
		/// Builds the link that loads the LastModifiedRequestAmendments folder through the Folder
		/// action.
		/// </summary>
		public virtual void InitializeLastModifiedRequestAmendmentsPerspectiveBoxLinkElement()
		{
			// calls the subelement initializer for object  MVCViewLink
			if (this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink == null)
			{
				// HelpText, Title and Text all share this one wrapper, so the dynamic-text check
				// below tests the same object as Title.
				var t = new StringValueWrapper(@"Last Modified Requests");
				// configures the link
				this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.RequestAmendmentManagement.lnkLastModifiedRequestAmendmentsPerspectiveBoxLink")
				{
					Controller = this,
					Id = @"lnkLastModifiedRequestAmendmentsPerspectiveBoxLink",
					HelpText = t,
					Title = t,
					Text = t,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

				// Configures the sentence values for link text if the link text is dynamic.
				if (this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					// if this is a dynamic label (stringformat or process label) we need to set the sentence values
					var sentenceValues = new List<object>();
					// The branch runs only when Text is a StringFormatValueWrapper; the cast here
					// then cannot yield null.
					var stringFormatValueWrapper = this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink.Text as StringFormatValueWrapper;

					// Each format value becomes an object with an empty Type and its value, or an
					// empty string if it has none; values [A, missing] give
					// [{Type:"",Value:"A"},{Type:"",Value:""}].
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Type = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty,
						});
					}

					// The list is serialized into the data-sentencevalues attribute; it is set
					// only on this branch.
					this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Arguments are built when the link is initialized: perspective and initAction are
				// turned into strings now, so later changes to the Model are not reflected, while
				// docUniqueIdentifier passes the Model's own object; Model must be non-null here.
				this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName =  "RequestAmendmentManagement",
					ActionName =  "Folder",
					UseAjax =  true,
					BlockForm =  true,
					Method =  HttpVerbs.Get,
					Arguments =  new MVCViewArgumentCollection
					{
                        new MVCViewArgument
                        {
                            // Only folderName differs between the two perspective links; the other
                            // three arguments come from the same Model values.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "docUniqueIdentifier",
                            Value = this.Model.DocUniqueIdentifier,
                        },
                        new MVCViewArgument
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("LastModifiedRequestAmendments"),
                        },
                    },
				});
				// The link is stored under its Id so it can be looked up from ViewData by that
				// key.
				this.ViewData["lnkLastModifiedRequestAmendmentsPerspectiveBoxLink"] = this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink;
				// The key names the controller, action and folder this link calls, and the link
				// itself is passed alongside it.
				this.GetServiceActionConfiguration(new [] {@"RequestAmendmentManagement.Folder.LastModifiedRequestAmendments"}, this._lnkLastModifiedRequestAmendmentsPerspectiveBoxLink); 
			}
		}
		/// <summary>
		/// Same construction as the last-modified link, but for the AllRequestAmendments folder and
		/// the "All Amendments" text.
		/// </summary>
		public virtual void InitializeAllRequestAmendmentsPerspectiveBoxLinkElement()
		{
			// calls the subelement initializer for object  MVCViewLink
			if (this._lnkAllRequestAmendmentsPerspectiveBoxLink == null)
			{
				// Shared by HelpText, Title and Text, just as in the other link.
				var t = new StringValueWrapper(@"All Amendments");
				// configures the link
				this._lnkAllRequestAmendmentsPerspectiveBoxLink = new MVCViewLink("BusinessLine.Tendering.RequestAmendmentManagement.lnkAllRequestAmendmentsPerspectiveBoxLink")
				{
					Controller = this,
					Id = @"lnkAllRequestAmendmentsPerspectiveBoxLink",
					HelpText = t,
					Title = t,
					Text = t,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};

				// Configures the sentence values for link text if the link text is dynamic.
				if (this._lnkAllRequestAmendmentsPerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					// if this is a dynamic label (stringformat or process label) we need to set the sentence values
					var sentenceValues = new List<object>();
					// Reached only when Text is a StringFormatValueWrapper, so the cast result is
					// non-null.
					var stringFormatValueWrapper = this._lnkAllRequestAmendmentsPerspectiveBoxLink.Text as StringFormatValueWrapper;

					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							Type = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty,
						});
					}

					// Values missing a value serialize as empty strings, in the same way as for
					// the other link.
					this._lnkAllRequestAmendmentsPerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The AJAX GET is sent with BlockForm set; the arguments capture the Model values
				// at this moment.
				this._lnkAllRequestAmendmentsPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName =  "RequestAmendmentManagement",
					ActionName =  "Folder",
					UseAjax =  true,
					BlockForm =  true,
					Method =  HttpVerbs.Get,
					Arguments =  new MVCViewArgumentCollection
					{
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument
                        {
                            Name = "docUniqueIdentifier",
                            Value = this.Model.DocUniqueIdentifier,
                        },
                        new MVCViewArgument
                        {
                            Name = "folderName",
                            Value = new StringValueWrapper("AllRequestAmendments"),
                        },
                    },
				});
				// The ViewData key again equals the link Id.
				this.ViewData["lnkAllRequestAmendmentsPerspectiveBoxLink"] = this._lnkAllRequestAmendmentsPerspectiveBoxLink;
				// The key differs from the other link only in its folder segment.
				this.GetServiceActionConfiguration(new [] {@"RequestAmendmentManagement.Folder.AllRequestAmendments"}, this._lnkAllRequestAmendmentsPerspectiveBoxLink); 
			}
		}
		/// <summary>
		/// The second 2% separator sits between the folder cell and the tools cell.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// calls the subelement initializer for object  MVCViewTableCell
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				// Its parent comes from the row field, so the row initializer must have assigned
				// that field first.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = 
				new MVCViewTableCell ((string)null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new Unit("2%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
				};
			}
		}
	} // requestamendmentmanagementcontroller generated
} // namespace
#pragma warning restore
// ReSharper restore All
