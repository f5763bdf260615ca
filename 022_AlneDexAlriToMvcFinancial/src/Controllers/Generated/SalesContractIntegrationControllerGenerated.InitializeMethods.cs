/*
 * Builds, on demand, part of the element tree for the sales contract integration page: a separator
 * row inside the middle form table, and a bottom row that holds a links table with an "Options"
 * box, a "Views" box, a tools cell and separator cells between them. Each Initialize method
 * creates its element only while its backing field is still null. It then sets the controller, Id
 * and parent, calls the Initialize methods of its children and adds their fields to its Cells,
 * ChildElements or Fields. Control runs top-down from row to cell to widget, and all state lives
 * in fields shared across the partial class. A parent's method should run before its children's so
 * each child reads a non-null parent field.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Collections;

    public abstract partial class SalesContractIntegrationControllerGenerated :
        AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel>
    {


        #region Initialize Methods

        /// <summary>
        /// Initializes the 'tblForm_trFormSeparator2' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2' row element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // This null check makes every call after the first a no-op, so the row keeps its first
            // instance and cell collection. Calling the method again never rebuilds or resets
            // them.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                // The parent is read from the form table field at this moment. If this method runs
                // before that table exists, the row keeps a null parent, and later calls skip this
                // block without correcting it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;


                // Initialize Cells
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                // The cell is built only after this row's field is assigned, so the cell's
                // ParentElement picks up this row instead of null.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // Add comes after the init call and runs unconditionally. If the cell already
                // existed from an earlier direct call, that existing instance is still placed in
                // this new collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);


            }
        }


        /// <summary>
        /// Initializes the 'tdCell1' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1' table cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                // The separator row sets no class of its own; its only styling in this code is
                // this class on its single cell.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;



            }
        }


        /// <summary>
        /// Initializes the 'trRowBottom' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom' row element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null);
                _tblMainTableTrRowBottom.Controller = this;
                _tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                // The bottom row hangs directly under the main table field, one level above
                // everything else built from here down.
                _tblMainTableTrRowBottom.ParentElement = this._tblMainTable;


                // Initialize Cells
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

                InitializeMainTableRowBottomCell1Element();
                // The row holds exactly one cell, and the rest of the bottom area nests inside
                // that cell.
                _tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);


            }
        }


        /// <summary>
        /// Initializes the 'tdCell1' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1' table cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowBottomTdCell1.Controller = this;
                _tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                _tblMainTableTrRowBottomTdCell1.ParentElement = this._tblMainTableTrRowBottom;

                // The collection is assigned before the child init call, so the Add below runs on
                // this fresh collection rather than on an unset property.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize Child Elements
                InitializeMainTableRowBottomCell1FormElement();

                // Here the child is a table, so it goes into ChildElements; row methods put their
                // cells into Cells instead.
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);


            }
        }


        /// <summary>
        /// Initializes the 'tblForm' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm' element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (this._tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null);
                _tblMainTableTrRowBottomTdCell1TblForm.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                // The links table is marked with "LinksContainer". Its only child is the boxes row
                // added below.
                _tblMainTableTrRowBottomTdCell1TblForm.CssClass = "LinksContainer";
                _tblMainTableTrRowBottomTdCell1TblForm.ParentElement = this._tblMainTableTrRowBottomTdCell1;

                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize Child Elements
                InitializeMainTableRowBottomCell1FormBoxesElement();

                // The boxes row is added only after its method has filled in its five cells, so
                // the table receives a complete row.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);


            }
        }


        /// <summary>
        /// Initializes the 'trBoxes' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes' row element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm;


                // Initialize Cells
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();

                // Initialize options box element
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                // Cells appear in the order they are added: options box, separator, folders box,
                // separator, tools box. Reordering these call-and-add pairs changes the
                // left-to-right layout.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);


				// Initalize separator element.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                // The first separator sits between the options and folders boxes. With the shown
                // widths, 32% + 2% + 32% + 2% = 68% of the row is taken before the tools cell,
                // whose width comes from its own method.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);



                // Initialize folders box element.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);


				// Initalize separator element.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                // The second separator repeats the 2% gap between the folders and tools boxes.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);



                // Initialize tools box element.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                // The tools box is added last, so it is the rightmost cell.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);


            }
        }


        /// <summary>
        /// Initializes the 'boxOptionsCell' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell' table cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                // Unit parses the "32%" string as a percentage width. The folders cell uses the
                // same value, so the two boxes stay equal in size.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Width = new System.Web.UI.WebControls.Unit("32%");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize Child Elements
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();

                // The link box widget is the cell's only child. It must be built by the call above
                // first, or a null field would be added.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);


            }
        }


        /// <summary>
        /// Initializes the 'boxOptions' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions' link box element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One wrapper instance is shared as both HelpText and Title. The Title is replaced
                // further down, so only HelpText keeps this wrapper.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper linkBoxTitleTranslation = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty ?? string.Empty);
                // The link box is created from a resource key built as the full element path; Id
                // below is the short path without the
                // "AlriTo.Financial.SalesContractIntegration." prefix, and both must stay in
                // step with the view and any translation entries.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                // The widget's parent is the options cell. That cell's method assigns its field
                // before calling here, so the parent is set.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = linkBoxTitleTranslation;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = linkBoxTitleTranslation;
                InitializeIntegrateBoxLinkElement();
                // This overwrites the shared wrapper assigned to Title above, so the box title is
                // the literal "Options" while HelpText is untouched.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkIntegrateBoxLink);








            }
        }


        /// <summary>
        /// Initializes the 'lnkIntegrateBoxLink' 'AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopIntegrate' link element.
        /// </summary>
        public virtual void InitializeIntegrateBoxLinkElement()
        {
            if (_lnkIntegrateBoxLink == null)
            {
                // The constructor receives a dotted path that names an element of
                // SalesContractIntegrationBulkAction. The Id below is instead the short name
                // "lnkIntegrateBoxLink", which is also the ViewData key used later.
                _lnkIntegrateBoxLink = new MVCViewLink("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopIntegrate");
                _lnkIntegrateBoxLink.Controller = this;
                _lnkIntegrateBoxLink.Id = "lnkIntegrateBoxLink";
                _lnkIntegrateBoxLink.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Integrate");
                // Open-in-new-window is supplied as a delegate that always returns false, so the
                // link opens in the same window whenever it is evaluated.
                _lnkIntegrateBoxLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // Text was assigned a StringValueWrapper on the previous line. This block
                // therefore runs only if that object is also a StringFormatValueWrapper under the
                // library's type hierarchy.
                if (_lnkIntegrateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var stringFormatValueWrapper = _lnkIntegrateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one entry: TextValue is its Value when HasValue is
                    // true, otherwise an empty string, and TextKey is always empty. For example,
                    // values "A" and one with no value give two entries whose TextValue fields are
                    // "A" and "".
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            TextKey = (string.Empty ?? string.Empty),
                            TextValue = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The entry list is serialized by JsonHelper into the link's
                    // data-sentencevalues attribute, so each entry is one element of the
                    // attribute's JSON array.
                    _lnkIntegrateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to the Integrate action of SalesContractIntegrationBulkAction
                // in AREA_NAME. The argument values are read from Model when this method runs, so
                // Model must already be set. CurrentPerspective and InitAction are turned into
                // strings once here, so later model changes do not reach the link.
                _lnkIntegrateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "SalesContractIntegrationBulkAction",
                    ActionName = "Integrate",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                        {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The prevCtxUrl and prevCtxLbl arguments pass the current page's URL
                            // and name along with the redirect.
                            Name = "prevCtxUrl",
                            Value = this.Model.CurrentUrl
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = this.Model.CurrentPageName
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
                        }
                        })
                });
                // The link is stored in ViewData under the same text as its Id, so it can be
                // looked up by that key.
                base.ViewData["lnkIntegrateBoxLink"] = this._lnkIntegrateBoxLink;
                // The single list entry repeats the trigger's ControllerName and ActionName joined
                // by a dot. Renaming either in one place but not the other leaves them naming
                // different actions.
                base.GetServiceActionConfiguration(new System.Collections.Generic.List<string>()
                                                       {
                                                           "SalesContractIntegrationBulkAction.Integrate"
                                                       }, _lnkIntegrateBoxLink);


            }
        }


        /// <summary>
        /// Initializes the 'tdSeparatorCell1' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1' table cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                // The separator cell has no children; its 2% width is the only thing that spaces
                // the boxes apart.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Width = new System.Web.UI.WebControls.Unit("2%");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;



            }
        }


        /// <summary>
        /// Initializes the 'boxFoldersCell' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell' table cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell(null);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Width = new System.Web.UI.WebControls.Unit("32%");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

                // As with the options cell, the collection is created before the widget, and the
                // widget is added after its method has run.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Initialize Child Elements
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);


            }
        }


        /// <summary>
        /// Initializes the 'boxFolders' 'AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders' link box element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper linkBoxTitleTranslation = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty ?? string.Empty);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("AlriTo.Financial.SalesContractIntegration.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.HelpText = linkBoxTitleTranslation;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = linkBoxTitleTranslation;
                // ReleaseName is set on the folders box only; the options box above sets none.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ReleaseName = "AlriTo";
                // The text function ignores folderName and wraps folderLabel unchanged. For
                // example, ("anything", "Recent") yields a wrapper holding "Recent", so no
                // translation lookup happens in this delegate.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.TranslatedTextFunction = new System.Func<System.String, System.String, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>((System.String folderName, System.String folderLabel) =>
                {
                    return (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel));
                }
                                                                    );
                // Both perspective links are built before the Fields.Add calls below, so the box
                // never receives a null entry.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                InitializeAllPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Views");
                // Fields order is the order of these Add calls: the last-modified perspective link
                // comes before the all-perspectives link.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);






            }
        }

        #endregion
    }
}
