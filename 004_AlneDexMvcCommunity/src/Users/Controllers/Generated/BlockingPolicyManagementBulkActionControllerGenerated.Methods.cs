/*
 * Builds the controls of a bulk-action page for blocking policies. It creates three toolbar
 * controls (a Deactivate button, a Close button and a Cancel link), the middle row of the main
 * table, the form table inside that row, and the form's page-title span. Each Initialize method
 * creates its element only when the backing field is still null. It sets the element's
 * ParentElement from the parent's field as it stands at that moment. Container methods create
 * their child collection, call each child's Initialize method and then add the child's field.
 * Because a parent's field is assigned before its children are built, each child is linked to an
 * existing parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Alerts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Datasources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {
        #region Methods

        /// <summary>
        /// Creates the Deactivate toolbar button. The button is shown only in the Deactivate
        /// perspective and, when clicked, posts the rows selected in the result grid to the
        /// DeactivateBlockingPolicys action. It reads
        /// _tblMainTableTrRowTopTdCell1TbPerpectiveFolders as its parent, so that toolbar field
        /// should be built before this method runs; otherwise ParentElement stays null.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // One wrapper instance serves as help text, tooltip and visible text, so all three
            // show the same "Deactivate" caption.
            StringValueWrapper label;

            // The null check makes repeated calls do nothing, so the click trigger is attached
            // only once per controller instance.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
            {
                label = new StringValueWrapper("Deactivate");
                // The constructor receives the id passed through GetId, while the Id property
                // keeps the raw id. The visibility delegate re-reads Model.CurrentPerspective each
                // time IsVisible is evaluated, so it follows later changes to the perspective.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton(GetId("tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate"))
                                                                                   {
                                                                                       Controller = this, 

                                                                                       Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate", 

                                                                                       CssClass = "btn btn-secondary btn-sm", 

                                                                                       IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate)), 

                                                                                       ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 

                                                                                       HelpText = label, 

                                                                                       Title = label, 

                                                                                       Text = label
                                                                                   };
                // This only runs when the text is a format wrapper. Each format value becomes an
                // object with an empty TranslationCode, and a value without HasValue becomes an
                // empty string. For example, values "3" and an unset one serialize to
                // [{TranslationCode:"",Value:"3"},{TranslationCode:"",Value:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var sentenceValueList = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValueList.Add(
                            new
                                {
                                    TranslationCode = string.Empty, 
                                    Value = value.HasValue
                                                ? value.Value
                                                : string.Empty
                                });
                    }

                    // The list is stored as HTML-attribute-encoded JSON under data-sentencevalues
                    // on the rendered button.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
                // The button's existing OnClick collection is used, so any triggers already on it
                // stay in place and the new trigger is appended after them.
                var onClick = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick;
                // The trigger makes an Ajax POST with BlockForm set, targeting
                // BlockingPolicyManagementBulkAction.DeactivateBlockingPolicys in this area.
                var trigger = new MVCViewElementCallActionTrigger
                              {
                                  AreaName = AREA_NAME, 

                                  ControllerName = "BlockingPolicyManagementBulkAction", 

                                  ActionName = "DeactivateBlockingPolicys", 

                                  UseAjax = true, 

                                  BlockForm = true, 

                                  Method = System.Web.Mvc.HttpVerbs.Post, 

                                  Arguments = new MVCViewArgumentCollection(
                                              new[]
                                                  {
                                                      new MVCViewArgument
                                                          {
                                                              // This argument name is the parameter name under
                                                              // which the grid selection is posted. Its value
                                                              // comes from the result grid, found by its GetId id,
                                                              // with multi-selection enabled so several policies
                                                              // can be sent in one call.
                                                              Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 

                                                              Value = new MVCViewSelectionArgumentValue
                                                                      {
                                                                          GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 

                                                                          MultiSelection = true
                                                                      }
                                                          }, 

                                                      new MVCViewArgument
                                                          {
                                                              Name = "perspective", 

                                                              Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                                          }, 

                                                      new MVCViewArgument
                                                          {
                                                              Name = "initAction", 

                                                              Value = new StringValueWrapper(Model.InitAction.ToString())
                                                          }
                                                  })
                              };
                // Until this Add, the configured trigger is not attached to the button and a click
                // would not call the action.
                onClick.Add(trigger);

                // The service action key handed over with the button matches the controller and
                // action the trigger posts to.
                GetServiceActionConfiguration(new[]
                                                  {
                                                      "BlockingPolicyManagementBulkAction.DeactivateBlockingPolicys"
                                                  }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
            }
        }

        /// <summary>
        /// Creates the Close toolbar button, which closes the view on the client side through a
        /// JavaScript call instead of posting to the server.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // As with the other toolbar controls, one label serves as help text, tooltip and text.
            StringValueWrapper label;

            // The null guard keeps the JavaScript trigger from being added twice when this method
            // is called again.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                label = new StringValueWrapper("Close");
                // Unlike the Deactivate button, this constructor receives a fixed, fully qualified
                // id string instead of a GetId result. The button is visible when the model's
                // DisplayViewAsPopup inner value is true or when IsSupportController is true, and
                // both are read each time visibility is evaluated.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Users.BlockingPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                                                                                {
                                                                                    Controller = this, 

                                                                                    Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", 

                                                                                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), 

                                                                                    ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 

                                                                                    HelpText = label, 

                                                                                    Title = label, 

                                                                                    Text = label
                                                                                };
                // Same conversion of format values into the data-sentencevalues JSON attribute as
                // for the Deactivate button, with unset values written as empty strings.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValueList = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValueList.Add(
                            new
                                {
                                    TranslationCode = string.Empty, 
                                    Value = value.HasValue
                                                ? value.Value
                                                : string.Empty
                                });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
                // The click calls the client-side method CloseModalSupportView. No server action
                // is involved, so no service action configuration is looked up for this button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "CloseModalSupportView"
                    });
            }
        }

        /// <summary>
        /// Creates the Cancel link. It returns the user to the page they came from, or to the
        /// BlockingPolicyManagement index when there is no previous page.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {
            // One label serves as help text, tooltip and text for the link.
            StringValueWrapper label;

            // The null guard prevents a second redirect trigger from being attached on repeated
            // calls.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                label = new StringValueWrapper("Cancel");
                // The constructor receives GetId("nullCancel"), which differs from the Id property
                // set below. OpenInNewWindow is a delegate that always returns false, so the link
                // opens in the same window.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(GetId("nullCancel"))
                                                                          {
                                                                              Controller = this, 

                                                                              Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", 

                                                                              CssClass = "LinkBack", 

                                                                              ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 

                                                                              HelpText = label, 

                                                                              Title = label, 

                                                                              Text = label, 

                                                                              OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                                                          };
                // Same format-value serialization into data-sentencevalues as for the buttons,
                // applied only when the link text is a format wrapper.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValueList = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValueList.Add(
                            new
                                {
                                    TranslationCode = string.Empty, 
                                    Value = value.HasValue
                                                ? value.Value
                                                : string.Empty
                                });
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                }
                // Model.PreviousContextUrl is read through a lambda, so the referer is taken when
                // the trigger runs, not when the link is built. The fallback redirect to
                // BlockingPolicyManagement.Index in this area is used when the referer trigger
                // falls back.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(
                    new MVCViewElementRedirectToRefererTrigger
                    {
                        Controller = this, 

                        Referer = () => Model.PreviousContextUrl, 

                        FallBackAction = new MVCViewElementRedirectToActionTrigger
                                         {
                                             Controller = this, 

                                             AreaName = AREA_NAME, 

                                             ControllerName = "BlockingPolicyManagement", 

                                             ActionName = "Index"
                                         }
                    });
                // The link is registered under the service action key of the fallback target,
                // BlockingPolicyManagement.Index, not under a bulk-action key.
                GetServiceActionConfiguration(new[]
                                                  {
                                                      "BlockingPolicyManagement.Index"
                                                  }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
            }
        }

        /// <summary>
        /// Creates the middle row of the main table, whose only cell holds the form. The row is
        /// parented to _tblMainTable, so that field is read as it stands when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            if (_tblMainTableTrRowMiddle == null)
            {
                _tblMainTableTrRowMiddle = new MVCViewTableRow
                                           {
                                               Controller = this, 

                                               Id = "tblMainTable_trRowMiddle", 

                                               ParentElement = _tblMainTable
                                           };
                // The Cells collection has to exist before the cell is added, because the cell's
                // Initialize method does not create it.
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                // The cell is built first, so its field is non-null when it is added and its
                // ParentElement points at this row.
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Creates the row's single cell and builds the form table inside it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell
                                                  {
                                                      Controller = this, 

                                                      Id = "tblMainTable_trRowMiddle_tdCell1", 

                                                      ParentElement = _tblMainTableTrRowMiddle
                                                  };
                // The child collection is created here because the form table's Initialize method
                // only assigns its own field and does not add itself to its parent.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Creates the form table with the Form CSS class. It fills the table with seven rows: page
        /// title, widget, first separator, title, search friendly text, result grid and second
        /// separator. The order of the Add calls sets their order in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable
                                                         {
                                                             Controller = this, 

                                                             Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", 

                                                             CssClass = "Form", 

                                                             ParentElement = _tblMainTableTrRowMiddleTdCell1
                                                         };
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Initialize call comes directly before its Add, so every row field is
                // assigned and parented to this table before it is added.
                InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                // The grid row holds the result grid whose selection the Deactivate trigger posts,
                // under the id built for it there.
                InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
            }
        }

        /// <summary>
        /// Creates the page-title row of the form table with a single cell for the title span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow
                                                                       {
                                                                           Controller = this, 

                                                                           Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow", 

                                                                           ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                                                                       };
                // The Cells collection is created before the cell's Initialize call so the
                // following Add has a collection to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Creates the title row's cell and puts the page-title span into its child collection.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell
                                                                              {
                                                                                  Controller = this, 

                                                                                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1", 

                                                                                  ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow
                                                                              };
                // The child collection is created here because the span's Initialize method does
                // not add the span to its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Creates the page-title span with the PageTitle CSS class. Its help text, tooltip and
        /// text all come from the perspective placeholder helpers under the key "Title", rather
        /// than from fixed strings like the toolbar labels.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan
                                                                                          {
                                                                                              Controller = this, 

                                                                                              Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle", 

                                                                                              CssClass = "PageTitle", 

                                                                                              ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1, 

                                                                                              HelpText = InitializePerspectivePlaceholderHelpText("Title"), 

                                                                                              Title = InitializePerspectivePlaceholderToolTip("Title")
                                                                                          };
                // The text is assigned after construction because the helper receives the span
                // itself, which does not exist yet inside the object initializer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }

        #endregion
    }
}
