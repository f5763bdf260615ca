/*
 * Lazily builds part of the user-edit settings table as view elements: the language dropdown, and
 * the third row with a default-culture label, a culture dropdown and an empty validation cell.
 * Each Initialize method creates its element only while the backing field is null, so repeated
 * calls reuse one instance. Row and cell initializers call their child initializers before adding
 * the child field to their collection, so the tree is built from the top down and each child
 * points back through ParentElement. A child built before its parent field is set gets a null
 * ParentElement, so a parent must be initialized first. Both dropdowns bind to code nodes on
 * Model.CurrentUser and preselect the option whose code equals the user's current value.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    ///     Base generated controller class to be inherited by <see cref="UserEditController" />.
    /// </summary>
    /// <remarks>
    ///     <para>Do not rename or move this class!</para>
    /// </remarks>
    
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {

      

        
        
        
        
        
        
        
        
        
        



        /// <summary>
        /// Initialize ViewElement 
        /// </summary>
        
        public virtual void InitializeLanguageElement()
        {
            // Lazy guard: the select, its node identifier and its label are all created together
            // on the first call only, so later calls leave the existing element and model node
            // untouched.
            if (_selLanguage == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both refer to the same
                // object.
                var emptyDescription = new StringValueWrapper("");
                #region Model Validation
                #endregion
                // ValueNode is a lambda, so the bound LanguageCode node is read whenever the
                // framework evaluates it, not at construction. ItemCreator turns each entry of
                // Model.SelectableLanguages into one option through the creator delegate below.
                _selLanguage = new MVCViewSelect("Community.Users.UserEdit.selLanguage")
                {
                    Controller = this,
                    Id = "selLanguage",
                    Name = "selLanguage",
                    ValueNode = () => Model.CurrentUser.Value.LanguageCode,
                    ParentElement = _divSettingsTblTableSettingsTrRow2TdCell2,
                    HelpText = emptyDescription,
                    Title = emptyDescription,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    #region Item Creator Parameters
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.Translator.Mvc.Core.Models.GetVerticalLanguagesQueryResultSetModelValueNode, Fenlalio.Translator.Mvc.Core.Models.GetVerticalLanguagesQueryResultSetModel>(
                        Model.SelectableLanguages,
                        new MVCViewOptionValueNodeCreator<Fenlalio.Translator.Mvc.Core.Models.GetVerticalLanguagesQueryResultSetModelValueNode, Fenlalio.Translator.Mvc.Core.Models.GetVerticalLanguagesQueryResultSetModel>(item => {
                            // Selected is true only when the user has a language code and it
                            // equals this item's code. For example, with LanguageCode "de" and
                            // items "en" and "de", only the second option is selected. With no
                            // code set, no option is preselected.
                            return new MVCViewOption
                            {
                                Text = item.Value.Name,
                                Value = item.Value.Code,
                                Selected = Model.CurrentUser.Value.LanguageCode.HasValue && Model.CurrentUser.Value.LanguageCode.Value.Equals(item.Value.Code.Value)
                            };
                        }))
                    #endregion
                    #region Triggers
                    #endregion
                    #region Attributes
                    #endregion
                };
                

                MVCViewElementNodeIdentifier _selLanguageLabel__selLanguageLabelNodeIdentifier = null;
                // The identifier wraps the LanguageCode node and uses the same Name as the select,
                // so the model node and the form field share one name and one label.
                _selLanguageLabel__selLanguageLabelNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.LanguageCode)
                {
                    Name = "selLanguage",
                    Label = new StringValueWrapper("Language")
                };
                // Attaching the identifier to the model node gives that node the "Language" label
                // and the field name.
                Model.CurrentUser.Value.LanguageCode.NodeId = _selLanguageLabel__selLanguageLabelNodeIdentifier;

                // The label reuses the identifier's Label wrapper instance rather than a copy, so
                // the label text and the node label are the same object. The cast is needed
                // because AssociatedLabel is set through MVCViewInputBase.
                var _selLanageLabel = new MVCViewLabel("Community.Users.UserEdit.selLanguage"){
                    Id="LanguageLabel",
                    Controller=this,
                    Text=_selLanguageLabel__selLanguageLabelNodeIdentifier.Label
                };
                ((MVCViewInputBase)_selLanguage).AssociatedLabel = _selLanageLabel;
            }
        }
        #region Parent Elements Initialization
        /// <summary>
        /// Initialize ViewElement 
        /// </summary>
        
        public virtual void InitializeSettingsTableSettingsRow2Cell3Element()
        {
            // Third cell of row 2, styled "Validation". It has no child elements and only serves
            // as a placeholder column. Its ParentElement is whatever
            // _divSettingsTblTableSettingsTrRow2 holds at the time of the call.
            if (_divSettingsTblTableSettingsTrRow2TdCell3 == null)
            {
                _divSettingsTblTableSettingsTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow2_tdCell3",
                    CssClass="Validation",
                    ParentElement = _divSettingsTblTableSettingsTrRow2
                };
            }
        }
        
        /// <summary>
        /// Initialize ViewElement 
        /// </summary>
        
        public virtual void InitializeSettingsTableSettingsRow3Element()
        {
            if (_divSettingsTblTableSettingsTrRow3 == null)
            {
                // The row field is assigned before its cells are initialized, which is what lets
                // each cell's ParentElement refer to a non-null row.
                _divSettingsTblTableSettingsTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow3",
                    ParentElement = _divSettingsTblTableSettings
                };
                // Cells are added in the order 1, 2, 3. That is the column order: label, field,
                // validation.
                _divSettingsTblTableSettingsTrRow3.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before the matching Add, because Add takes the
                // field's current value. Skipping an initializer would add null, or a stale
                // instance.
                InitializeSettingsTableSettingsRow3Cell1Element();
                _divSettingsTblTableSettingsTrRow3.Cells.Add(_divSettingsTblTableSettingsTrRow3TdCell1);
                InitializeSettingsTableSettingsRow3Cell2Element();
                _divSettingsTblTableSettingsTrRow3.Cells.Add(_divSettingsTblTableSettingsTrRow3TdCell2);
                InitializeSettingsTableSettingsRow3Cell3Element();
                _divSettingsTblTableSettingsTrRow3.Cells.Add(_divSettingsTblTableSettingsTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Initialize ViewElement 
        /// </summary>
        
        public virtual void InitializeSettingsTableSettingsRow3Cell1Element()
        {
            if (_divSettingsTblTableSettingsTrRow3TdCell1 == null)
            {
                _divSettingsTblTableSettingsTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow3_tdCell1",
                    CssClass="Label",
                    ParentElement = _divSettingsTblTableSettingsTrRow3
                };
                // The child collection is created before the label is built, so the Add below has
                // a target.
                _divSettingsTblTableSettingsTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's ParentElement reads this cell's field, which is already assigned at
                // this point.
                InitializeDefaultCultureTextElement();
                _divSettingsTblTableSettingsTrRow3TdCell1.ChildElements.Add(_lblDefaultCultureText);
            }
        }
        /// <summary>
        /// Initialize ViewElement 
        /// </summary>
        
        public virtual void InitializeDefaultCultureTextElement()
        {
            if (_lblDefaultCultureText == null)
            {
                // Despite its name, this wrapper holds the visible caption. The one instance
                // serves as help text, title and text.
                var emptyDescription = new StringValueWrapper("Default Culture");
                _lblDefaultCultureText = new MVCViewLabel("Community.Users.UserEdit.lblDefaultCultureText")
                {
                    Controller = this,
                    Id = "lblDefaultCultureText",
                    ParentElement = _divSettingsTblTableSettingsTrRow3TdCell1,
                    HelpText = emptyDescription,
                    Title = emptyDescription,
                    Text = emptyDescription
                };
                #region Sentence Values
                // This branch runs only when Text is a StringFormatValueWrapper. It then writes
                // the format values into a data-sentencevalues HTML attribute.
                if (_lblDefaultCultureText.Text is StringFormatValueWrapper)
                {
                    var _lblDefaultCultureTextSentenceValues = new List<Object>();
                    var _lblDefaultCultureTextSentence = _lblDefaultCultureText.Text as StringFormatValueWrapper;
                    foreach (var value in _lblDefaultCultureTextSentence.Values) {
                        // Each format value becomes an object with an empty xlt and its value. A
                        // value without HasValue becomes an empty string. For example, values [A,
                        // unset] serialize as [{xlt:"",value:A},{xlt:"",value:""}].
                        _lblDefaultCultureTextSentenceValues.Add(new { xlt = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblDefaultCultureText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblDefaultCultureTextSentenceValues);
                }
                #endregion
            }
        }
        /// <summary>
        /// Initialize ViewElement 
        /// </summary>
        
        public virtual void InitializeSettingsTableSettingsRow3Cell2Element()
        {
            if (_divSettingsTblTableSettingsTrRow3TdCell2 == null)
            {
                _divSettingsTblTableSettingsTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow3_tdCell2",
                    CssClass="Field",
                    ParentElement = _divSettingsTblTableSettingsTrRow3
                };
                // Same pattern as cell 1: create the collection, build the child while this cell's
                // field is set, then add it.
                _divSettingsTblTableSettingsTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDefaultCultureSelectedElement();
                _divSettingsTblTableSettingsTrRow3TdCell2.ChildElements.Add(_selDefaultCultureSelected);
            }
        }
        /// <summary>
        /// Initialize ViewElement 
        /// </summary>
        
        public virtual void InitializeDefaultCultureSelectedElement()
        {
            if (_selDefaultCultureSelected == null)
            {
                var emptyDescription = new StringValueWrapper("");
                #region Model Validation
                #endregion
                // Model.GetCultureRefDataList() is called once, here, when the select is built.
                // Each returned culture becomes one option, and the select binds to
                // CurrentUser.CultureCode.
                _selDefaultCultureSelected = new MVCViewSelect("Community.Users.UserEdit.selDefaultCultureSelected")
                {
                    Controller = this,
                    Id = "selDefaultCultureSelected",
                    Name = "selDefaultCultureSelected",
                    ValueNode = () => Model.CurrentUser.Value.CultureCode,
                    ParentElement = _divSettingsTblTableSettingsTrRow3TdCell2,
                    HelpText = emptyDescription,
                    Title = emptyDescription,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    #region Item Creator Parameters
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModel>(
                        Model.GetCultureRefDataList(),
                        new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModel>(item => {
                            // Unlike the language list, the text here is a new wrapper built from
                            // the description's raw value. Selection follows the same rule: it
                            // needs a non-empty CultureCode that equals the item code.
                            return new MVCViewOption
                            {
                                Text = new StringValueWrapper(item.Value.Description.Value),
                                Value = item.Value.Code,
                                Selected = Model.CurrentUser.Value.CultureCode.HasValue && Model.CurrentUser.Value.CultureCode.Value.Equals(item.Value.Code.Value)
                            };
                        }))
                    #endregion
                    #region Triggers
                    
                    #endregion
                    #region Attributes
                    #endregion
                };
                // On change, the browser sends an AJAX GET to the ChangedCulture action of
                // UserEdit in AREA_NAME. BlockForm is set so the form is blocked while the request
                // runs.
                _selDefaultCultureSelected.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserEdit",
                    ActionName = "ChangedCulture",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // The selected value is sent under this argument name and is
                            // URI-encoded because it travels in a GET query. The Element lambda
                            // reads the field at trigger time, so it always refers to this select
                            // instance.
                            Name = "defaultCultureSelected",
                            Value = new MVCViewFormElementArgumentValue {
                                Element = () => _selDefaultCultureSelected,
                                AddEncodeUri = true
                            }
                        }
                    }
                });
                
                // Called after the trigger is attached. The key passed names the same controller
                // and action as the trigger, applied to this select.
                GetServiceActionConfiguration(new [] { "UserEdit.ChangedCulture" }, _selDefaultCultureSelected);

                MVCViewElementNodeIdentifier _selDefaultCultureSelectedLabel__selDefaultCultureSelectedLabelNodeIdentifier = null;
                // Mirrors the language setup: the identifier ties the CultureCode node to the
                // field name "selDefaultCultureSelected" and the label "Default Culture".
                _selDefaultCultureSelectedLabel__selDefaultCultureSelectedLabelNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.CultureCode)
                {
                    Name = "selDefaultCultureSelected",
                    Label = new StringValueWrapper("Default Culture")
                };
                // This replaces any NodeId already on CultureCode. Because of the null guard
                // above, that happens only on the first build.
                Model.CurrentUser.Value.CultureCode.NodeId = _selDefaultCultureSelectedLabel__selDefaultCultureSelectedLabelNodeIdentifier;

                // The associated label shares the identifier's Label instance. Its Id differs from
                // the caption label _lblDefaultCultureText in the first cell.
                var _selDefaultCultureSelectedLabel = new MVCViewLabel("Community.Users.UserEdit.selDefaultCultureSelected"){
                    Id="DefaultCultureSelectedLabel",
                    Controller=this,
                    Text=_selDefaultCultureSelectedLabel__selDefaultCultureSelectedLabelNodeIdentifier.Label
                };
                ((MVCViewInputBase)_selDefaultCultureSelected).AssociatedLabel = _selDefaultCultureSelectedLabel;
            }
        }
        /// <summary>
        /// Initialize ViewElement 
        /// </summary>
        
        public virtual void InitializeSettingsTableSettingsRow3Cell3Element()
        {
            // Third cell of row 3, with the "Validation" class and no children. It mirrors the row
            // 2 validation cell and keeps the columns aligned across rows.
            if (_divSettingsTblTableSettingsTrRow3TdCell3 == null)
            {
                _divSettingsTblTableSettingsTrRow3TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divSettings_tblTableSettings_trRow3_tdCell3",
                    CssClass="Validation",
                    ParentElement = _divSettingsTblTableSettingsTrRow3
                };
            }
        }

        
        #endregion
    }

}
