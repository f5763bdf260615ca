/*
 * Builds, on first use, part of a provider management page's element tree: a 32% table cell
 * holding a link box of four folder links, and a separate 2% separator cell in the same row. Each
 * Initialize method creates its element only while its backing field is still null, so repeated
 * calls reuse the first object. The cell's method calls the box's method, and the box's method
 * calls the four link methods before adding the links to its Fields. Each link gets an AJAX GET
 * trigger to the Folder action carrying the model's current perspective, its init action and a
 * fixed folder name. Each link is also stored in ViewData and passed with a configuration key to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Extensions;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.ReferenceData.Services;
using global::AlneDex.Mvc.Community.Tsaproxy.Models;
using global::AlneDex.Mvc.Community.Tsaproxy.Controllers;
using global::AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	/// <summary>
	/// A TSAProviderManagement controller.
	/// </summary>
	public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
	{
		
		#region Main Table
		#region Tr Row Bottom
		#region Td Cell 1
		#region Form
		#region Boxes
		#region BoxFoldersCell
		/// <summary>
		/// Initialize MainTableRowBottomCell1FormBoxesBoxFoldersCellElement.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// The null guard makes the method idempotent: once the cell exists, later calls do
			// nothing, so rebuilding the cell requires resetting this field to null first.
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				// ParentElement copies the row field's value at this moment, so the row must
				// already be built before this call or the cell keeps a null parent.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
					Width = new Unit("32%")
					,ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};

					#region Initialize Child Elements
					// A fresh collection is assigned before any child is added, so this cell
					// starts with exactly one child, the link box, on its first build.
					this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The box must be initialized before the Add below, because the Add reads the
					// box field; if the box already exists, the guard inside returns early and
					// that same box is added.
					this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
					this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
					#endregion Initialize Child Elements
			}
		}
			#region BoxBoxFolders
			/// <summary>
			/// Initialize MainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement.
			/// </summary>
			public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
			{
				if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
				{
					// The help text wrapper holds an empty string, and the next line makes Title
					// refer to that same wrapper instance rather than a copy.
					var __tmpSwMainTableTableRowBottomTableCell2FormBoxesLeftBoxElementHelpText = new StringValueWrapper("");
					var __tmpSwMainTableTableRowBottomTableCell2FormBoxesLeftBoxElementTitle = __tmpSwMainTableTableRowBottomTableCell2FormBoxesLeftBoxElementHelpText;
					// The constructor argument is the fully qualified element key, while Id is the
					// shorter form also used for the cell. TranslatedTextFunction ignores the
					// folder name and wraps the label unchanged; for example, ("Active", "Active
					// Providers") yields a wrapper holding "Active Providers".
					this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
						Controller = this,
						Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
						ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
						HelpText = __tmpSwMainTableTableRowBottomTableCell2FormBoxesLeftBoxElementHelpText,
						Title = __tmpSwMainTableTableRowBottomTableCell2FormBoxesLeftBoxElementTitle,
						ReleaseName = "Community",
						TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); }
					};

						#region Initialize Child Elements
						// All four links must exist before the Fields.Add calls below, since those
						// calls read the link fields; each call is guarded, so links built earlier
						// are reused.
						this.InitializeLastModifiedPerspectiveBoxLinkElement();
						this.InitializeAllPerspectiveBoxLinkElement();
						this.InitializeActivePerspectiveBoxLinkElement();
						this.InitializeInactivePerspectiveBoxLinkElement();
						// This replaces the shared empty wrapper assigned as Title in the
						// initializer, so the box's final title is "Views" while its help text
						// stays empty.
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
						// The links enter Fields in a fixed order: last modified, all, active,
						// inactive.
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkActivePerspectiveBoxLink);
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkInactivePerspectiveBoxLink);
						#endregion Initialize Child Elements
				}
			}
				#region LastModifiedPerspectiveBox
				/// <summary>
				/// Initialize LastModifiedPerspectiveBoxLinkElement.
				/// </summary>
				public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
				{
					// Guarded like the other Initialize methods, so a second call keeps the
					// existing link and does not add a second click trigger.
					if (this._lnkLastModifiedPerspectiveBoxLink == null)
					{
						// Help text, title and text are three separate wrappers that hold the same
						// string, so changing one later does not change the others.
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementHelpText = new StringValueWrapper("Last Modified Providers");
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementTitle = new StringValueWrapper("Last Modified Providers");
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementText = new StringValueWrapper("Last Modified Providers");
						// OpenInNewWindow is a delegate that returns false each time it is
						// evaluated.
						this._lnkLastModifiedPerspectiveBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkLastModifiedPerspectiveBoxLink") {
							Controller = this,
							Id = "lnkLastModifiedPerspectiveBoxLink",
							HelpText = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementHelpText,
							Title = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementTitle,
							Text = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementText,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
						};

							// This block runs only when Text is a StringFormatValueWrapper. Each
							// of the wrapper's Values becomes an object with an empty
							// SerializationType and a SerializationValue that holds the value, or
							// an empty string when HasValue is false. For example, two values
							// where only the first has a value give two entries, the second with
							// an empty SerializationValue. The list is then serialized into the
							// data-sentencevalues attribute.
							if (this._lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
							{
								List<object> serializtionObjects = new List<object>();
								StringFormatValueWrapper formatterWrapper = this._lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;
								foreach (IValueWrapper<string> wrapper in formatterWrapper.Values)
								{
									serializtionObjects.Add(new
									{
										SerializationType = string.Empty,
										SerializationValue = wrapper.HasValue ? wrapper.Value : string.Empty
									});
								}
								this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializtionObjects);
							}
							// The trigger is an AJAX GET to the Folder action of
							// TSAProviderManagement in AREA_NAME, with BlockForm set. The three
							// arguments differ between the four links only in folderName.
							this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
								AreaName = AREA_NAME,
								ControllerName = "TSAProviderManagement",
								ActionName = "Folder",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Get,
								Arguments = new MVCViewArgumentCollection(new [] {
									new MVCViewArgument {
										// Perspective and initAction are read from the model and
										// converted to strings at build time, so Model must
										// already be a TSAProviderManagementModel. Because of the
										// guard, later changes to the model are not reflected in
										// an existing link.
										Name = "perspective",
										Value = new StringValueWrapper(((TSAProviderManagementModel)this.Model).CurrentPerspective.ToString())
									},
									new MVCViewArgument {
										Name = "initAction",
										Value = new StringValueWrapper(((TSAProviderManagementModel)this.Model).InitAction.ToString())
									},
									new MVCViewArgument {
										Name = "folderName",
										Value = new StringValueWrapper("LastModified")
									}
								})
							});

							#region Initialize Child Elements
							// The ViewData key matches the link's Id, which lets the view look the
							// link up by that name.
							this.ViewData["lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
							// The key names the same controller, action and folder that the click
							// trigger uses, here the LastModified folder.
							this.GetServiceActionConfiguration(new [] {
								"TSAProviderManagement.Folder.LastModified"
							}, this._lnkLastModifiedPerspectiveBoxLink);
							#endregion Initialize Child Elements
					}
				}
				#endregion
				#region AllPerspectiveBox
				/// <summary>
				/// Initialize AllPerspectiveBoxLinkElement.
				/// </summary>
				public virtual void InitializeAllPerspectiveBoxLinkElement()
				{
					// Same steps as the last modified link, with "All Providers" as its text and
					// "All" as its folder name.
					if (this._lnkAllPerspectiveBoxLink == null)
					{
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementHelpText = new StringValueWrapper("All Providers");
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementTitle = new StringValueWrapper("All Providers");
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementText = new StringValueWrapper("All Providers");
						// The link's Id, its ViewData key and the last part of its element key are
						// all lnkAllPerspectiveBoxLink.
						this._lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkAllPerspectiveBoxLink") {
							Controller = this,
							Id = "lnkAllPerspectiveBoxLink",
							HelpText = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementHelpText,
							Title = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementTitle,
							Text = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementText,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
						};

							if (this._lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
							{
								List<object> serializtionObjects = new List<object>();
								StringFormatValueWrapper formatterWrapper = this._lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
								foreach (IValueWrapper<string> wrapper in formatterWrapper.Values)
								{
									serializtionObjects.Add(new
									{
										SerializationType = string.Empty,
										SerializationValue = wrapper.HasValue ? wrapper.Value : string.Empty
									});
								}
								this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializtionObjects);
							}
							// Only folderName differs from the other links' triggers; perspective
							// and initAction come from the model in the same way.
							this._lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
								AreaName = AREA_NAME,
								ControllerName = "TSAProviderManagement",
								ActionName = "Folder",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Get,
								Arguments = new MVCViewArgumentCollection(new [] {
									new MVCViewArgument {
										Name = "perspective",
										Value = new StringValueWrapper(((TSAProviderManagementModel)this.Model).CurrentPerspective.ToString())
									},
									new MVCViewArgument {
										Name = "initAction",
										Value = new StringValueWrapper(((TSAProviderManagementModel)this.Model).InitAction.ToString())
									},
									new MVCViewArgument {
										Name = "folderName",
										Value = new StringValueWrapper("All")
									}
								})
							});

							#region Initialize Child Elements
							// It is stored under its Id and passed with the key
							// TSAProviderManagement.Folder.All.
							this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
							this.GetServiceActionConfiguration(new [] {
								"TSAProviderManagement.Folder.All"
							}, this._lnkAllPerspectiveBoxLink);
							#endregion Initialize Child Elements
					}
				}
				#endregion
				#region ActivePerspectiveBox
				/// <summary>
				/// Initialize ActivePerspectiveBoxLinkElement.
				/// </summary>
				public virtual void InitializeActivePerspectiveBoxLinkElement()
				{
					// Same steps as the last modified link, with "Active Providers" as its text
					// and "Active" as its folder name.
					if (this._lnkActivePerspectiveBoxLink == null)
					{
						// The three wrappers hold the same text as separate instances, so each can
						// be changed without affecting the others.
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementHelpText = new StringValueWrapper("Active Providers");
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementTitle = new StringValueWrapper("Active Providers");
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementText = new StringValueWrapper("Active Providers");
						this._lnkActivePerspectiveBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkActivePerspectiveBoxLink") {
							Controller = this,
							Id = "lnkActivePerspectiveBoxLink",
							HelpText = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementHelpText,
							Title = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementTitle,
							Text = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersLastModifiedPerspectiveBoxBoxElementText,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
						};

							if (this._lnkActivePerspectiveBoxLink.Text is StringFormatValueWrapper)
							{
								List<object> serializtionObjects = new List<object>();
								StringFormatValueWrapper formatterWrapper = this._lnkActivePerspectiveBoxLink.Text as StringFormatValueWrapper;
								foreach (IValueWrapper<string> wrapper in formatterWrapper.Values)
								{
									serializtionObjects.Add(new
									{
										SerializationType = string.Empty,
										SerializationValue = wrapper.HasValue ? wrapper.Value : string.Empty
									});
								}
								this._lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializtionObjects);
							}
							// The trigger sends folderName "Active" together with the model's
							// current perspective and init action, read when the link is built.
							this._lnkActivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
								AreaName = AREA_NAME,
								ControllerName = "TSAProviderManagement",
								ActionName = "Folder",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Get,
								Arguments = new MVCViewArgumentCollection(new [] {
									new MVCViewArgument {
										Name = "perspective",
										Value = new StringValueWrapper(((TSAProviderManagementModel)this.Model).CurrentPerspective.ToString())
									},
									new MVCViewArgument {
										Name = "initAction",
										Value = new StringValueWrapper(((TSAProviderManagementModel)this.Model).InitAction.ToString())
									},
									new MVCViewArgument {
										Name = "folderName",
										Value = new StringValueWrapper("Active")
									}
								})
							});

							#region Initialize Child Elements
							// It is stored under its Id and passed with the key
							// TSAProviderManagement.Folder.Active.
							this.ViewData["lnkActivePerspectiveBoxLink"] = this._lnkActivePerspectiveBoxLink;
							this.GetServiceActionConfiguration(new [] {
								"TSAProviderManagement.Folder.Active"
							}, this._lnkActivePerspectiveBoxLink);
							#endregion Initialize Child Elements
					}
				}
				#endregion
				#region InactivePerspectiveBox
				/// <summary>
				/// Initialize InactivePerspectiveBoxLinkElement.
				/// </summary>
				public virtual void InitializeInactivePerspectiveBoxLinkElement()
				{
					// Same steps as the last modified link, with "Inactive Providers" as its text
					// and "Inactive" as its folder name.
					if (this._lnkInactivePerspectiveBoxLink == null)
					{
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementHelpText = new StringValueWrapper("Inactive Providers");
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementTitle = new StringValueWrapper("Inactive Providers");
						var __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementText = new StringValueWrapper("Inactive Providers");
						// OpenInNewWindow is set to return false here as on the other three links.
						this._lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.lnkInactivePerspectiveBoxLink") {
							Controller = this,
							Id = "lnkInactivePerspectiveBoxLink",
							HelpText = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementHelpText,
							Title = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementTitle,
							Text = __tmpSwMainTableTableRowBottomTableCell2FormBoxesBoxFoldersContainerBoxFoldersAllPerspectiveBoxBoxElementText,
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
						};

							// As on the other links, a format wrapper's Values are serialized into
							// data-sentencevalues, with missing values written as empty strings.
							if (this._lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
							{
								List<object> serializtionObjects = new List<object>();
								StringFormatValueWrapper formatterWrapper = this._lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
								foreach (IValueWrapper<string> wrapper in formatterWrapper.Values)
								{
									serializtionObjects.Add(new
									{
										SerializationType = string.Empty,
										SerializationValue = wrapper.HasValue ? wrapper.Value : string.Empty
									});
								}
								this._lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(serializtionObjects);
							}
							// The trigger sends folderName "Inactive"; the other arguments match
							// the other links' triggers.
							this._lnkInactivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger() {
								AreaName = AREA_NAME,
								ControllerName = "TSAProviderManagement",
								ActionName = "Folder",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Get,
								Arguments = new MVCViewArgumentCollection(new [] {
									new MVCViewArgument {
										Name = "perspective",
										Value = new StringValueWrapper(((TSAProviderManagementModel)this.Model).CurrentPerspective.ToString())
									},
									new MVCViewArgument {
										Name = "initAction",
										Value = new StringValueWrapper(((TSAProviderManagementModel)this.Model).InitAction.ToString())
									},
									new MVCViewArgument {
										Name = "folderName",
										Value = new StringValueWrapper("Inactive")
									}
								})
							});

							#region Initialize Child Elements
							// It is stored under its Id and passed with the key
							// TSAProviderManagement.Folder.Inactive.
							this.ViewData["lnkInactivePerspectiveBoxLink"] = this._lnkInactivePerspectiveBoxLink;
							this.GetServiceActionConfiguration(new [] {
								"TSAProviderManagement.Folder.Inactive"
							}, this._lnkInactivePerspectiveBoxLink);
							#endregion Initialize Child Elements
					}
				}
				#endregion
			#endregion
		#endregion
				#region SeparatorCell2
				/// <summary>
				/// Initialize MainTableRowBottomCell1FormBoxesSeparatorCell2Element.
				/// </summary>
				public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
				{
					// This cell is built independently of the folder cell and gets no child
					// elements, so its ChildElements is not assigned here.
					if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
					{
						// Its parent is the same row field used by the folder cell and is read at
						// construction, so the row must already be built before this call; with
						// widths of 32% and 2%, these two cells take 34% of the row.
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell(null) {
							Controller = this,
							Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
							Width = new Unit("2%")
							,ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
						};
					}
				}
				#endregion
			#endregion
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
