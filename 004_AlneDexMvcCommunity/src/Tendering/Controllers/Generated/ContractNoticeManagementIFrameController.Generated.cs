/*
 * Builds, on first use, a tree of view elements for the bottom row of the main table and for a
 * separator row inside the middle row's form. Each Initialize method creates its element only
 * while its field is still null. It sets Controller to this, gives the element a fixed Id, and
 * reads the parent's field into ParentElement. It then calls its children's initializers and adds
 * the new children to its own collection. A parent must be created before its children, because a
 * child copies the parent field when it is constructed, and the null guard never revisits an
 * element that already exists.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Config;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Model;
    using CommonControllers = AlneDex.Mvc.Community.Tendering.Controllers;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Script.Serialization;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness;
    using AlneDex.CommonBusiness.Mvc.Resources;
    using AlneDex.Services.Community.Contracts;
    using models = AlneDex.Mvc.Community.Tendering.Models;
    using s = AlneDex.Services.Community.Contracts;
    
    /// <summary>
    /// Generated base class for ContractNoticeManagementIFrameController.
    /// </summary>
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<models.ContractNoticeManagementIFrameModel>
    {
        #region Method Header(s)
        /// <summary>
        /// Initializes element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The null guard makes repeated calls harmless. If this method runs before
            // _tblMainTableTrRowMiddleTdCell1TblForm is assigned, the row is stored with a null
            // ParentElement, and later calls do not replace it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The object initializer reads ParentElement from the form table field at this
                // moment, and Controller ties the row to this controller instance.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
        
                // The collection must exist before the Add below; calling Add on a null Cells
                // would throw a NullReferenceException.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
        
                // The row field is assigned before this call, so the child cell can read it as its
                // ParentElement. Once the child initializer returns, its field is non-null and can
                // be added.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // The separator row gets exactly one cell on the first run. Later calls skip the
                // whole block, so the cell is never added twice.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1'.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Creates the separator's only cell once. Called alone before the separator row
            // exists, the cell would keep a null ParentElement for good.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The cell has no children and carries only the FormSeparator CSS class, so any
                // look it has comes from that class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // The bottom row hangs directly under _tblMainTable, which must already be assigned
            // when this runs, or the row's ParentElement stays null.
            if (_tblMainTableTrRowBottom == null)
            {
                // Id follows the tree path, parent Id plus underscore plus local name, which the
                // child elements below repeat.
                _tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
        
                // Cells is created before the child cell is built, so the Add that follows has a
                // collection to add to.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
        
                // The row field is assigned before this call, so the cell's ParentElement points
                // at this row.
                InitializeMainTableRowBottomCell1Element();
                // The bottom row ends up with one cell, which holds the link box form.
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // Same guard pattern: the cell is built once, and its ParentElement comes from
            // _tblMainTableTrRowBottom as it is at creation time.
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };

                // A table cell holds general child elements rather than cells, so it gets an
                // MVCViewElementCollection, which must exist before the Add below.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection();
        
                // Builds the inner form table; its ParentElement reads this cell's field, which
                // was just assigned.
                InitializeMainTableRowBottomCell1FormElement();
                // After this, the bottom cell's only child is the inner table with the
                // LinksContainer class.
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            // The inner table is created once. Its rows are stored in ChildElements, and the cell
            // count comes from the rows themselves.
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                // The LinksContainer CSS class and the Id together let styles and scripts find
                // this table of link boxes.
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1
                };

                // Must be set before the boxes row is added below.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection();
        
                // Creates the single row that holds the three link boxes and their separators.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                // The table has one row; a second call adds nothing, because the guard skips the
                // block.
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // The boxes row holds five cells. The widths 32% + 2% + 32% + 2% + 32% add up to 100%
            // of the row.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                // ParentElement is the inner form table, so the row must be built after that
                // table's field is assigned, as happens when the table's initializer calls this
                // method.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
                };
        
                // The cell collection is created first so the five Add calls below have a target.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
        
                // Cells are built and added in the order options, separator, folders, separator,
                // tools; changing the order of these pairs changes their position in the
                // collection.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);

                // The 2% separator between the options box and the folders box.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);

                // The folders cell wraps the Views link box, which holds the All link.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);

                // The second 2% separator, between the folders box and the tools box.
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);

                // The last 32% cell, which holds the Tools link box, brings the width total to
                // 100%.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            // Built once; the 32% width is parsed by System.Web.UI.WebControls.Unit as a
            // percentage unit.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                // ParentElement is the boxes row field, which is already set when the row's
                // initializer calls this method.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

                // A child collection is needed because this cell holds a widget rather than plain
                // content.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection();
        
                // Creates the Options link box; its ParentElement reads this cell's field,
                // assigned just above.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                // The cell ends up with one child, the Options link box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // The Options box is created once. The string passed to the constructor is a dotted
            // key made of the page path and the element Id.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // HelpText and Title start out as the same empty wrapper instance. Title is
                // replaced a few lines below, but HelpText keeps the empty one.
                var helpTextVar1 = new StringValueWrapper("");
                // The widget is created without any Fields here, so the Options box holds no links
                // as this method builds it.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = helpTextVar1, 
                    Title = helpTextVar1
                };

                // Reassigning Title after construction leaves HelpText on the empty wrapper and
                // sets the visible title to Options.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
        
            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // The separator cell has no children and only a 2% width, so it just spaces the boxes
            // apart.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                // Like the other cells in this row, ParentElement is read from the boxes row field
                // when the cell is created.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // Built once at 32% width. This is the middle box cell and the only one whose widget
            // gets a link here.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                // The Id keeps the tree path, so a script can find this cell by its full Id.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

                // The collection must exist before the Views box is added to it.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection();
        
                // Creating the Views box also creates the All link, because the box's initializer
                // calls the link initializer.
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // After this, the folders cell's only child is the Views link box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            // Built once. Unlike the other two boxes, this one sets ReleaseName to Community and
            // supplies a TranslatedTextFunction.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                // As with the other boxes, HelpText and Title share one empty wrapper until Title
                // is replaced below.
                var helpTextVar2 = new StringValueWrapper("");
                // TranslatedTextFunction ignores the folder name and wraps the label as given: for
                // a folder named "All" with the label "All", it returns a wrapper holding "All".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                    HelpText = helpTextVar2, 
                    Title = helpTextVar2,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };

                // Must run before the Fields.Add below. Otherwise _lnkAllPerspectiveBoxLink could
                // still be null when it is added.
                InitializeAllPerspectiveBoxLinkElement();

                // The title becomes Views, while HelpText stays the empty wrapper set in the
                // initializer.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // Fields is used without being created here, so the widget must supply a non-null
                // Fields collection itself. The All link is the only field this method adds.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllPerspectiveBoxLink);
        
            }
        }
        
        /// <summary>
        /// Initializes element 'lnkAllPerspectiveBoxLink'.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement()
        {
            // The link is created once per controller instance. The Model values read below are
            // captured at that moment.
            if (_lnkAllPerspectiveBoxLink == null)
            {
                // One wrapper holding "All" serves as help text, title and visible text, so all
                // three show the same string.
                var helpTextVar3 = new StringValueWrapper("All");
                var titleVar1 = helpTextVar3;
                var textVar1 = titleVar1;
                
                // The constructor key follows the same pattern as the boxes' keys, with the link
                // Id in place of the element path.
                _lnkAllPerspectiveBoxLink = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.lnkAllPerspectiveBoxLink")
                {
                    Controller = this,
                    Id = "lnkAllPerspectiveBoxLink",
                    HelpText = helpTextVar3,
                    Title = titleVar1,
                    Text = textVar1,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // The delegate is evaluated whenever OpenInNewWindow is read, and it
                        // always gives false.
                        return false;
                    })
                };
                // This block runs only if Text is a StringFormatValueWrapper. When Text is a plain
                // StringValueWrapper, no data-sentencevalues attribute is added.
                if(_lnkAllPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the order the values are
                    // listed.
                    List<object> labelValues = new List<object>();
                
                    var sentencevaluesExpression = _lnkAllPerspectiveBoxLink.Text as StringFormatValueWrapper;
                    // Each entry gets an empty keyExpression. A value whose HasValue is false is
                    // sent as an empty string, so the list stays the same length as Values.
                    foreach (IValueWrapper<string> value in sentencevaluesExpression.Values)
                    {
                        labelValues.Add(new
                        {
                            keyExpression = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
            
                    // The list is serialized as JSON for an HTML attribute. For example, values
                    // "a" and an unset one give two entries with values "a" and "".
                    _lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelValues);
                }
                
                // Clicking the link sends an Ajax GET to the Folder action of the
                // ContractNoticeManagementIFrame controller in AREA_NAME, and BlockForm is set
                // while it runs. The argument values are taken from this.Model when the trigger is
                // built, so Model must be non-null when this initializer runs.
                _lnkAllPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                                            AreaName = AREA_NAME,
                        ControllerName = "ContractNoticeManagementIFrame",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                 // CurrentPerspective and InitAction are turned into strings once,
                                 // here. If the model changes later, the trigger still sends the
                                 // old text. The other model values are passed in as they are, and
                                 // folderName is always All.
                                 Name = "perspective",
                                                                 Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())                            },
                            new MVCViewArgument()
                            {
                                 Name = "initAction",
                                                                 Value = new StringValueWrapper(this.Model.InitAction.ToString())                            },
                            new MVCViewArgument()
                            {
                                 Name = "externalId",
                                 Value = this.Model.ExternalId                            },
                            new MVCViewArgument()
                            {
                                 Name = "logicalId",
                                 Value = this.Model.LogicalId                            },
                            new MVCViewArgument()
                            {
                                 Name = "companyCode",
                                 Value = this.Model.CompanyCode                            },
                            new MVCViewArgument()
                            {
                                 Name = "languageCode",
                                 Value = this.Model.LanguageCode                            },
                            new MVCViewArgument()
                            {
                                 Name = "authorityVat",
                                 Value = this.Model.AuthorityVatNumbers                            },
                            new MVCViewArgument()
                            {
                                 Name = "folderName",
                                                                                                  Value = new StringValueWrapper("All")                            }
                        })
                }
            );
                // The link is also stored in ViewData under its Id, so a view can reach it by that
                // key.
                this.ViewData["lnkAllPerspectiveBoxLink"] = _lnkAllPerspectiveBoxLink;
                // The link is passed with the single key
                // ContractNoticeManagementIFrame.Folder.All, after its click trigger and
                // attributes are already in place.
                GetServiceActionConfiguration(new [] {"ContractNoticeManagementIFrame.Folder.All"}, _lnkAllPerspectiveBoxLink);        
                
                
            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            // The second 2% spacer, built once, with ParentElement read from the boxes row.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                // Except for its Id, this cell is built the same way as the first separator; both
                // have no children.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                    Width = new System.Web.UI.WebControls.Unit("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            // The tools cell takes the last 32% of the row and is created once.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                // ParentElement is the boxes row, which must be assigned first; the row's
                // initializer makes sure of that by calling this method after creating the row.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new System.Web.UI.WebControls.Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
                };

                // The child collection is created before the Tools box is added.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection();
        
                // Creates the Tools link box; its ParentElement reads this cell's field, assigned
                // just above.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // The tools cell ends up with one child, the Tools link box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);

            }
        }
        
        /// <summary>
        /// Initializes element 'tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools'.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            // Built once. Like the Options box, it is created with no Fields, so no links are
            // added to it here.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // The shared empty wrapper stays as HelpText after Title is replaced below.
                var helpTextVar4 = new StringValueWrapper("");
                // The constructor key joins the page path with this box's element Id, matching the
                // other two boxes.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Tendering.ContractNoticeManagementIFrame.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = helpTextVar4, 
                    Title = helpTextVar4
                };

                // Replacing Title after construction gives the box the visible title Tools;
                // HelpText is not changed.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
        
            }
        }
        #endregion
    }
}
