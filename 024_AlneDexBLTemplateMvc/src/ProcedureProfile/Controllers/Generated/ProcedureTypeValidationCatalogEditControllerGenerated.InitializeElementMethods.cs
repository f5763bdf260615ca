/*
 * Builds the view elements for the ProcedureTypeValidationCatalogEdit page: a revision date span,
 * an author business-card zone and a download button for each row of the previous-builds table,
 * plus the third row of the table container, whose only cell holds the page toolbar. The per-row
 * methods make a new element on every call and append the row index to each id, so rows never
 * share ids. The third row, its cell and its toolbar are built at most once each, kept in fields
 * and guarded by null checks. Each parent is assigned to its field before its child initializer
 * runs, so the child can point back to it. The toolbar copies its selection from the row-one
 * submenu toolbar, which must already exist.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Nodes;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Base class for ProcedureTypeValidationCatalogEdit controller.
    /// </summary>
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<Models.ProcedureTypeValidationCatalogEditModel>
    {
        #region Initialize Element Methods

        /// <summary>
        /// Initialize span with id 'tdRevisionDateTimeP2Gen_spnRevisionDateTime' and all it's children.
        /// </summary>
        public virtual MVCViewSpan InitializeRevisionDateTimeP2GenRevisionDateTimeElement(MVCViewElement revisionDateTimeColumn, ProcedureTypeValidationBuildModelValueNode item, int rowIdxCatalogPreviousBuilds)
        {
            // ValueNode is a lambda, so item.Value.RevisionDateTime is read each time it is
            // invoked, not here. The row index suffix keeps ids distinct, e.g. row 2 gives
            // "tdRevisionDateTimeP2Gen_spnRevisionDateTime_2".
            var element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdRevisionDateTimeP2Gen_spnRevisionDateTime_{0}", rowIdxCatalogPreviousBuilds),
                ValueNode = ()=>{ return item.Value.RevisionDateTime; },
                ParentElement = revisionDateTimeColumn
            };
            // The date wrapper becomes the text only when the item has a value and the date itself
            // has one; otherwise Text is null.
            element.Text = (item.HasValue && item.Value.RevisionDateTime.HasValue) ? item.Value.RevisionDateTime : null ;
            // When the text is a format wrapper, its placeholder values are written to the
            // data-sentencevalues attribute as a list of objects with an empty label. For example,
            // two values "a" and one without a value give
            // [{label:"",content:"a"},{label:"",content:""}].
            if(element.Text is StringFormatValueWrapper)
            {
                var listValuesContent = new List<dynamic>();
                StringFormatValueWrapper sentenceContent = (StringFormatValueWrapper)(element.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<string> value in sentenceContent.Values)
                {
                    listValuesContent.Add(new { label = "", content = ( value.HasValue ? value.Value : string.Empty ) });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(listValuesContent);
            }
            // Only an enabled date node gets an identifier. Its Name equals the span's Id, which
            // ties the model node to this row's element.
            if(item.HasValue && item.Value.RevisionDateTime != null && item.Value.RevisionDateTime.IsEnabled)
            {
                var revisionDateTimeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.RevisionDateTime);
                revisionDateTimeNodeIdentifier.Name = string.Format("tdRevisionDateTimeP2Gen_spnRevisionDateTime_{0}", rowIdxCatalogPreviousBuilds);
                item.Value.RevisionDateTime.NodeId =  revisionDateTimeNodeIdentifier;
            }
            return element;
        }

        /// <summary>
        /// Initialize content zone with id 'tdRevisionAuthorCodeP2Gen_ctzUserIdentification' and all it's children.
        /// </summary>
        public virtual MVCViewContentZone InitializeRevisionAuthorCodeP2GenUserIdentificationElement(MVCViewElement revisionAuthorCodeColumn, ProcedureTypeValidationBuildModelValueNode item, int rowIdxCatalogPreviousBuilds)
        {
            // The zone loads the BusinessCard action of the user business card instance each time
            // it loads. It passes the revision author code and the current user's language and
            // culture as three named arguments.
            var element = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("tdRevisionAuthorCodeP2Gen_ctzUserIdentification_{0}", rowIdxCatalogPreviousBuilds),
                ParentElement = revisionAuthorCodeColumn,
                Mode = ContentZoneModeEnum.LoadRefreshEachTime,
                MVCInstance = @"CommonLibrary.Businesscards.UserBusinessCard",
                ActionName = @"BusinessCard",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[3] {
                    new MVCViewArgument()
                    {
                        // The author code wrapper from the row's model is passed as it is, without
                        // being wrapped again.
                        Name = "code",
                        Value = item.Value.RevisionAuthorCode
                    },
                    new MVCViewArgument()
                    {
                        Name = "currentLanguage",
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                    },
                    new MVCViewArgument()
                    {
                        Name = "currentCulture",
                        Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                    }
                })
            };
            // Passes the action key "UserBusinessCard.BusinessCard" and the element to
            // GetServiceActionConfiguration. The download button below follows the same pattern
            // with its own key.
            GetServiceActionConfiguration(new List<string>()
            {
                "UserBusinessCard.BusinessCard"
            }, element);
            return element;
        }

        /// <summary>
        /// Initialize button with id 'btnDownloadXMLGen' and all it's children.
        /// </summary>
        public virtual MVCViewButton InitializeDownloadXMLGenElement(MVCViewElement downloadColumn, ProcedureTypeValidationBuildModelValueNode item, int rowIdxCatalogPreviousBuilds)
        {
            // The constructor takes a translation key ending in '@'. Help text, title and text are
            // all fixed as "Download XML".
            var element = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.btnDownloadXMLGen@")
            {
                Controller = this,
                Id = string.Format("btnDownloadXMLGen_{0}", rowIdxCatalogPreviousBuilds),
                ParentElement = downloadColumn,
                HelpText = new StringValueWrapper("Download XML"),
                Title = new StringValueWrapper("Download XML"),
                Text = new StringValueWrapper("Download XML")
            }
            ;
            // Same sentence-values step as in the span, applied to the button text.
            if(element.Text is StringFormatValueWrapper)
            {
                var listValuesContent = new List<dynamic>();
                StringFormatValueWrapper sentenceContent = (StringFormatValueWrapper)(element.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<string> value in sentenceContent.Values)
                {
                    listValuesContent.Add(new { label = "", content = ( value.HasValue ? value.Value : string.Empty ) });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(listValuesContent);
            } 
            // A click calls DownloadDocument on this controller in the current area as an AJAX
            // GET. BlockForm is set, so the form is blocked during the call.
            element.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = @"ProcedureTypeValidationCatalogEdit",
                ActionName = @"DownloadDocument",
                UseAjax=true,
                BlockForm=true,
                Method=HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[1] {
                    new MVCViewArgument()
                    {
                        // The row's ConfigurationFileId is sent as docId, so each row's button
                        // downloads that row's configuration file.
                        Name = "docId",
                        Value = item.Value.ConfigurationFileId
                    }
                })
            })
            
            ;
            GetServiceActionConfiguration(new List<string>()
            {
                "ProcedureTypeValidationCatalogEdit.DownloadDocument"
            }, element);
            return element;
        }

        /// <summary>
        /// Builds row 3 only when the field is null, so later calls return at once and never add a
        /// second cell.
        /// </summary>
        public virtual void InitializeTableContainerRow3Element()
        {
            // ParentElement takes _tblTableContainer as it is at this moment, so the table should
            // be built first or the row gets a null parent.
            if(_tblTableContainerTrRow3 == null)
            {
                _tblTableContainerTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow3",
                    ParentElement = _tblTableContainer
                }
                ;
                // The row is already stored in its field, so the cell initializer called next can
                // use it as its ParentElement.
                _tblTableContainerTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeTableContainerRow3Cell1Element();
                _tblTableContainerTrRow3.Cells.Add(_tblTableContainerTrRow3TdCell1); 
            }
        }

        /// <summary>
        /// Same build-once guard as the row. It is called from the row initializer after
        /// _tblTableContainerTrRow3 has been set.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1Element()
        {
            if(_tblTableContainerTrRow3TdCell1 == null)
            {
                _tblTableContainerTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow3_tdCell1",
                    ParentElement = _tblTableContainerTrRow3
                }
                ;
                // The cell is stored before its child initializer runs, so the toolbar gets this
                // cell as its parent.
                _tblTableContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableContainerRow3Cell1ToolBarPlaceHolderElement();
                _tblTableContainerTrRow3TdCell1.ChildElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder); 
            }
        }

        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderElement()
        {
            if(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are copied once from the row-one submenu toolbar.
                // That field must already be initialized, or reading it throws a
                // NullReferenceException. Later changes to the submenu toolbar are not carried
                // over.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblTableContainerTrRow3TdCell1,
                    DefaultSelected = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.DefaultSelected,
                    Selected = _tblTableContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3TbToolBar.Selected,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (string folderName, string folderLabel) =>
                    {
                        // folderName is ignored, and the label is wrapped unchanged with no
                        // translation lookup.
                        return new StringValueWrapper(folderLabel);
                    }
                }
                ;
                // The left side holds only the back link. The right side gets create, update, edit
                // and close-popup buttons in that order, and the order of the Add calls sets their
                // order in the collection.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeTableContainerRow3Cell1ToolBarPlaceHolderBackElement();
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeTableContainerRow3Cell1ToolBarPlaceHolderCreateButtonElement();
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
                InitializeTableContainerRow3Cell1ToolBarPlaceHolderUpdateButtonElement();
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton);
                InitializeTableContainerRow3Cell1ToolBarPlaceHolderEditElement();
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
                InitializeTableContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement();
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
                // The hook is called last, after every left and right element has been added, so
                // it receives the complete toolbar.
                OnPageToolBarInitialize(_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder); 
            }
        }

        #endregion Initialize Element Methods
    }
}
