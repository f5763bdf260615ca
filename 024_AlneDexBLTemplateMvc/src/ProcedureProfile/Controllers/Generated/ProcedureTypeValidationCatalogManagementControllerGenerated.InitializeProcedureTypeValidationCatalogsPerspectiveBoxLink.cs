/*
 * Builds the view elements for a catalog management screen and how they react to clicks. Each
 * Initialize method creates its element only while the backing field is still null, stores it in
 * that field, and wires parent/child links through other fields. Each of the three perspective
 * links (All, Active, Draft) gets a click trigger that calls the Folder action by Ajax GET. The
 * links are also put into ViewData and passed with a service action key to
 * GetServiceActionConfiguration. InitializeElements runs base setup, the main form, the
 * advanced-search flag, grid state, extra folders and the after-initialize hook in that order.
 * InitializePerspectivePlaceholderValue picks a grid title from the model's current perspective.
 */
#pragma warning disable 1591
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	
	/// <summary>
	///ProcedureTypeValidationCatalogManagementController generated base class.
	/// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel>
	{
		#region Initialize elements methods

		#region ViewElement: lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink

		/// <summary>
		/// Initializes the lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink element.
		/// </summary>
		public virtual void InitializeAllProcedureTypeValidationCatalogsPerspectiveBoxLinkElement()
		{
			// The null check lets repeated calls reuse the existing link, so the click trigger is
			// added and the link is registered only once per controller instance.
			if (this._lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same label.
				var allCatalogsLabelControllerGenerated = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Catalogs");
// The dotted identifier passed to the constructor follows the same pattern as the sentence codes
// set in InitializePerspectivePlaceholderValue. OpenInNewWindow is a delegate that returns false
// every time it is evaluated.
var lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLinkElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink")
{
	Controller = this,
	Id = "lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink",
	HelpText = allCatalogsLabelControllerGenerated,
	Title = allCatalogsLabelControllerGenerated,
	Text = allCatalogsLabelControllerGenerated,
	OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate { return false; })
};
// The field is assigned before the remaining steps because they all read and change the link
// through the field rather than the local.
this._lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink = lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLinkElement;
// Runs only when the text is a format wrapper. Each format value becomes an object with an empty
// SentenceCode and its value, or an empty string when it has none. The list is then serialized
// into the data-sentencevalues HTML attribute.
if (this._lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
	var args = new List<object>();
	var stringFormat = this._lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
	foreach (var arg in stringFormat.Values)
	{
		// For format values "A" and one without a value, the list becomes {SentenceCode: "",
		// Value: "A"} and {SentenceCode: "", Value: ""}.
		args.Add(new
		{
			SentenceCode = string.Empty,
			Value = arg.HasValue ? arg.Value : string.Empty
		});
	}
	this._lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
}
// The statement continues past the region directive and ends at the lone semicolon after it. The
// click trigger collection is fetched once and filled in the block below.
var onClickTriggersCollection = this._lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink.OnClick

#region triggerc3225e9a601949a6958eca22ebff5387
;
{
    // The trigger calls this controller's Folder action by Ajax GET and blocks the form while it
    // runs. The perspective and initAction arguments are converted to strings now, so they carry
    // the model's values at initialization, not at click time.
    var trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
    {
        AreaName = AREA_NAME,
        ControllerName = "ProcedureTypeValidationCatalogManagement",
        ActionName = "Folder",
        UseAjax = true,
        BlockForm = true,
        Method = System.Web.Mvc.HttpVerbs.Get,
        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
        {
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "folderName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("AllProcedureTypeValidationCatalogs")}
        })
    };
#pragma warning restore 1591
    // Adding rather than replacing keeps any triggers already present in the link's OnClick
    // collection.
    onClickTriggersCollection.Add(trigger);
#region basa9efcd6967be444591196ae746f9c38c
    // The ViewData key equals the element Id, so a view can look the link up by the same name it
    // renders.
    this.ViewData["lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink"] = this._lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink;
    // The key has the form controller.action.folder and matches the trigger's controller, action
    // and folderName argument. Keep them aligned if any of them changes.
    this.GetServiceActionConfiguration(new[] {
        "ProcedureTypeValidationCatalogManagement.Folder.AllProcedureTypeValidationCatalogs",
    }, this._lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink);
#pragma warning restore 1591
#endregion
}

#pragma warning restore 1591
#endregion
			}
		}

#endregion

#region ViewElement: lnkActivePerspectiveBoxLink

		/// <summary>
		/// Initializes the lnkActivePerspectiveBoxLink element.
		/// </summary>
		public virtual void InitializeActivePerspectiveBoxLinkElement()
		{
			// Same pattern as the All Catalogs link. Only the label, identifiers, folder name and
			// service action key differ.
			if (this._lnkActivePerspectiveBoxLink == null)
			{
				var activeCatalogsLabelControllerGenerated = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active Catalogs");
var lnkActivePerspectiveBoxLinkElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.lnkActivePerspectiveBoxLink")
{
	Controller = this,
	Id = "lnkActivePerspectiveBoxLink",
	HelpText = activeCatalogsLabelControllerGenerated,
	Title = activeCatalogsLabelControllerGenerated,
	Text = activeCatalogsLabelControllerGenerated,
	OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate { return false; })
};
this._lnkActivePerspectiveBoxLink = lnkActivePerspectiveBoxLinkElement;
// Same format-wrapper handling as above, filling data-sentencevalues from the format values with
// empty sentence codes.
if (this._lnkActivePerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
	var args = new List<object>();
	var stringFormat = this._lnkActivePerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
	foreach (var arg in stringFormat.Values)
	{
		args.Add(new
		{
			SentenceCode = string.Empty,
			Value = arg.HasValue ? arg.Value : string.Empty
		});
	}
	this._lnkActivePerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
}
var onClickTriggersCollection = this._lnkActivePerspectiveBoxLink.OnClick

#region trigger6a15570e110c4ed2bc477bddf0d263da
;
{
    // Identical to the All Catalogs trigger except that folderName is "Active". Perspective and
    // initAction are captured from the model when this method runs.
    var trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
    {
        AreaName = AREA_NAME,
        ControllerName = "ProcedureTypeValidationCatalogManagement",
        ActionName = "Folder",
        UseAjax = true,
        BlockForm = true,
        Method = System.Web.Mvc.HttpVerbs.Get,
        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
        {
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "folderName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active")}
        })
    };
#pragma warning restore 1591
    onClickTriggersCollection.Add(trigger);
#region basa9efcd6967be444591196ae746f9c38c
    // Registered under its Id, like the other perspective links.
    this.ViewData["lnkActivePerspectiveBoxLink"] = this._lnkActivePerspectiveBoxLink;
    // The key ends in ".Folder.Active" to match the folder argument of the trigger above.
    this.GetServiceActionConfiguration(new[] {
        "ProcedureTypeValidationCatalogManagement.Folder.Active",
    }, this._lnkActivePerspectiveBoxLink);
#pragma warning restore 1591
#endregion
}

#pragma warning restore 1591
#endregion
			}
		}

#endregion

#region ViewElement: lnkDraftPerspectiveBoxLink

		/// <summary>
		/// Initializes the lnkDraftPerspectiveBoxLink element.
		/// </summary>
		public virtual void InitializeDraftPerspectiveBoxLinkElement()
		{
			// Same pattern again, for the Draft folder.
			if (this._lnkDraftPerspectiveBoxLink == null)
			{
				var draftCatalogsLabelControllerGenerated = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft Catalogs");
var lnkDraftPerspectiveBoxLinkElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.lnkDraftPerspectiveBoxLink")
{
	Controller = this,
	Id = "lnkDraftPerspectiveBoxLink",
	HelpText = draftCatalogsLabelControllerGenerated,
	Title = draftCatalogsLabelControllerGenerated,
	Text = draftCatalogsLabelControllerGenerated,
	OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate { return false; })
};
this._lnkDraftPerspectiveBoxLink = lnkDraftPerspectiveBoxLinkElement;
// Same format-wrapper handling as the other links.
if (this._lnkDraftPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
{
	var args = new List<object>();
	var stringFormat = this._lnkDraftPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
	foreach (var arg in stringFormat.Values)
	{
		args.Add(new
		{
			SentenceCode = string.Empty,
			Value = arg.HasValue ? arg.Value : string.Empty
		});
	}
	this._lnkDraftPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
}
var onClickTriggersCollection = this._lnkDraftPerspectiveBoxLink.OnClick

#region trigger97dee08c5a97414e8ef9ff27b8003483
;
{
    // Differs from the other two triggers only in folderName "Draft".
    var trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
    {
        AreaName = AREA_NAME,
        ControllerName = "ProcedureTypeValidationCatalogManagement",
        ActionName = "Folder",
        UseAjax = true,
        BlockForm = true,
        Method = System.Web.Mvc.HttpVerbs.Get,
        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
        {
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "folderName", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft")}
        })
    };
#pragma warning restore 1591
    onClickTriggersCollection.Add(trigger);
#region basa9efcd6967be444591196ae746f9c38c
    // Registered under its Id so the view can fetch it.
    this.ViewData["lnkDraftPerspectiveBoxLink"] = this._lnkDraftPerspectiveBoxLink;
    // The key ends in ".Folder.Draft" to match the trigger's folder argument.
    this.GetServiceActionConfiguration(new[] {
        "ProcedureTypeValidationCatalogManagement.Folder.Draft",
    }, this._lnkDraftPerspectiveBoxLink);
#pragma warning restore 1591
#endregion
}

#pragma warning restore 1591
#endregion
			}
		}

#endregion

#region ViewElement: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2

		/// <summary>
		/// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2 element.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{
			// A plain spacer cell 2% wide with no children.
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				// ParentElement reads the boxes-row field as it stands at this moment. If that row
				// has not been initialized yet, the cell keeps a null parent.
				var tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
					Width = new System.Web.UI.WebControls.Unit("2%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2Element;
			}
		}

#endregion

#region ViewElement: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell

		/// <summary>
		/// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell element.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{
			// Tools cell, 32% wide, which holds the link box widget.
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				var tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
					Width = new System.Web.UI.WebControls.Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// The field must be set before the child is initialized, because the child reads
				// this field for its ParentElement.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellElement;
				// A fresh child collection is created here, so the widget added next is its only
				// child.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The child has to exist before the Add below, otherwise the Add would put the
				// still-null child field into the collection.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}

#endregion

#region ViewElement: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools

		/// <summary>
		/// Initializes the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools element.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// The empty wrapper is shared by help text and title when the widget is built.
				var emptyComposedEg = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
var tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
{
	Controller = this,
	Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
	ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
	HelpText = emptyComposedEg,
	Title = emptyComposedEg
};
this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxToolsElement;
// Replaces the empty title with "Tools" after construction. The help text stays empty.
this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
			}
		}

#endregion

	/// <summary>
	/// Order matters: base setup first, then the main form, whose element tree the later steps act
	/// on, then state adjustments, and the after-initialize hook last.
	/// </summary>
	public override void InitializeElements()
	{
		// Base elements are set up before this controller's own elements.
		base.InitializeElements();
		// The call statement runs across a blank line and ends at the lone semicolon.
		this.InitializeMainFormElement()

				;
		// The advanced-search flag is applied only when the model carries a value. A missing value
		// leaves the widget's own setting untouched.
		if (this.Model.DisplayAdvancedParams.Value.HasValue)
		{
			// The search widget field is read after InitializeMainFormElement has run and is not
			// null-checked here.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}
		
		// Set grid state
		this.SetGridState();

		// Add extra folders
		this.AddExtraFolders();

		// Call on after initialize elements.
		this.OnAfterInitializeElements();
	}

		#endregion

#region Auxiliar methods

		/// <summary>
		/// Returns a title wrapper for the given placeholder key under the model's current
		/// perspective, or null when nothing matches. When an element is passed, it also receives
		/// the sentence code for that title.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
			// Only the key "GridTitle" yields a value, and only for the four named perspectives.
			// Any other key, the Default perspective, or a perspective value not listed leaves
			// value null. For example, perspective Active with key "GridTitle" returns "ACTIVE
			// CATALOGS" and gives the element the code ending in "Active_GridTitle".
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs:
					 if (key == "GridTitle")
					 {
					      value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LAST MODIFIED CATALOGS");
					      // A null element is allowed: the title is still returned, and only the
					      // sentence code step is skipped.
					      if (element != null)
					      {
					           element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.LastModifiedProcedureTypeValidationCatalogs_GridTitle");
					      }
					 }
				break;
				case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum.AllProcedureTypeValidationCatalogs:
					 if (key == "GridTitle")
					 {
					      value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ALL CATALOGS");
					      if (element != null)
					      {
					           element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.AllProcedureTypeValidationCatalogs_GridTitle");
					      }
					 }
				break;
				case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum.Active:
					 if (key == "GridTitle")
					 {
					      value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ACTIVE CATALOGS");
					      if (element != null)
					      {
					           element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.Active_GridTitle");
					      }
					 }
				break;
				case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum.Draft:
					 if (key == "GridTitle")
					 {
					      value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DRAFT CATALOGS");
					      if (element != null)
					      {
					           element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.Draft_GridTitle");
					      }
					 }
				break;
				// Default is listed explicitly but sets nothing, so it returns null like an
				// unmatched key.
				case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default:
				break;
			}
			// Callers must handle null, which comes back for every case where no title was chosen.
			return value;
		}

		#endregion
	}
}
#pragma warning restore 1591
