/*
 * Builds, on demand, the view elements for part of the invitation configuration edit page: a link
 * that opens a category picker in a modal dialog, a separator row in the category grid, and a
 * usual-supplier row made of a label cell and a radio-button cell. Each Initialize method checks
 * its backing field for null, creates the element with this controller, an id and a parent, builds
 * and attaches its children, then registers it by name with AddViewElementInstance. Parents assign
 * their own field before calling the child initializers, so each child's ParentElement refers to
 * the parent just built. Values that depend on the model are wrapped in delegates, so the model is
 * read only when a delegate runs, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>
	{
        public virtual void InitializeAddNewCategoriesElement()
        {
            // The null guard makes repeated calls do nothing, so the link, its click trigger and
            // its registration are created at most once per controller instance.
            if (_lnkAddNewCategories == null)
            {
                // One wrapper is shared by the help text, title and text, so all three show the
                // same caption.
                StringValueWrapper _valueAddNewCategories = new StringValueWrapper(@"Add New Categories");
                _lnkAddNewCategories = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.InvitationConfigurationEdit.lnkAddNewCategories")
                {
                    Controller = this,
                    Id = "lnkAddNewCategories",
                    ParentElement = _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1,
                    HelpText = _valueAddNewCategories,
                    Title = _valueAddNewCategories,
                    Text = _valueAddNewCategories,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        // The link itself never opens a new window; the modal dialog trigger added
                        // below handles the click instead.
                        return false;
                    })
                };
                // This branch runs only when Text holds a format wrapper, which the plain string
                // wrapper assigned above may not be; it copies each format value into a
                // Scope/Value pair for use in the browser.
                if (_lnkAddNewCategories.Text is StringFormatValueWrapper)
                {
                    var myValues = new List<object>();

                    // Extracts the values to evaluate
                    foreach (var item in (_lnkAddNewCategories.Text as StringFormatValueWrapper).Values)
                    {
                        // A value that has none becomes an empty string; for values "A" and an
                        // empty one, the list is [{Scope:"",Value:"A"},{Scope:"",Value:""}].
                        myValues.Add(new { Scope = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    // Adds the values to evaluate as HTML attribute
                    _lnkAddNewCategories.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myValues);
                }
                // Clicking opens the Index action of the CategoryTreeView controller in the
                // Categories area inside a 747-pixel-wide dialog with id AddCategoriesModal;
                // Escape does not close it, but the dialog's own close does. The category type
                // comes from Model.CategorizationSystemUniqueName, multi-selection is requested,
                // and the picker returns to OnCategorySelected of InvitationConfigurationEdit,
                // keyed by this model's ModelKey.
                _lnkAddNewCategories.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "AddCategoriesModal",
                    DialogWidth = 747,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Categories",
                    ControllerName = "CategoryTreeView",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = @"categTypeCode", Value = Model.CategorizationSystemUniqueName }, new MVCViewArgument() { Name = @"categSelectionRule", Value = new StringValueWrapper(@"1") }, new MVCViewArgument() { Name = @"hasMultiSelection", Value = new StringValueWrapper(@"True") } }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "InvitationConfigurationEdit", "OnCategorySelected")
                });
                // The service action name matches the controller and action the trigger opens, so
                // both must change together.
                base.GetServiceActionConfiguration(new[] { "CategoryTreeView.Index" }, _lnkAddNewCategories);
                // The registration key "AddNewCategories" is how the element is found again later,
                // so renaming it changes every lookup by that key.
                AddViewElementInstance("AddNewCategories", _lnkAddNewCategories);
            }
        }

        public virtual void InitializeCategoryInvitationTableGridRowSeparator3Element()
        {
            // Same lazy pattern: the row and its single cell are built and registered only on the
            // first call.
            if (_tblCategoryInvitationTableGridTrRowSeparator3 == null)
            {
                _tblCategoryInvitationTableGridTrRowSeparator3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblCategoryInvitationTableGrid_trRowSeparator3",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // The row is shown only when ManuallyIntroducedCategories has a value with
                        // at least one child node; a value with zero children hides it. The cast
                        // requires CurrentRequestInvitations.Value to be an
                        // InvitationConfigModelGenerated or a subtype, or the delegate throws when
                        // it runs.
                        return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)Model.CurrentRequestInvitations.Value).ManuallyIntroducedCategories.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)Model.CurrentRequestInvitations.Value).ManuallyIntroducedCategories.Value.ChildNodesCount > 0;
                    }),
                    ParentElement = _tblCategoryInvitationTableGrid
                };
                // The cell collection must exist before the cell is added, and the row field is
                // already assigned, so the new cell gets this row as its parent.
                _tblCategoryInvitationTableGridTrRowSeparator3.Cells = new MVCViewTableCellCollection();
                InitializeCategoryInvitationTableGridRowSeparator3Cell1Element();
                _tblCategoryInvitationTableGridTrRowSeparator3.Cells.Add(_tblCategoryInvitationTableGridTrRowSeparator3TdCell1);

                AddViewElementInstance("CategoryInvitationTableGridRowSeparator3", _tblCategoryInvitationTableGridTrRowSeparator3);
            }
        }

        public virtual void InitializeCategoryInvitationTableGridRowSeparator3Cell1Element()
        {
            if (_tblCategoryInvitationTableGridTrRowSeparator3TdCell1 == null)
            {
                // An empty cell spanning two columns, so the separator stretches across two
                // columns of the row.
                _tblCategoryInvitationTableGridTrRowSeparator3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblCategoryInvitationTableGrid_trRowSeparator3_tdCell1",
                    ParentElement = _tblCategoryInvitationTableGridTrRowSeparator3,
                    ColumnSpan = new IntValueWrapper(2)
                };

                AddViewElementInstance("CategoryInvitationTableGridRowSeparator3Cell1", _tblCategoryInvitationTableGridTrRowSeparator3TdCell1);
            }
        }

        public virtual void InitializeUsualSupplierInvitationRowElement()
        {
            // Builds the usual-supplier row, then its two cells in order: the label cell first and
            // the radio-button cell second.
            if (_trUsualSupplierInvitationRow == null)
            {
                _trUsualSupplierInvitationRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trUsualSupplierInvitationRow",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate
                    {
                        // The row's visibility follows the SelectUsualSuppliers field's own
                        // IsVisible, so hiding that field hides the whole row.
                        return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InvitationConfigModelGenerated)Model.CurrentRequestInvitations.Value).SelectUsualSuppliers.IsVisible;
                    }),
                    ParentElement = _fdsInvitationScopeP2GenTblInvitationScopeTable
                };
                // Adds an inline style that aligns the row's contents to the top.
                _trUsualSupplierInvitationRow.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper(@"vertical-align:top;");
                _trUsualSupplierInvitationRow.Cells = new MVCViewTableCellCollection();
                // The label cell is created and added before the radio-button cell, which fixes
                // their left-to-right order in the row.
                InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell1Element();
                _trUsualSupplierInvitationRow.Cells.Add(_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1);
                InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell2Element();
                _trUsualSupplierInvitationRow.Cells.Add(_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2);

                AddViewElementInstance("UsualSupplierInvitationRow", _trUsualSupplierInvitationRow);
            }
        }

        public virtual void InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell1Element()
        {
            if (_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 == null)
            {
                // The Label CSS class marks this cell as the caption column of the row.
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trUsualSupplierInvitationRow_tdUsualSupplierInvitationCell1",
                    CssClass = "Label",
                    ParentElement = _trUsualSupplierInvitationRow
                };
                // The child collection is created before the span is built and added, since Add
                // needs an existing collection.
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUsualSuppliersSelectionLabelElement();
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1.ChildElements.Add(_spnUsualSuppliersSelectionLabel);

                AddViewElementInstance("UsualSupplierInvitationRowUsualSupplierInvitationCell1", _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1);
            }
        }

        public virtual void InitializeUsualSuppliersSelectionLabelElement()
        {
            if (_spnUsualSuppliersSelectionLabel == null)
            {
                // One wrapper is shared by the label's help text, title and text.
                StringValueWrapper _valueUsualSuppliersSelectionLabel = new StringValueWrapper(@"Search over usual suppliers?");
                _spnUsualSuppliersSelectionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnUsualSuppliersSelectionLabel")
                {
                    Controller = this,
                    Id = "spnUsualSuppliersSelectionLabel",
                    ParentElement = _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1,
                    HelpText = _valueUsualSuppliersSelectionLabel,
                    Title = _valueUsualSuppliersSelectionLabel,
                    Text = _valueUsualSuppliersSelectionLabel
                };
                // Same optional step as for the link: only a format-wrapped Text gets its values
                // written, as JSON, into data-sentencevalues.
                if (_spnUsualSuppliersSelectionLabel.Text is StringFormatValueWrapper)
                {
                    var myValues = new List<object>();

                    // Extracts the values to evaluate
                    foreach (var item in (_spnUsualSuppliersSelectionLabel.Text as StringFormatValueWrapper).Values)
                    {
                        // Values that have none are written as empty strings, so every format
                        // value keeps its position in the list.
                        myValues.Add(new { Scope = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    // Adds the values to evaluate as HTML attribute
                    _spnUsualSuppliersSelectionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(myValues);
                }

                AddViewElementInstance("UsualSuppliersSelectionLabel", _spnUsualSuppliersSelectionLabel);
            }
        }

        public virtual void InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell2Element()
        {
            if (_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 == null)
            {
                // The second cell has no CSS class and holds the input for choosing whether to
                // search over usual suppliers.
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trUsualSupplierInvitationRow_tdUsualSupplierInvitationCell2",
                    ParentElement = _trUsualSupplierInvitationRow
                };
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio-button group is built with this cell already assigned, so its parent
                // refers to this cell before it is added to ChildElements.
                InitializeUsualSupplierInvitationRadioButtonElement();
                _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2.ChildElements.Add(_rdbgUsualSupplierInvitationRadioButton);

                AddViewElementInstance("UsualSupplierInvitationRowUsualSupplierInvitationCell2", _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2);
            }
        }
    }
}
