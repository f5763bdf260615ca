#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller <c>PublicOperationsRidesManagementController</c> for release BusinessLine.
	/// </summary>
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.PublicOperationsRidesManagementModel>
    {
        #region Initialize region

/// <summary>
/// Initializes element <c>tblMainTable_trRowBottom_tdCell1</c>.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1Element()
{
	// Auto-generated code.
	if (_tblMainTableTrRowBottomTdCell1 == null)
	{
		// ParentElement takes whatever _tblMainTableTrRowBottom holds right now, so the row's own
		// initializer has to assign that field before calling this method; if it is still null,
		// the cell gets a null parent.
		_tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		{
			Controller = this,
			Id = @"tblMainTable_trRowBottom_tdCell1",
			ParentElement = _tblMainTableTrRowBottom
		};
		// The collection is created before any child is built so that the Add below has a target.
		_tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		// The form table's initializer uses _tblMainTableTrRowBottomTdCell1 as its ParentElement,
		// which is why the cell field is assigned before this call.
		InitializeMainTableRowBottomCell1FormElement();
	    // The Add sits inside the null guard, so calling this initializer again neither rebuilds
	    // the cell nor adds a duplicate child.
	    _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
	}
}

/// <summary>
/// Initializes element <c>tblMainTable_trRowBottom_tdCell1_tblForm</c>.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormElement()
{
	// Auto-generated code.
	if (_tblMainTableTrRowBottomTdCell1TblForm == null)
	{
		// CssClass LinksContainer is set only on this nested table, not on the enclosing cell.
		_tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
		{
			Controller = this,
			Id = @"tblMainTable_trRowBottom_tdCell1_tblForm",
			CssClass = @"LinksContainer",
			ParentElement = _tblMainTableTrRowBottomTdCell1
		};
		_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		// Builds the single row of link boxes; it must run after the table field is assigned,
		// because the row uses that field as its parent.
		InitializeMainTableRowBottomCell1FormBoxesElement();
	    _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
	}
}

/// <summary>
/// Initializes element <c>tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes</c>.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
{
	// Auto-generated code.
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
	{
		// A table row keeps its children in Cells, an MVCViewTableCellCollection, rather than in
		// ChildElements like cells and tables do.
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
		{
			Controller = this,
			Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
			ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
		};
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		// Each cell is initialized and then added immediately, so the order of these pairs fixes
		// the rendered column order: options, separator, folders, separator, tools.
		InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
	    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
		// This separator's 2% width sits between the two 32% boxes; the widths set in this file
		// add up to 66% of the row.
		InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
	    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
		InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
	    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
		InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
	    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
		// The tools cell comes last, so it fills the right end of the row.
		InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
	    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
	}
}

/// <summary>
/// Initializes element <c>tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell</c>.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
{
	// Auto-generated code.
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
	{
		// Unit.Parse("32%") produces a Unit of type Percentage with value 32, so the width scales
		// with the form table rather than being fixed in pixels.
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		{
			Controller = this,
			Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
			Width = System.Web.UI.WebControls.Unit.Parse(@"32%"),
			ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
		};
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
	    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
	}
}

/// <summary>
/// Initializes element <c>tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions</c>.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
{
	// Auto-generated code.
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
	{
		// The widget's constructor key is the element Id prefixed with
		// BusinessLine.Tendering.PublicOperationsRidesManagement; HelpText is left empty.
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
		{
			Controller = this,
			Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
			ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
			HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
		};
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		// Title is assigned twice, and the later assignment wins, so the box is titled "Options".
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Options");
	}
}

/// <summary>
/// Initializes element <c>tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1</c>.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
{
	// Auto-generated code.
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
	{
		// The separator cell gets no ChildElements collection; it contributes only its 2% width to
		// the row.
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		{
			Controller = this,
			Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
			Width = System.Web.UI.WebControls.Unit.Parse(@"2%"),
			ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
		};
	}
}

/// <summary>
/// Initializes element <c>tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell</c>.
/// </summary>
public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
{
	// Auto-generated code.
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
	{
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
		{
			Controller = this,
			Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
			Width = System.Web.UI.WebControls.Unit.Parse(@"32%"),
			ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
		};
		// Unlike the options cell, this cell's child widget is also filled with link fields before
		// it is added here.
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
	    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
	}
}

/// <summary>
/// Initializes element <c>tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders</c>.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Code generation.")]
public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
{
	// Auto-generated code.
	if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
	{
		// Built the same way as the options box: the key is the Id under the same prefix, and
		// HelpText is empty.
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
		{
			Controller = this,
			Id = @"tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
			ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
			HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
		};
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
		// ReleaseName and TranslatedTextFunction are set only on the folders box, not on the
		// options box.
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ReleaseName = "BusinessLine";
		// The translation ignores folderName and wraps folderLabel unchanged; for example ("X",
		// "Last Modified") yields a wrapper holding "Last Modified".
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);

		// Both link initializers run before the Fields.Add calls, so each link field is assigned
		// by the time it is added; if a link already exists, its guard keeps the existing
		// instance.
		InitializeLastModifiedPublicOperationRidesPerspectiveBoxLinkElement();
		InitializeAllPublicOperationRidesPerspectiveBoxLinkElement();
		// This replaces the empty title set above, so the box is headed "Views".
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Views");
		// Fields are shown in the order they are added: "Last Modified" first, then the "All"
		// link.
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPublicOperationRidesPerspectiveBoxLink);
		_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPublicOperationRidesPerspectiveBoxLink);
	}
}

/// <summary>
/// Initializes element <c>lnkLastModifiedPublicOperationRidesPerspectiveBoxLink</c>.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Code generation.")]
public virtual void InitializeLastModifiedPublicOperationRidesPerspectiveBoxLinkElement()
{
	// Auto-generated code.
	if (_lnkLastModifiedPublicOperationRidesPerspectiveBoxLink == null)
	{
		// No ParentElement is set here; the link belongs to the folders box only through its
		// Fields collection. HelpText, Title and Text all read "Last Modified", and
		// OpenInNewWindow always evaluates to false.
		_lnkLastModifiedPublicOperationRidesPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.lnkLastModifiedPublicOperationRidesPerspectiveBoxLink")
		{
			Controller = this,
			Id = @"lnkLastModifiedPublicOperationRidesPerspectiveBoxLink",
			HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Last Modified"),
			Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Last Modified"),
			Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Last Modified"),
			OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
		};
		// This branch runs only when Text is a StringFormatValueWrapper, whose Values list the
		// parts of a formatted sentence.
		if (_lnkLastModifiedPublicOperationRidesPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
		{
			var values = new System.Collections.Generic.List<object>();
			var stringFormatValueWrapper = _lnkLastModifiedPublicOperationRidesPerspectiveBoxLink.Text 
				as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			// Each value becomes an anonymous object with an empty ReleaseName and either the
			// value or an empty string; two values, the second without a value, give [{"", v1},
			// {"", ""}].
			foreach (var valueWrapper in stringFormatValueWrapper.Values)
			{
				values.Add(new 
				{
					ReleaseName = string.Empty,
					ValueWrapper = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
				});
			}
		    // The list is serialized for use as an HTML attribute and stored as
		    // data-sentencevalues on the link.
		    _lnkLastModifiedPublicOperationRidesPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
		}
		// Clicking sends an AJAX GET to the Folder action of PublicOperationsRidesManagement in
		// AREA_NAME, and BlockForm is set to true for the request.
		_lnkLastModifiedPublicOperationRidesPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
		{
			AreaName = AREA_NAME,
			ControllerName = @"PublicOperationsRidesManagement",
			ActionName = @"Folder",
			UseAjax = true,
			BlockForm = true,
			Method = System.Web.Mvc.HttpVerbs.Get,
			Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
			{
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					// The argument values are taken from Model with ToString once, at
					// initialization, and the null guard keeps the link from being rebuilt. Later
					// changes to CurrentPerspective or InitAction on the same controller therefore
					// do not reach the link, and Model has to be available before this runs.
					Name = @"perspective",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = @"initAction",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = @"folderName",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"LastModifiedPublicOperationRides")
				}
			})
		});
		// Stores the link in ViewData under its Id so that a view can look it up by that key.
		ViewData[@"lnkLastModifiedPublicOperationRidesPerspectiveBoxLink"] = _lnkLastModifiedPublicOperationRidesPerspectiveBoxLink;
		// The key passed here joins controller, action and folder name:
		// PublicOperationsRidesManagement.Folder.LastModifiedPublicOperationRides. It matches the
		// folderName argument sent by the click trigger.
		GetServiceActionConfiguration(new [] { @"PublicOperationsRidesManagement.Folder.LastModifiedPublicOperationRides" }, _lnkLastModifiedPublicOperationRidesPerspectiveBoxLink);
	}
}
		#endregion
    }
}

#pragma warning restore 1591
