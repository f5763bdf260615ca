/*
 * Lazily builds part of a view element tree for the administrative dossier template screen: a
 * table cell 32% wide that holds a link box titled "Views", four links inside that box, and a 2%
 * separator cell. Each initializer returns at once if its field is already set, so each element is
 * built at most once per controller instance. Otherwise it creates the element, wires it to this
 * controller and stores it in its field. Calling the cell initializer builds the whole chain: the
 * cell initializer calls the box initializer, and the box initializer calls the four link
 * initializers. Each link, when clicked, sends an Ajax GET to the Folder action with the current
 * perspective, the init action and a folder name. Each link is also published in ViewData under
 * its Id and passed to the base class's service action configuration.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	#region Controllers
	#region AdministrativeDossierTemplateManagementControllerGenerated
	/// <summary>
	///Controler base class for AdministrativeDossierTemplateManagementController
	/// </summary>
	public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel>
	{
		#region Constants
 
	  	#region AREA_NAME
		#endregion AREA_NAME

		#endregion

		#region Properties
		#region ReleaseName
		/// <summary>
		/// Gets the release name for the controller.
		/// </summary>
		#endregion ReleaseName
		#region AreaName
		/// <summary>
		/// Gets the area name for the controller.
		/// </summary>
		#endregion AreaName
		#region ControllerName
		/// <summary>
		/// Gets the controller name for the controller.
		/// </summary>
		#endregion ControllerName
		#endregion

		#region UIElements
 
	  	#region _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
		/// <summary>
		/// Table element.
		/// </summary>
		/// <remarks>
		/// Available Special Fields:
		///  Content Highlight
		///  Cell Alignment
		/// </remarks>
		#endregion _tblMainTableTrRowBottomTdCell1TblFormTrBoxes

	  	#region _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
		/// <summary>
		/// TableCell element.
		/// </summary>
		/// <remarks>
		/// Available Special Fields:
		///  Content Highlight
		///  Cell Alignment
		/// </remarks>
		#endregion _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell

	  	#region _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
		/// <summary>
		/// LinkBox element.
		/// </summary>
		/// <remarks>
		/// Available Special Fields:
		///  Content Highlight
		/// </remarks>
		#endregion _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders

	  	#region _lnkLastModifiedPerspectiveBoxLink
		/// <summary>
		/// Link element.
		/// </summary>
		/// <remarks>
		/// Special Fields :
		/// 	UsePersonalDetails
		/// </remarks>
		#endregion _lnkLastModifiedPerspectiveBoxLink

	  	#region _lnkAllPerspectiveBoxLink
		/// <summary>
		/// Link element.
		/// </summary>
		/// <remarks>
		/// Special Fields :
		/// 	UsePersonalDetails
		/// </remarks>
		#endregion _lnkAllPerspectiveBoxLink

	  	#region _lnkActivePerspectiveBoxLink
		/// <summary>
		/// Link element.
		/// </summary>
		/// <remarks>
		/// Special Fields :
		/// 	UsePersonalDetails
		/// </remarks>
		#endregion _lnkActivePerspectiveBoxLink

	  	#region _lnkInactivePerspectiveBoxLink
		/// <summary>
		/// Link element.
		/// </summary>
		/// <remarks>
		/// Special Fields :
		/// 	UsePersonalDetails
		/// </remarks>
		#endregion _lnkInactivePerspectiveBoxLink

	  	#region _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2
		/// <summary>
		/// TableCell element.
		/// </summary>
		/// <remarks>
		/// Available Special Fields:
		///  Content Highlight
		///  Cell Alignment
		/// </remarks>
		#endregion _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2

		#endregion

		#region UIElementInitializations
		#region InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement
		/// <summary>
		/// Initializes the BoxFolders.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// The null check makes repeat calls do nothing, so the cell, its child collection and
			// its box are never rebuilt or added twice.
			if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

				element.Controller = this;
				element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
				// The two cell widths here add up to 34%: 32% for this cell and 2% for the
				// separator cell built below.
				element.Width = new System.Web.UI.WebControls.Unit("32%");
				// The parent is read from the Boxes table field at this moment. If that table has
				// not been initialized yet, null is stored and nothing here sets it again later.
				element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
				// A fresh, empty child collection is created here, so the Add below is the only
				// child this method puts in.
				element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The cell is stored before its child is built so that the box initializer, which
				// reads this field for its ParentElement, sees the cell rather than null. Moving
				// this line below the next call would leave the box without a parent.
				this ._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = element;

				//Initialize BoxFolders child element
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				// This adds whatever the box field holds after the call above. The box initializer
				// is virtual, so an override that leaves the field unset would add a null child
				// here.
				element.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}
		#endregion InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement

		#region InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement
		/// <summary>
		/// Initializes the BoxFolders.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// One empty wrapper is shared as both HelpText and Title. The Title is replaced
				// with "Views" further down, so only the HelpText stays empty.
				var stringWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The constructor key joins "Community", the area, the controller name and the
				// element Id with dots, the same pattern each link below uses.
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");

				element.Controller = this;
				element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
				// This reads the cell field, which the cell initializer sets before calling this
				// method. If this method is called on its own first, the parent is null.
				element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
				element.HelpText = stringWrapper;
				element.Title = stringWrapper;
				element.ReleaseName = "Community";
				// The translation callback ignores folderName and wraps folderLabel unchanged. For
				// example, ("All", "All folders") yields a wrapper around "All folders".
				element.TranslatedTextFunction = (folderName, folderLabel) => {
					return new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( folderLabel);
				};

				//Initialize LastModifiedPerspectiveBoxLink child element
				this.InitializeLastModifiedPerspectiveBoxLinkElement();

				//Initialize AllPerspectiveBoxLink child element
				this.InitializeAllPerspectiveBoxLinkElement();

				//Initialize ActivePerspectiveBoxLink child element
				this.InitializeActivePerspectiveBoxLinkElement();

				//Initialize InactivePerspectiveBoxLink child element
				this.InitializeInactivePerspectiveBoxLinkElement();

				// The title is set only after the four links are built, overwriting the empty
				// wrapper assigned earlier.
				element.Title = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Views");
				// Each link field is added in the order Last Modified, All, Active, Inactive. Each
				// one must already be set by the calls above, or a null field is added.
				element.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
				element.Fields.Add(this._lnkAllPerspectiveBoxLink);
				element.Fields.Add(this._lnkActivePerspectiveBoxLink);
				element.Fields.Add(this._lnkInactivePerspectiveBoxLink);

				// The box is stored only at the end, so while the links are being built this field
				// is still null. The links do not read it, since none of them sets a
				// ParentElement.
				this ._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = element;
			}
		}
		#endregion InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement

		#region InitializeLastModifiedPerspectiveBoxLinkElement
		/// <summary>
		/// Initializes the LastModifiedPerspectiveBoxLink.
		/// </summary>
		public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
		{
			// The guard keeps the link from being rebuilt and its click trigger from being added a
			// second time.
			if(this._lnkLastModifiedPerspectiveBoxLink == null)
			{
				// A single wrapper with "Last Modified" serves as help text, title and visible
				// text.
				var stringWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified");
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkLastModifiedPerspectiveBoxLink");

				element.Controller = this;
				element.Id = "lnkLastModifiedPerspectiveBoxLink";
				element.HelpText = stringWrapper;
				element.Title = stringWrapper;
				element.Text = stringWrapper;
				// The delegate always returns false, so this link opens in the same window.
				element.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return  false; });
				// This runs only when Text holds a StringFormatValueWrapper. It builds one entry
				// per format value, each with an empty Key and with the value's text as Name, or
				// an empty string when HasValue is false. The list is then stored as JSON in the
				// data-sentencevalues attribute.
				if (element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var formatList = new System.Collections.Generic.List<object>();
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in (element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						formatList.Add(new {
							Key = string.Empty,
							Name = value.HasValue ? value.Value : string.Empty
						});
					}
					element.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatList);
				}


				//Configure OnClick
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
					// The trigger targets the Folder action of this controller in the class's area
					// by Ajax GET. BlockForm is set to true.
					AreaName = AREA_NAME,
					ControllerName = "AdministrativeDossierTemplateManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{ new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						// The perspective and init action are turned into strings now, when the
						// link is built. Later changes to the Model do not reach this link, and
						// the Model must already be set or this line throws.
						Name = "perspective",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "initAction",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
					}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						// The folder name sent is "LastModified" with no space, unlike the
						// displayed "Last Modified". The Folder action receives this key, not the
						// label.
						Name = "folderName",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LastModified")
					}})
				});


				// The ViewData key matches the element Id, so the view can look the link up under
				// that name.
				base.ViewData["lnkLastModifiedPerspectiveBoxLink"] = element;
				// The configuration key follows Controller.Action.Folder, here ending in
				// "LastModified", matching the folderName argument.
				base.GetServiceActionConfiguration( new string[] { "AdministrativeDossierTemplateManagement.Folder.LastModified" }, element);

				// The field is set last, so if any step above throws, the field stays null and the
				// next call tries the whole build again.
				this ._lnkLastModifiedPerspectiveBoxLink = element;
			}
		}
		#endregion InitializeLastModifiedPerspectiveBoxLinkElement

		#region InitializeAllPerspectiveBoxLinkElement
		/// <summary>
		/// Initializes the AllPerspectiveBoxLink.
		/// </summary>
		public virtual void InitializeAllPerspectiveBoxLinkElement()
		{
			// This works the same way as the Last Modified link, with "All" as text and folder
			// name. The guard again stops a second click trigger from being added.
			if(this._lnkAllPerspectiveBoxLink == null)
			{
				var stringWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All");
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkAllPerspectiveBoxLink");

				element.Controller = this;
				element.Id = "lnkAllPerspectiveBoxLink";
				element.HelpText = stringWrapper;
				element.Title = stringWrapper;
				element.Text = stringWrapper;
				element.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return  false; });
				// With the StringValueWrapper just assigned, this branch depends on that runtime
				// type. When it does run, values without HasValue serialize as empty names.
				if (element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var formatList = new System.Collections.Generic.List<object>();
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in (element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						formatList.Add(new {
							Key = string.Empty,
							Name = value.HasValue ? value.Value : string.Empty
						});
					}
					element.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatList);
				}


				//Configure OnClick
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "AdministrativeDossierTemplateManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{ new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						// The perspective and init action strings are captured from the Model at
						// build time, as for the other links.
						Name = "perspective",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "initAction",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
					}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						// Here the folder name "All" is identical to the displayed text.
						Name = "folderName",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All")
					}})
				});


				base.ViewData["lnkAllPerspectiveBoxLink"] = element;
				// This key ends in "All", matching this link's folderName argument.
				base.GetServiceActionConfiguration( new string[] { "AdministrativeDossierTemplateManagement.Folder.All" }, element);

				this ._lnkAllPerspectiveBoxLink = element;
			}
		}
		#endregion InitializeAllPerspectiveBoxLinkElement

		#region InitializeActivePerspectiveBoxLinkElement
		/// <summary>
		/// Initializes the ActivePerspectiveBoxLink.
		/// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			// This is the Active link. It differs from the others only in its text, Id, ViewData
			// key, folder name and configuration key.
			if(this._lnkActivePerspectiveBoxLink == null)
			{
				var stringWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active");
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkActivePerspectiveBoxLink");

				element.Controller = this;
				element.Id = "lnkActivePerspectiveBoxLink";
				element.HelpText = stringWrapper;
				element.Title = stringWrapper;
				element.Text = stringWrapper;
				element.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return  false; });
				if (element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var formatList = new System.Collections.Generic.List<object>();
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in (element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						formatList.Add(new {
							Key = string.Empty,
							Name = value.HasValue ? value.Value : string.Empty
						});
					}
					element.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatList);
				}


				//Configure OnClick
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
					// This is the same Ajax GET to the Folder action, blocking the form while the
					// request runs.
					AreaName = AREA_NAME,
					ControllerName = "AdministrativeDossierTemplateManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{ new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "perspective",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "initAction",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
					}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						// Here "Active" is used both as the label and as the folder name sent to
						// the action.
						Name = "folderName",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active")
					}})
				});


				base.ViewData["lnkActivePerspectiveBoxLink"] = element;
				// This key ends in "Active", following the same Controller.Action.Folder pattern.
				base.GetServiceActionConfiguration( new string[] { "AdministrativeDossierTemplateManagement.Folder.Active" }, element);

				this ._lnkActivePerspectiveBoxLink = element;
			}
		}
		#endregion InitializeActivePerspectiveBoxLinkElement

		#region InitializeInactivePerspectiveBoxLinkElement
		/// <summary>
		/// Initializes the InactivePerspectiveBoxLink.
		/// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{
			// This is the Inactive link, built once behind the same null guard as the other three.
			if(this._lnkInactivePerspectiveBoxLink == null)
			{
				var stringWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactive");
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.lnkInactivePerspectiveBoxLink");

				element.Controller = this;
				element.Id = "lnkInactivePerspectiveBoxLink";
				element.HelpText = stringWrapper;
				element.Title = stringWrapper;
				element.Text = stringWrapper;
				element.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return  false; });
				if (element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var formatList = new System.Collections.Generic.List<object>();
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in (element.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						formatList.Add(new {
							Key = string.Empty,
							Name = value.HasValue ? value.Value : string.Empty
						});
					}
					element.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatList);
				}


				//Configure OnClick
				element.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
					// The click trigger matches the other links apart from the folderName argument
					// further down.
					AreaName = AREA_NAME,
					ControllerName = "AdministrativeDossierTemplateManagement",
					ActionName = "Folder",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get,
					Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{ new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						// The Model is read at build time, so the perspective shown in this link's
						// arguments is the one current when the box was first built.
						Name = "perspective",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
					}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						Name = "initAction",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
					}, new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
						// Here "Inactive" is sent as the folder name, matching both the label and
						// the configuration key below.
						Name = "folderName",
						Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Inactive")
					}})
				});


				// The link is published in ViewData under its Id before it is stored in the field.
				base.ViewData["lnkInactivePerspectiveBoxLink"] = element;
				base.GetServiceActionConfiguration( new string[] { "AdministrativeDossierTemplateManagement.Folder.Inactive" }, element);

				this ._lnkInactivePerspectiveBoxLink = element;
			}
		}
		#endregion InitializeInactivePerspectiveBoxLinkElement

		#region InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element
		/// <summary>
		/// Initializes the SeparatorCell2.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// Unlike the box cell, the separator gets no child collection and no children, and it
			// is never added to any parent's children here. Only its ParentElement points at the
			// Boxes table.
			if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();

				element.Controller = this;
				element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
				// This 2% width pairs with the 32% box cell in the same row.
				element.Width = new System.Web.UI.WebControls.Unit("2%");
				// This reads the Boxes table field at call time, so that table must be initialized
				// first or the parent stays null.
				element.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

				this ._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = element;
			}
		}
		#endregion InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element

		#endregion UIElementInitializations

	}
	#endregion AdministrativeDossierTemplateManagementControllerGenerated

	#endregion Controllers
}
