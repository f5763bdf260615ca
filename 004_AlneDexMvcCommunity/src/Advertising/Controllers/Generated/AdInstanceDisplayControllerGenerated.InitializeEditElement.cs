/*
 * Builds, on demand, part of the element tree of an ad-instance display page: the toolbar's Edit,
 * Close and Back controls, and the instance information row down to the name label cell. Each
 * initializer creates its element only while the backing field is null, so repeated calls reuse
 * the same object. A parent is stored in its field before its child initializers run, because each
 * child reads that field to set its ParentElement. The parent then adds the child's field to its
 * collection, so the collection order follows the call order. The toolbar controls read
 * _trTopButtonRowTdCell1TbToolBar as their parent, so that field should be built before they are.
 */
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Common;
using AlneDex.Common.Mvc;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Converters;
using Fenlalio.CommonLibrary.Common.Cryptography;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.DocumentsManager;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel>
    {
        /// <summary>
        /// Inicializa o elemento: btnEdit
        /// </summary>
        public virtual void InitializeEditElement()
        {
            #region _btnEdit
            // The null guard means a second call leaves the existing button alone, so no second
            // redirect trigger or attribute is added.
            if (_btnEdit == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Edit" string and a change to the wrapper reaches all of them.
                StringValueWrapper valueWrapper34 = new StringValueWrapper("Edit");
                // ParentElement takes the toolbar field as it is at this moment. A toolbar built
                // later is not picked up by this button.
                this._btnEdit = new MVCViewButton("Community.Advertising.AdInstanceDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._trTopButtonRowTdCell1TbToolBar,
                    HelpText = valueWrapper34,
                    Title = valueWrapper34,
                    Text = valueWrapper34,
                };
                // Sentence metadata is written only when Text is a format wrapper. For any other
                // wrapper type, no data-sentencevalues attribute is set.
                if (_btnEdit.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _format = _btnEdit.Text as StringFormatValueWrapper;
                    foreach (var _value in _format.Values)
                    {
                        // Each format value becomes an entry with an empty EntityName, and a value
                        // without content gives an empty SentenceCode. For example, values "A" and
                        // an empty one produce
                        // [{EntityName:"",SentenceCode:"A"},{EntityName:"",SentenceCode:""}].
                        _sentenceValues.Add(new
                        {
                            EntityName = "",
                            SentenceCode = _value.HasValue ? _value.Value : string.Empty,
                        });
                    }
                    // The list goes through the HTML-attribute serializer so the JSON can sit
                    // inside the data-sentencevalues attribute of the rendered element.
                    _btnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The id and campaignId arguments are read from the model once, when this trigger
                // is built, not when the button is clicked. CurrentInstance and CurrentCampaign
                // must therefore already be loaded when this method runs, and later changes to
                // them are not reflected in the redirect.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "id",
                            Value = Model.CurrentInstance.Value.Id,
                        },
                        new MVCViewArgument
                        {
                            Name = "campaignId",
                            Value = Model.CurrentCampaign.Value.Id,
                        }),
                });
                // The action key passed with the button names the same controller and action as
                // the redirect trigger above. When the redirect target changes, this key should be
                // kept in step with it.
                GetServiceActionConfiguration(new string[]
                {
                    "AdInstanceEdit.Update",
                }, _btnEdit);
            }
            #endregion
        }

        /// <summary>
        /// Inicializa o elemento: ClosePopUp
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
        {
            #region _trTopButtonRowTdCell1TbToolBarBtnClosePopUp
            // The null guard keeps a second call from creating another close button or adding
            // another click handler.
            if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
            {
                // HelpText, Title and Text share this "Close" wrapper, as with the Edit button.
                StringValueWrapper valueWrapper35 = new StringValueWrapper("Close");
                // The new button is held in a local with the same name as the field, so inside
                // this block the name means the local. IsVisible is a delegate, so it runs each
                // time visibility is checked and follows the current model. Because ||
                // short-circuits, IsSupportController is read only when the popup flag is false.
                MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Advertising.AdInstanceDisplay.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._trTopButtonRowTdCell1TbToolBar,
                    HelpText = valueWrapper35,
                    Title = valueWrapper35,
                    Text = valueWrapper35,
                };
                // Copying the local into the field is what lets the null guard above skip the
                // rebuild on later calls.
                this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
                // This is the same sentence-metadata step as for the Edit button, applied to the
                // close button's text.
                if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _format = _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var _value in _format.Values)
                    {
                        _sentenceValues.Add(new
                        {
                            EntityName = "",
                            SentenceCode = _value.HasValue ? _value.Value : string.Empty,
                        });
                    }
                    _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // A click calls the client-side function CloseModalSupportView; it does not
                // redirect on the server.
                _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
            #endregion
        }

        /// <summary>
        /// Inicializa o elemento: Back
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
        {
            #region _trTopButtonRowTdCell1TbToolBarLnkBack
            // The null guard keeps the back link and its referer trigger from being created twice.
            if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)
            {
                StringValueWrapper valueWrapper36 = new StringValueWrapper("Back");
                // HelpText and Title share the "Back" wrapper, while Text gets its own builder
                // wrapper that holds one separate "Back" value. OpenInNewWindow is a delegate that
                // always returns false, so the link opens in the same window.
                this._trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Community.Advertising.AdInstanceDisplay.nullBrowser")
                {
                    Controller = this,
                    Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._trTopButtonRowTdCell1TbToolBar,
                    HelpText = valueWrapper36,
                    Title = valueWrapper36,
                    Text = new StringBuilderValueWrapper
                    {
                        Values = new CustomList<IValueWrapper<string>>( new StringValueWrapper("Back")),
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // This is the same sentence-metadata step as for the buttons. It applies only if
                // Text is a format wrapper.
                if (_trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _format = _trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var _value in _format.Values)
                    {
                        _sentenceValues.Add(new
                        {
                            EntityName = "",
                            SentenceCode = _value.HasValue ? _value.Value : string.Empty,
                        });
                    }
                    _trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // Referer is a lambda, so PreviousContextUrl is read when the redirect happens,
                // not when the link is built. A URL set on the model after initialization is still
                // used.
                _trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                {
                    Controller = this,
                    Referer = () => this.Model.PreviousContextUrl,
                });
            }
            #endregion
        }

        /// <summary>
        /// Inicializa o elemento: trInstanceInformationRow
        /// </summary>
        public virtual void InitializeInstanceInformationRowElement()
        {
            #region _trInstanceInformationRow
            // This row holds the single cell that carries the instance details, a break and the
            // companies area.
            if (_trInstanceInformationRow == null)
            {
                // The row is stored in its field before the cell initializer runs, because the
                // cell takes this field as its ParentElement.
                this._trInstanceInformationRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trInstanceInformationRow",
                    ParentElement = this._frmMainFormTblMain,
                };
                // The Cells collection has to exist before the cell is added below, or the Add
                // would have no collection to go into.
                this._trInstanceInformationRow.Cells = new MVCViewTableCellCollection();
                InitializeInstanceInformationRowInstanceInformationCellElement();
                // The cell is added through its field after its initializer has run. If the cell
                // already existed, that existing instance is added and is not rebuilt.
                this._trInstanceInformationRow.Cells.Add(_trInstanceInformationRowTdInstanceInformationCell);
            }
            #endregion
        }

        /// <summary>
        /// Inicializa o elemento: tdInstanceInformationCell
        /// </summary>
        public virtual void InitializeInstanceInformationRowInstanceInformationCellElement()
        {
            #region _trInstanceInformationRowTdInstanceInformationCell
            // The null guard keeps the cell and its three children from being built or added
            // twice.
            if (_trInstanceInformationRowTdInstanceInformationCell == null)
            {
                // The cell is stored first so the fieldsets and the break built below can link to
                // it as their parent.
                this._trInstanceInformationRowTdInstanceInformationCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trInstanceInformationRow_tdInstanceInformationCell",
                    ParentElement = this._trInstanceInformationRow,
                };
                // Children go into the collection in call order: the details fieldset, then the
                // break, then the companies fieldset.
                this._trInstanceInformationRowTdInstanceInformationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInstanceInformationAreaP2GenElement();
                this._trInstanceInformationRowTdInstanceInformationCell.ChildElements.Add(_fdsInstanceInformationAreaP2Gen);
                InitializeInstanceInformationRowInstanceInformationCellInstanceInformationBreakElement();
                this._trInstanceInformationRowTdInstanceInformationCell.ChildElements.Add(_trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak);
                // The companies fieldset comes last, after the break, so its position in the
                // collection follows the details area.
                InitializeInstanceCompaniesAreaP2GenElement();
                this._trInstanceInformationRowTdInstanceInformationCell.ChildElements.Add(_fdsInstanceCompaniesAreaP2Gen);
            }
            #endregion
        }

        /// <summary>
        /// Inicializa o elemento: fdsInstanceInformationAreaP2Gen
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenElement()
        {
            #region _fdsInstanceInformationAreaP2Gen
            // The null guard keeps the details fieldset and its table from being built twice.
            if (_fdsInstanceInformationAreaP2Gen == null)
            {
                // One "Instance Details" wrapper feeds HelpText, Title and Legend, so all three
                // show the same text.
                StringValueWrapper valueWrapper37 = new StringValueWrapper("Instance Details");
                // SentenceCode gives the fieldset a help-text key of its own, separate from the
                // element key passed to the constructor.
                this._fdsInstanceInformationAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdInstanceDisplay.fdsInstanceInformationAreaP2Gen")
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen",
                    ParentElement = this._trInstanceInformationRowTdInstanceInformationCell,
                    HelpText = valueWrapper37,
                    Title = valueWrapper37,
                    Legend = valueWrapper37,
                    SentenceCode = "Community.Advertising.AdInstanceDisplay.fdsInstanceInformationAreaP2Gen.ScreenElementHelpText",
                };
                // The information table is the fieldset's only child, and it is added after its
                // initializer has set the fieldset as its parent.
                this._fdsInstanceInformationAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInstanceInformationAreaP2GenInstanceInformationElement();
                this._fdsInstanceInformationAreaP2Gen.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformation);
            }
            #endregion
        }

        /// <summary>
        /// Inicializa o elemento: tblInstanceInformation
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationElement()
        {
            #region _fdsInstanceInformationAreaP2GenTblInstanceInformation
            // The null guard keeps the table and its eight rows from being built twice.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformation == null)
            {
                // The table is stored before its rows are initialized, since each row takes this
                // field as its ParentElement.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation",
                    CssClass = "Form",
                    ParentElement = this._fdsInstanceInformationAreaP2Gen,
                };
                // Eight rows are added in this order: name, description, file to display, content,
                // target URL, target category, zone and type. Moving a pair of calls below moves
                // that row in the collection.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInstanceInformationAreaP2GenInstanceInformationNameRowElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow);
                InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow);
                InitializeInstanceInformationAreaP2GenInstanceInformationFileToDisplayRowElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow);
                InitializeInstanceInformationAreaP2GenInstanceInformationContentRowElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow);
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow);
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow);
                InitializeInstanceInformationAreaP2GenInstanceInformationZoneRowElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow);
                InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformation.ChildElements.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow);
            }
            #endregion
        }

        /// <summary>
        /// Inicializa o elemento: trNameRow
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationNameRowElement()
        {
            #region _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow
            // The null guard keeps the name row and its cells from being rebuilt.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow == null)
            {
                // The row is stored first so its three cells can reference it as their parent.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformation,
                };
                // The cells are added as label, value and validation, in that order, each right
                // after its own initializer.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow.Cells = new MVCViewTableCellCollection();
                InitializeInstanceInformationAreaP2GenInstanceInformationNameRowNameLabelCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell);
                InitializeInstanceInformationAreaP2GenInstanceInformationNameRowNameCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell);
                InitializeInstanceInformationAreaP2GenInstanceInformationNameRowValidationElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation);
            }
            #endregion
        }

        /// <summary>
        /// Inicializa o elemento: tdNameLabelCell
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationNameRowNameLabelCellElement()
        {
            #region _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell
            // The null guard keeps the label cell and its span from being added twice.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell == null)
            {
                // The cell takes the "Label" CSS class and links to the name row, which must
                // already be in its field.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow_tdNameLabelCell",
                    CssClass = "Label",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow,
                };
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span comes from InitializeNameLabelElement and is added through
                // _spnNameLabel. If that span was already built, the existing instance is placed
                // here.
                InitializeNameLabelElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell.ChildElements.Add(_spnNameLabel);
            }
            #endregion
        }
    }
}
