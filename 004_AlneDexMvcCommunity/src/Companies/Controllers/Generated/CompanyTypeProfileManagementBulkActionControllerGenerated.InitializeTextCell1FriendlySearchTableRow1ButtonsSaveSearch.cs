/*
 * Lazily builds three parts of this controller's view-element tree: the "Save your search" link in
 * the friendly-search buttons cell, and the grid row whose one cell holds a hidden "Change paging
 * style" link followed by the result list. Each of the four initializers defined below first
 * checks its backing field for null and does nothing if it is already set, so repeated calls keep
 * the same element instances. Each child reads its ParentElement from its parent's field when it
 * is created, so the parent must be created first; the grid row and cell initializers do this by
 * creating themselves before calling their children's initializers. Both links follow one
 * sequence: create the element, copy any format-string values into a data-sentencevalues
 * attribute, attach a click trigger, then pass the element and its controller.action name to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.TranslatorMvc.ViewBases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Coercion;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Validations.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Coercion.Editors.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Coercion.PropertyPrinter.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes.Coercion.PropertyPrinter;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Validations;
using static Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogBoxBaseTrigger;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Standard.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterParams;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterParams.Operators.Coercion;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterParams.Coercion.Editors;
using Fenlalio.CommonLibrary.MvcLib.InfoBase;
using Fenlalio.CommonLibrary.MvcLib.InfoBase.Access;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Layouts;
using TreeNode = Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterParams.TreeNode;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Partial class to be used as a base class for the CompanyTypeProfileManagementBulkAction controller.
    /// </summary>
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {
        
        //15=>"Initialize MainTable Row Middle Cell1 Form SearchFriendlyText Cell1 FriendlySearchTable Row1  ButtonsSaveSearch Element"
        #region "MainTable Row Middle Cell1 Form SearchFriendlyText Cell1 FriendlySearchTable.Row1 .Buttons.SaveSearch Element"
        
        /// <summary>
        /// Method to initialize the LinkSaveSearch element for the Buttons element in the .Row1 .FriendlySearchTable .Cell1 .SearchFriendlyText .Form .Middle .Cell1 .Row.MainTable in the View. Properties that have configurations are initialized with a value or expression loaded by configurations.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes this initializer idempotent: the link is built, configured and
            // given its trigger only once. A second call would otherwise add a second OnClick
            // trigger to the same link.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string. To change only one of them, that property needs its own
                // wrapper.
                StringValueWrapper @SaveyoursearchStore = new StringValueWrapper("Save your search");
                // The constructor argument is the element Id prefixed with
                // "Community.Companies.CompanyTypeProfileManagementBulkAction.". ParentElement is
                // read from the buttons-cell field at this moment, so that field must already be
                // set. If it is still null, the link has no parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = @SaveyoursearchStore,
                        Title = @SaveyoursearchStore,
                        Text = @SaveyoursearchStore,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                        {
                            // The delegate is read when OpenInNewWindow is evaluated and always
                            // gives false, so the link never asks for a new window.
                            return false;
                        })
                    };

                //Language parameters for subordinated element Text
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // This block runs only when the link's Text is a StringFormatValueWrapper. It
                    // collects that wrapper's values in order so they can be written into an HTML
                    // attribute.
                    List<object> formattingStringValues_Text_saveSearch = new List<object>();
                    // The "as" cast cannot give null here, because the enclosing "is" test has
                    // already matched the same type.
                    var formattingString_Text_saveSearch = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Values are visited in their own order, and that order is kept in the list.
                    // The attribute therefore lists the format arguments in the same positions as
                    // the format string.
                    foreach(IValueWrapper<string> formattingStringValue_Text_saveSearch in formattingString_Text_saveSearch.Values)
                    {
                        // Each entry is an anonymous object with an empty Parameter, and a Value
                        // that falls back to an empty string when the wrapper has no value. For
                        // example, values "3" and an unset wrapper produce
                        // [{Parameter:"",Value:"3"},{Parameter:"",Value:""}].
                        formattingStringValues_Text_saveSearch.Add(new
                            {
                                Parameter = string.Empty,
                                Value = formattingStringValue_Text_saveSearch.HasValue ? formattingStringValue_Text_saveSearch.Value : string.Empty
                            });
                    }

                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under "data-sentencevalues", replacing any earlier value for that key.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formattingStringValues_Text_saveSearch);
                }
                //DefaultInitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchDispatchingBegin

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                                {
                                    ModalDialogId = "CreateModal",
                                    DialogHeight = 175,
                                    DialogWidth = 500,
                                    ScrollBar = true,
                                    EscClose = true,
                                    ModalClose = true,
                                    ShowTitle = false,
                                    IframeScrollBar = true,
                                    AreaName = "Common",
                                    ControllerName = "FolderEdit",
                                    ActionName = "Create",
                                    CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "CompanyTypeProfileManagementBulkAction", "SaveSearchAjax", false),
                                    CallBackArguments = new MVCViewArgumentCollection(
                                        new MVCViewArgument
                                            {
                                                Name = "perspective",
                                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "initAction",
                                                Value = new StringValueWrapper(base.Model.InitAction.ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "allWords2Search",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._txtAllWords2SearchAdvanced
                                                        }
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "pageNumber",
                                                Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "startIndex",
                                                Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "endIndex",
                                                Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "currentPagingStyle",
                                                Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "displayAdvancedParams",
                                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                                        {
                                                            AvoidCommas = true
                                                        },
                                                AvoidEncode = true
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "orderParam",
                                                Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "searchExecuted",
                                                Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "reference",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._txtReference
                                                        }
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "name",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._txtName
                                                        }
                                            },
                                        new MVCViewArgument
                                            {
                                                Name = "state",
                                                Value = new MVCViewFormElementArgumentValue()
                                                        {
                                                            Element = () => this._selState
                                                        }
                                            }
                                    )
                                });


                // Before this call, the link gets a click trigger that opens the Common area's
                // FolderEdit.Create page in the "CreateModal" dialog, 500 wide by 175 high. The
                // dialog closes on Esc or on the modal. Its callback URL points to this
                // controller's SaveSearchAjax action, built from the model key and AREA_NAME. Most
                // callback arguments are strings captured from the model right now, such as the
                // page number, indexes, perspective, order parameter and search-executed flag. The
                // search text, reference, name and state are form-element arguments read through
                // lambdas. displayAdvancedParams is a client-side expression that tests whether
                // #trAdvancedSearchParams is visible. The name passed here is the dialog's
                // ControllerName.ActionName.
                base.GetServiceActionConfiguration(new []
                    {
                        "FolderEdit.Create"
                    }


                , this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion //"MainTable Row Middle Cell1 Form SearchFriendlyText Cell1 FriendlySearchTable.Row1 .Buttons.SaveSearch Element"
        
        //16=>"Initialize MainTable Row Middle Cell1 Form GridRow Element"
        #region "MainTable Row Middle Cell1 Form .GridRow Element"
        
        /// <summary>
        /// Method to initialize the GridRow element for the Form element in the .Middle .Cell1 .Row in the View. Properties that have configurations are initialized with a value or expression loaded by configurations.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The row is created at most once. If a call finds the field already set, the cell
            // initializer is not called again, and no second cell is added.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row is constructed with a null argument and parented to the form-table
                // field. That field must already be set, or ParentElement stays null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm //MainTableRowMiddleCell1FormGridRowElementPropertiesCreationEnd
                    };

                //template call from ContainerElement.Create.DefaultMemberImpl.ATC
                //DefaultInitializeMainTableRowMiddleCell1FormGridRowDispatchingBegin
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // This must come before the Add that follows, because the Add reads the cell field
                // this call fills. If the cell already exists, this call returns at once and the
                // existing cell is added.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // This is the row's only cell. It is added to the Cells collection created just
                // above, which replaces any collection the row held before.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Method to initialize the Cell1 element for the .GridRow element in the .Form .Middle .Cell1 .Row.MainTable in the View. Properties that have configurations are initialized with a value or expression loaded by configurations.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The cell is built once, with its children added only on that first pass. This guard
            // prevents the links and grid from being added to the cell twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell's ParentElement comes from the grid-row field. This is set because
                // InitializeMainTableRowMiddleCell1FormGridRowElement creates the row before it
                // calls this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                        CssClass = "SingleTD",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow //MainTableRowMiddleCell1FormGridRowCell1ElementPropertiesCreationEnd
                    };

                //template call from ContainerElement.Create.DefaultMemberImpl.ATC
                //DefaultInitializeMainTableRowMiddleCell1FormGridRowCell1DispatchingBegin
                ((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of the Add calls sets the order of the children: the paging-style link
                // comes first and the result list second. Each Add reads the field filled by the
                // call just before it, so each initializer must run before its Add.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                ((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result-list field is read right after this call returns, so this call must
                // leave that field set. If it does not, null is added as a child.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                ((MVCViewCompositeElement<MVCViewElement>)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        /// <summary>
        /// Lazily builds the "Change paging style" link inside the grid cell. The link wires an
        /// Ajax POST to this controller's ChangePagingStyle action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // As with the other initializers, the null check keeps the link, its attribute and its
            // click trigger from being created more than once.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // HelpText, Title and Text share this one wrapper, so they always show the same
                // string.
                StringValueWrapper @ChangepagingstyleStore = new StringValueWrapper("Change paging style");
                // The IsVisible delegate always returns false, so the link is hidden. It still
                // receives its click trigger and service configuration. ParentElement comes from
                // the grid-cell field, which the cell initializer sets before calling this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<bool?>(delegate()
                        {
                            //ApplyVisibilty
                            return false;
                        }),
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 //tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStylePropertiesCreationEnd
                        ,
                        HelpText = @ChangepagingstyleStore,
                        Title = @ChangepagingstyleStore
                        ,
                        Text = @ChangepagingstyleStore
                        //tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStylePropertiesAssignmentEnd
                        ,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                        {
                            // The delegate is evaluated on each read and always yields false, so
                            // the link never asks to open a new window.
                            return false;
                        })
                    };

                //Language parameters for subordinated element Text
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // This block is the same as the save-search link's: it runs only when Text is
                    // a StringFormatValueWrapper, and it collects that wrapper's values for the
                    // data-sentencevalues attribute.
                    List<object> formattingStringValues_Text = new List<object>();
                    // The cast cannot fail at this point, because the enclosing "is" test has
                    // already confirmed the type.
                    var formattingString_Text = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Values are visited in their stored order, so each format argument's position
                    // in the list matches its position in the format string.
                    foreach(IValueWrapper<string> formattingStringValue_Text in formattingString_Text.Values)
                    {
                        // An unset value becomes an empty string rather than null, and Parameter
                        // is always empty. For example, a lone value "10" gives
                        // [{Parameter:"",Value:"10"}].
                        formattingStringValues_Text.Add(new
                            {
                                Parameter = string.Empty,
                                Value = formattingStringValue_Text.HasValue ? formattingStringValue_Text.Value : string.Empty
                            });
                    }

                    // The JSON list is stored under "data-sentencevalues", replacing any earlier
                    // value for that key.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formattingStringValues_Text);
                }
                //DefaultInitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleDispatchingBegin

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                                {
                                    AreaName = AREA_NAME,
                                    ControllerName = "CompanyTypeProfileManagementBulkAction",
                                    ActionName = "ChangePagingStyle",
                                    UseAjax = true,
                                    BlockForm = true,
                                    Method = System.Web.Mvc.HttpVerbs.Post
                                });


                // Before this call, a click trigger is added that sends an Ajax POST to this
                // controller's ChangePagingStyle action in AREA_NAME, with BlockForm set. The name
                // passed here matches that trigger's ControllerName.ActionName. The call comes
                // last, so it receives the link with its trigger and attribute already attached.
                base.GetServiceActionConfiguration(new []
                    {
                        "CompanyTypeProfileManagementBulkAction.ChangePagingStyle"
                    }


                , this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
        #endregion //"MainTable Row Middle Cell1 Form .GridRow Element"
    }
}
