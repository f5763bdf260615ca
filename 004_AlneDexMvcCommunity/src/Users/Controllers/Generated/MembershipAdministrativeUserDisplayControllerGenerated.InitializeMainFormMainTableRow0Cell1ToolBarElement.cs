/*
 * Builds part of the view element tree for the administrative user display page: the toolbar in
 * row 0, cell 1, and all of row 2 down to the first fieldset. Each method creates its element only
 * while the backing field is still null. It then fills the element's child collection by calling
 * the child's initializer and adding the field that the initializer set. Children read their
 * parent's field for ParentElement, so a parent is assigned before its children are built. Calling
 * an initializer out of that order would leave the child's ParentElement null.
 */
#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;


using Microsoft.CSharp;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.Mvc.Community.Users.Models;
#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserDisplayControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserDisplayModel>
    {
        /// <summary>
        /// Assembles the toolbar: the back link goes in LeftElements, and the edit and close
        /// buttons go in RightElements. The parent cell field must already be assigned when this
        /// runs, because it is read into ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarElement()
        {
            // The null check makes repeated calls harmless: a second call keeps the existing
            // toolbar and adds no duplicate elements.
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBar == null)
            {
                // Selected is a delegate, so the current item comes from GetToolBarSelectedItem
                // each time it is read; Edit is only the default. The translation function ignores
                // folderName and returns folderLabel wrapped unchanged.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") 
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar",
                    ParentElement = this._frmMainFormTblMainTableTrRow0TdCell1,
                    DefaultSelected = ToolBarEnum.Edit,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (String folderName, String folderLabel) => new StringValueWrapper(folderLabel),
                };

                // The collection is assigned before the back link initializer runs, and the link's
                // field is added only after that call has set it.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow0Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack);
                
                // The client-side script hides the back link when the browser history holds a
                // single entry, meaning there is no page to return to. The id in the selector must
                // stay equal to the link's Id.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
                {
                    Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                });
                // The right side receives the edit button first and then the close button, and
                // that is the order of RightElements.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeEditElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_btnEdit);
                InitializeMainFormMainTableRow0Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp);
                // Called last, so it receives the toolbar with all three elements and the script
                // already attached.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow0TdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Creates the edit button once. The button redirects to the edit page for the membership
        /// currently in the model.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if (_btnEdit == null)
            {
                // The same wrapper instance serves as help text, title and button text.
                StringValueWrapper translationValue = new StringValueWrapper("Edit");
                _btnEdit = new MVCViewButton("Community.Users.MembershipAdministrativeUserDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = translationValue,
                    Title = translationValue,
                    Text = translationValue
                };
            
                // Only a format-style text gets a data-sentencevalues attribute. Each format value
                // becomes an entry with an empty ParameterName and, as its SentenceCode, the
                // value, or an empty string when it has none. For example, values ("A", none)
                // serialize as two entries with SentenceCode "A" and "".
                if(_btnEdit.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _btnEdit.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in formatText.Values)
                    {
                        sentenceValues.Add(new { ParameterName = "", SentenceCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    
                     _btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            
                // Model.Membership.Value.Id is read now, while the trigger is built, not at click
                // time. The model's membership must therefore be loaded before this method runs,
                // and a later change of membership does not change the redirect target.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = this.Model.Membership.Value.Id
                        })
                });
                // The target's "Controller.Action" key and the button are passed together to
                // GetServiceActionConfiguration, which receives the button after its click trigger
                // is attached.
                GetServiceActionConfiguration(new List<string>(new string[] {
                    "MembershipAdministrativeUserEdit.Update"
                }) , _btnEdit);
            }
        }

        /// <summary>
        /// Creates the close button once. Its visibility is a delegate evaluated when read: true
        /// when the model says the view is shown as a popup, or when this controller is a support
        /// controller. DisplayViewAsPopup must hold a value whenever visibility is evaluated.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp == null)
            {
                StringValueWrapper translationValue = new StringValueWrapper("Close");
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Users.MembershipAdministrativeUserDisplay.frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = translationValue,
                    Title = translationValue,
                    Text = translationValue
                };
            
                if(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in formatText.Values)
                    {
                        sentenceValues.Add(new { ParameterName = "", SentenceCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    
                     _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            
                // Clicking runs the client-side CloseModalSupportView function rather than a
                // server request.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Creates the back link once. Its visible text is a string-builder wrapper holding the
        /// single value "Back", while help text and title use a plain wrapper.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack == null)
            {
                StringValueWrapper translationValue = new StringValueWrapper("Back");
                // OpenInNewWindow is a delegate that always yields false, so the link navigates in
                // the current window.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = new MVCViewLink("Community.Users.MembershipAdministrativeUserDisplay.nullBrowser")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._frmMainFormTblMainTableTrRow0TdCell1TbToolBar,
                    HelpText = translationValue,
                    Title = translationValue,
                    Text = new StringBuilderValueWrapper
                    {
                            Values = new CustomList<IValueWrapper<string>>(
                            new IValueWrapper<string>[] {
                                new StringValueWrapper("Back"),
                            })
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
            
                // The link's text is a string-builder wrapper rather than a format wrapper.
                // Whether this branch runs depends on how those wrapper types relate.
                if(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatText = _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in formatText.Values)
                    {
                        sentenceValues.Add(new { ParameterName = "", SentenceCode = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    
                     _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            
                // Referer is a lambda, so PreviousContextUrl is read from the model when the
                // redirect happens, not when the link is built.
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl
                });
            }
        }

        /// <summary>
        /// Creates row 2 of the main table once and gives it one cell. The main table field must
        /// already be assigned, because it becomes this row's parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = this._frmMainFormTblMainTable,
                };

                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeCell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_tdCell1);
            }
        }

        /// <summary>
        /// This cell holds only the nested table and hands its own field to that table as parent.
        /// </summary>
        public virtual void InitializeCell1Element()
        {
            if (_tdCell1 == null)
            {
                _tdCell1 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow2,
                };

                _tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTable12Element();
                _tdCell1.ChildElements.Add(_tblTable12);
            }
        }

        /// <summary>
        /// The nested table spans the full width of its cell and contains the single row built
        /// next.
        /// </summary>
        public virtual void InitializeTable12Element()
        {
            if (_tblTable12 == null)
            {
                _tblTable12 = new MVCViewTable(null) 
                {
                    Controller = this,
                    Id = "tblTable12",
                    Width = new Unit("100%"),
                    ParentElement = this._tdCell1,
                };

                _tblTable12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializerowFirstElement();
                _tblTable12.ChildElements.Add(_trrowFirst);
            }
        }

        /// <summary>
        /// The row is assigned before its cell initializer runs, so the cell can take this row as
        /// its parent.
        /// </summary>
        public virtual void InitializerowFirstElement()
        {
            if (_trrowFirst == null)
            {
                _trrowFirst = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "trrowFirst",
                    ParentElement = this._tblTable12,
                };

                _trrowFirst.Cells = new MVCViewTableCellCollection();
                Initializecell1234Element();
                _trrowFirst.Cells.Add(_tdcell1234);
            }
        }

        /// <summary>
        /// The cell is 63% of the row's width and holds six fieldsets.
        /// </summary>
        public virtual void Initializecell1234Element()
        {
            if (_tdcell1234 == null)
            {
                _tdcell1234 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "tdcell1234",
                    Width = new Unit("63%"),
                    ParentElement = this._trrowFirst,
                };

                // The fieldsets are added in the order of these calls, which becomes their order
                // in ChildElements: user information, company information, administrative user and
                // portals access, marketplaces access, companies access, access level.
                _tdcell1234.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                Initializecell1234UserInformationFieldSetElement();
                _tdcell1234.ChildElements.Add(_tdcell1234FdsUserInformationFieldSet);
                Initializecell1234CompanyInformationFieldSetElement();
                _tdcell1234.ChildElements.Add(_tdcell1234FdsCompanyInformationFieldSet);
                Initializecell1234AdministrativeUserAndPortalsAccessFieldSetElement();
                _tdcell1234.ChildElements.Add(_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet);
                Initializecell1234MarketplacesAccessFieldSetElement();
                _tdcell1234.ChildElements.Add(_tdcell1234FdsMarketplacesAccessFieldSet);
                Initializecell1234CompaniesAccessFieldSetElement();
                _tdcell1234.ChildElements.Add(_tdcell1234FdsCompaniesAccessFieldSet);
                Initializecell1234AccessLevelFieldSetElement();
                _tdcell1234.ChildElements.Add(_tdcell1234FdsAccessLevelFieldSet);
            }
        }

        /// <summary>
        /// Creates the user information fieldset once and places its inner table as the only child.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetElement()
        {
            if (_tdcell1234FdsUserInformationFieldSet == null)
            {
                // SentenceCode identifies the legend's text for translation, while Legend set
                // below holds the fixed text "User Information".
                _tdcell1234FdsUserInformationFieldSet = new MVCViewFieldSet(null) 
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserInformationFieldSet",
                    ParentElement = this._tdcell1234,
                    SentenceCode = "Community.Users.MembershipAdministrativeUserDisplay.swUserInformation",
                };

                _tdcell1234FdsUserInformationFieldSet.Legend = new StringValueWrapper("User Information");
                // The child collection is created before the table initializer runs, so the
                // table's field can be added as soon as it is set.
                _tdcell1234FdsUserInformationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                Initializecell1234UserInformationFieldSetUserInformationTableElement();
                _tdcell1234FdsUserInformationFieldSet.ChildElements.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTable);
            }
        }

    }
}
