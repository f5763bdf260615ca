/*
 * Builds, on first use, part of the view element tree for the bulk-action page: the paging-style
 * link inside the result grid, a separator row in the form table, and the bottom row whose cell
 * holds a button toolbar. Each Initialize method checks its backing field for null, creates the
 * element once, and sets its ParentElement from a field that the calling parent method has already
 * assigned. The parent then adds the child field to its own collection. The link carries an
 * OnClick trigger that posts the current model state and form field values to the
 * ChangePagingStyle action by Ajax. The bottom toolbar copies its folder selection from the top
 * perspective-folders toolbar, so that toolbar must exist before the bottom one is built.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.ErrorHandling;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    #region AdministrativeDocumentTemplateManagementBulkActionControllerGenerated
    /// <summary>
    /// Defines the AdministrativeDocumentTemplateManagementBulkActionControllerGenerated
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel>
    {
        #region Methods
        #region InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement
        /// <summary>
        /// InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{   
            //If the element has been already initialized there's no need to do this again because it is
			//only available one reference per page. This is made to improve the performance
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
                // One wrapper instance is shared as help text, title and text, so all three always
                // show the same string.
                StringValueWrapper linkText = new StringValueWrapper("Change paging style");
                // The visibility and new-window flags are delegates that return constants, so the
                // link is always shown and never opens a new window; the parent is read from the
                // result grid field at this moment, so it is null if the grid field is not yet
                // set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = linkText,
                    Title = linkText,
                    Text = linkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                }
				;
				//We add the data attribute that will be checked on the client to define the keys
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// Each value of the format wrapper becomes an object with an empty Key and its
					// value, or an empty string when the value is absent; values "A" and a missing
					// one give [{Key:"",Value:"A"},{Key:"",Value:""}].
					List<object> formats = new List<object>();
					StringFormatValueWrapper stringWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					
					foreach (var keyValue in stringWrapper.Values)
					{
						formats.Add(new { Key = string.Empty, Value = keyValue.HasValue ? keyValue.Value : string.Empty });
					}
					// The list is serialized with the JSON helper and stored under the
					// data-sentencevalues attribute, so client script can read the format values
					// without parsing the link text.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formats);
				}
				//Trigger for event OnClick
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDocumentTemplateManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
						new MVCViewArgument()
		                {
		                    // Arguments built from Model use ToString when the element is created,
		                    // and creation happens only once per controller instance, so later
		                    // changes to the model are not reflected in them. Form-element
		                    // arguments hold lambdas, so the text boxes, radio groups and select
		                    // are read when the argument value is resolved. The
		                    // displayAdvancedParams value is a jQuery expression passed as
		                    // literal, unencoded script, so the browser reports at click time
		                    // whether the advanced search row is visible.
		                    Name = "perspective",
		                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
		                },
						new MVCViewArgument()
		                {
		                    Name = "initAction",
		                    Value = new StringValueWrapper(Model.InitAction.ToString())
		                },
						new MVCViewArgument()
		                {
		                    Name = "allWords2Search",
		                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }
		                },
						new MVCViewArgument()
		                {
		                    Name = "pageNumber",
		                    Value = new StringValueWrapper(Model.PageNumber.ToString())
		                },
						new MVCViewArgument()
		                {
		                    Name = "startIndex",
		                    Value = new StringValueWrapper(Model.StartIndex.ToString())
		                },
						new MVCViewArgument()
		                {
		                    Name = "endIndex",
		                    Value = new StringValueWrapper(Model.EndIndex.ToString())
		                },
						new MVCViewArgument()
		                {
		                    Name = "currentPagingStyle",
		                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
		                },
						new MVCViewArgument()
		                {
		                    Name = "displayAdvancedParams",
		                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true },
		                    AvoidEncode = true
		                },
						new MVCViewArgument()
		                {
		                    Name = "orderParam",
		                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
		                },
						new MVCViewArgument()
		                {
		                    Name = "searchExecuted",
		                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
		                },
						new MVCViewArgument()
		                {
		                    Name = "documentTemplateName",
		                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDocumentTemplateName }
		                },
						new MVCViewArgument()
		                {
		                    Name = "dossierTemplateName",
		                    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDossierTemplateName }
		                },
						new MVCViewArgument()
		                {
		                    Name = "validationTime",
		                    Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgValidationTime }
		                },
						new MVCViewArgument()
		                {
		                    Name = "periodicity",
		                    Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgPeriodicity }
		                },
						new MVCViewArgument()
		                {
		                    Name = "specificLanguage",
		                    Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgSpecificLanguage }
		                },
						new MVCViewArgument()
		                {
		                    Name = "state",
		                    Value = new MVCViewFormElementArgumentValue() { Element = () => _selState }
		                }
                    })
                });
				
				//Configuration for action "AdministrativeDocumentTemplateManagementBulkAction.ChangePagingStyle"
				GetServiceActionConfiguration(new string[] { "AdministrativeDocumentTemplateManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
		}
        #endregion
        #region InitializeMainTableRowMiddleCell1FormFormSeparator2Element
        /// <summary>
        /// InitializeMainTableRowMiddleCell1FormFormSeparator2Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            //If the element has been already initialized there's no need to do this again because it is
            //only available one reference per page. This is made to improve the performance
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row starts with an empty cell collection, which is filled only after its
                // single cell has been created.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,

                    Cells = new MVCViewTableCellCollection(),
                }
				;
				// The cell must be created before the Add below, since Add takes the field, which
				// is still null until this call; the cell in turn reads this row's field as its
				// parent, which is already assigned here.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        #endregion
        #region InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element
        /// <summary>
        /// InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            //If the element has been already initialized there's no need to do this again because it is
            //only available one reference per page. This is made to improve the performance
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // A plain cell styled FormSeparator, with no child elements; it only gives the
                // separator row its look.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                }
				;
            }
        }
        #endregion
        #region InitializeMainTableRowBottomElement
        /// <summary>
        /// InitializeMainTableRowBottomElement
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            //If the element has been already initialized there's no need to do this again because it is
            //only available one reference per page. This is made to improve the performance
            if (_tblMainTableTrRowBottom == null)
            {
                // The bottom row hangs off the main table field, so the main table should already
                // be assigned when this runs.
                _tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,

                    Cells = new MVCViewTableCellCollection(),
                }
				;
				// Same order as the other rows: build the cell first so that the field added next
				// is not null.
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        #endregion
        #region InitializeMainTableRowBottomCell1Element
        /// <summary>
        /// InitializeMainTableRowBottomCell1Element
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            //If the element has been already initialized there's no need to do this again because it is
            //only available one reference per page. This is made to improve the performance
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                // The bottom cell is the only cell of the bottom row and holds the toolbar.
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                }
				;
				// The child collection is created here, not in the initializer, so it exists
				// before the toolbar is added to it.
				_tblMainTableTrRowBottomTdCell1.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
				// Creating the toolbar here lets it take this cell, already assigned, as its
				// parent.
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        #endregion
        #region InitializeMainTableRowBottomCell1DivBottomButtonsDivElement
        /// <summary>
        /// InitializeMainTableRowBottomCell1DivBottomButtonsDivElement
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            //If the element has been already initialized there's no need to do this again because it is
            //only available one reference per page. This is made to improve the performance
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {

                // DefaultSelected and Selected are copied from the top perspective-folders toolbar
                // when this runs; if that field is still null, reading them throws a
                // NullReferenceException, so the top toolbar must be initialized first.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,

                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // The folder name is ignored and the label is returned unchanged, so no
                        // translation lookup happens here.
                        return new StringValueWrapper(folderLabel);
                    }
                }
				;
				// The left side holds only the back link.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements =  new MVCViewElementCollection();
				// Each button is initialized just before it is added, so none of the collections
				// receives a null entry.
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				// Right-side buttons go in the order activate, deactivate, close popup; that is
				// the order of the collection.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements =  new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				
				// The hook receives the toolbar only after all four buttons are in place, and
				// because it sits inside the null check it runs once per controller instance.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
        }
        #endregion
        #endregion
    }
    #endregion
}
