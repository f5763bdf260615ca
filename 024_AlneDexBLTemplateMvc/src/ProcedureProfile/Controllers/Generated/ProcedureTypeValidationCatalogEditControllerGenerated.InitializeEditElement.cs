/*
 * Builds part of the edit page's view-element tree on demand: the Edit and Close buttons and the
 * Cancel link in the sub-menu toolbar, plus the second container row that nests down to a
 * three-row form table. Each method follows the same lazy pattern: if its field is null, it
 * creates the element, links it to an already-built parent field through ParentElement, and then
 * calls the child initializers so their fields exist before they are added to its collection.
 * Parents must therefore be assigned before their children are initialized, and the toolbar and
 * the top container table must already exist. Repeated calls never rebuild or change an element,
 * so it keeps the state it was given the first time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelContainers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.BusinessRules.Validations.Validators;
using Fenlalio.CommonLibrary.ReportsManager;
using Fenlalio.DataTools.Filter;
using Fenlalio.CommonLibrary.Graph.Base;
using Fenlalio.CommonLibrary.ReportsViewer;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib.Charts;
using Fenlalio.BI.MvcLib.Charts.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// This class was automatically generated.<br />
    /// Do not make any alteration on this file.<br />
    /// if any methods need to be overridden please do so on the ProcedureTypeValidationCatalogEditControllerBase class.
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated: BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel>
    {
        /// <summary>
        /// Initialize the _btnEdit GUI element.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            // The null check makes this method idempotent, so the tree can ask for the button many
            // times and it is built once; later changes to Model do not reach values that were
            // fixed at construction.
            if (_btnEdit == null)
            {
			    // One wrapper instance is shared by HelpText, Title and Text below, so the
			    // tooltip, title and caption always show the same "Edit" string.
			    StringValueWrapper helpTextValue = new StringValueWrapper("Edit");
			    // IsVisible is a delegate, so Model.CurrentPerspective is read whenever visibility
			    // is evaluated rather than once here; the button shows only while the perspective
			    // equals ViewCatalog. ParentElement reads the toolbar field now, so the toolbar
			    // must be initialized first or the link is null.
			    _btnEdit = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.btnEdit")
			    {
			        Controller = this,
			        Id = "btnEdit",
			        CssClass = "btn btn-secondary btn-sm",
			        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog)) as IValueWrapper<bool?>,
			        ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar,
			        HelpText = helpTextValue,
			        Title = helpTextValue,
			        Text = helpTextValue,
			    };

                // This only runs when the caption is a format-style wrapper; its placeholder
                // values are then exposed to the client as a JSON attribute.
                if(_btnEdit.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper items = (_btnEdit.Text as StringFormatValueWrapper);

                    // Entries keep the order of items.Values. For example, two values where the
                    // second has no value give
                    // [{wordGuid:"",customValue:"A"},{wordGuid:"",customValue:""}].
                    foreach(IValueWrapper<string> sentenceValue in items.Values)
                    {
                        sentenceValues.Add(new
                            {
                                wordGuid = string.Empty,
                                customValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                    }

                    // The list is serialized with the HTML-attribute helper so the JSON can sit
                    // inside the data-sentencevalues attribute.
                    _btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

			    // Clicking redirects to the Update action of this same controller in this
			    // controller's area, passing the current catalog's identity as route arguments.
			    _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			    {
			        Controller = this,
			        AreaName = AREA_NAME,
			        ControllerName = "ProcedureTypeValidationCatalogEdit",
			        ActionName = "Update",
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument()
						{
						    // Unlike IsVisible, these argument values are read from
						    // Model.CurrentCatalog.Value at initialization time, so the current
						    // catalog must already be set when this method first runs, and later
						    // catalog changes are not reflected.
						    Name = "catalogName",
						    Value = Model.CurrentCatalog.Value.UniqueName
						},
						new MVCViewArgument()
						{
						    Name = "catalogVersion",
						    Value = Model.CurrentCatalog.Value.CatalogVersion
						}
					},
			    });

                // This is called after the click trigger is attached, with the same
                // "ProcedureTypeValidationCatalogEdit.Update" key that the redirect targets.
                GetServiceActionConfiguration(new[] {"ProcedureTypeValidationCatalogEdit.Update"}, _btnEdit);
            }
        }

        /// <summary>
        /// Initialize the _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp GUI element.
        /// </summary>
        public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarClosePopUpElement()
        {
            // The lazy guard matches the Edit button's: it builds once and returns immediately on
            // later calls.
            if (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp == null)
            {
			    StringValueWrapper helpTextValue = new StringValueWrapper("Close");
			    // Visibility is re-evaluated through the delegate: the button shows when
			    // DisplayViewAsPopup holds true or when IsSupportController is true. The first
			    // operand unwraps the stored nullable value directly.
			    _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_btnClosePopUp")
			    {
			        Controller = this,
			        Id = "tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_btnClosePopUp",
			        IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController) as IValueWrapper<bool?>,
			        ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar,
			        HelpText = helpTextValue,
			        Title = helpTextValue,
			        Text = helpTextValue,
			    };

                // This uses the same sentence-value export as the Edit button, applied to the
                // "Close" caption.
                if(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper items = (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);

                    foreach(IValueWrapper<string> sentenceValue in items.Values)
                    {
                        sentenceValues.Add(new
                            {
                                wordGuid = string.Empty,
                                customValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                    }

                    _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

			    // The click is bound to the client-side JavaScript method CloseModalSupportView by
			    // name, with no redirect trigger.
			    _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			    {
			        MethodName = "CloseModalSupportView",
			    });

            }
        }

        /// <summary>
        /// Initialize the _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack GUI element.
        /// </summary>
        public virtual void InitializeTableContainerRow1Cell1SubMenuRow1Cell3ToolBarBackElement()
        {
            // The lazy guard is the same: the link is created once and then reused.
            if (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack == null)
            {
			    StringValueWrapper helpTextValue = new StringValueWrapper("Cancel");
			    // This is a link rather than a button, captioned "Cancel". OpenInNewWindow is a
			    // delegate that always yields false, so the link stays in the current window.
			    _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.nullCancel")
			    {
			        Controller = this,
			        Id = "tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_lnkBack",
			        CssClass = "LinkBack",
			        ParentElement = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar,
			        HelpText = helpTextValue,
			        Title = helpTextValue,
			        Text = helpTextValue,
			        OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false),
			    };

                // This is the same sentence-value export, applied to the "Cancel" caption.
                if(_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    StringFormatValueWrapper items = (_tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack.Text as StringFormatValueWrapper);

                    foreach(IValueWrapper<string> sentenceValue in items.Values)
                    {
                        sentenceValues.Add(new
                            {
                                wordGuid = string.Empty,
                                customValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });
                    }

                    _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

			    // Referer is a lambda, so Model.PreviousContextUrl is read when the redirect is
			    // performed, not when the link is built. This contrasts with the Edit button's
			    // arguments, which are fixed at initialization.
			    _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
			    {
			        Controller = this,
			        Referer = () => Model.PreviousContextUrl,
			    });

            }
        }

        /// <summary>
        /// Initialize the _tblTableContainerTrRow2 GUI element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Element()
        {
            // This builds the second row of the top container; _tblTableContainer must already
            // exist because it is read as the parent here.
            if (_tblTableContainerTrRow2 == null)
            {
                // The row field is assigned before the cell initializer runs because that
                // initializer reads _tblTableContainerTrRow2 as its ParentElement.
                _tblTableContainerTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow2",
                    ParentElement = _tblTableContainer,
                };

                // A fresh cell collection is created on first build, so the row holds only the
                // cells added below.
                _tblTableContainerTrRow2.Cells = new MVCViewTableCellCollection();

                // The initializer runs before Add so the cell field is non-null when it is added.
                // If the cell already existed, it keeps whatever parent it was given earlier.
                InitializeTableContainerRow2Cell1Element();
                _tblTableContainerTrRow2.Cells.Add(_tblTableContainerTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initialize the _tblTableContainerTrRow2TdCell1 GUI element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1Element()
        {
            // The cell is created once and parented to row 2, which its caller has already
            // assigned.
            if (_tblTableContainerTrRow2TdCell1 == null)
            {
                _tblTableContainerTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow2_tdCell1",
                    ParentElement = _tblTableContainerTrRow2,
                };

                // The child collection is created before the form table is added, and the table's
                // initializer then reads this cell as its parent.
                _tblTableContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTableContainerRow2Cell1FormElement();
                _tblTableContainerTrRow2TdCell1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblForm);
            }
        }

        /// <summary>
        /// Initialize the _tblTableContainerTrRow2TdCell1TblForm GUI element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormElement()
        {
            // The outer form table carries the FormContainer CSS class and is parented to row 2's
            // first cell.
            if (_tblTableContainerTrRow2TdCell1TblForm == null)
            {
                _tblTableContainerTrRow2TdCell1TblForm = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow2_tdCell1_tblForm",
                    CssClass = "FormContainer",
                    ParentElement = _tblTableContainerTrRow2TdCell1,
                };

                // Only one row, row 4, is added to this table. The collection holds exactly what
                // the calls below add.
                _tblTableContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTableContainerRow2Cell1FormRow4Element();
                _tblTableContainerTrRow2TdCell1TblForm.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4);
            }
        }

        /// <summary>
        /// Initialize the _tblTableContainerTrRow2TdCell1TblFormTrRow4 GUI element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Element()
        {
            // This form row is built lazily and parented to the outer form table.
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4 == null)
            {
                _tblTableContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4",
                    ParentElement = _tblTableContainerTrRow2TdCell1TblForm,
                };

                // The row's cell collection receives the single cell built next.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();

                InitializeTableContainerRow2Cell1FormRow4Cell1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Initialize the _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 GUI element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Element()
        {
            // The cell is built once. It must exist before the inner table initializer runs,
            // because that initializer reads it as its parent.
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
            {
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
                    ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4,
                };

                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The inner table is created, or reused if it already exists, and then placed as
                // this cell's only child.
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
            }
        }

        /// <summary>
        /// Initialize the _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 GUI element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Element()
        {
            // The inner table uses the Form CSS class and holds the three field rows.
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
            {
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
                    CssClass = "Form",
                    ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1,
                };

                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Rows are initialized and added one at a time, so the ChildElements order is row
                // 1, row 2, row 3. Reordering these pairs changes the collection order.
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
                // Row 2 is added second, after row 1 is already in the collection.
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2);
                // Row 3 is added last and completes the table's three children.
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Element();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3);
            }
        }
    }
}
